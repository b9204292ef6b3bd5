/*
 * Builds the byte frames sent to the LED controllers: firmware version query, parameter setup,
 * text programs and play-mode settings. Each frame is 0xFE, an address byte, a two-byte big-endian
 * length, the fixed 0x97 command and a sub-command, then the payload, and ends with the XOR of
 * every byte after 0xFE. In every builder the length equals the number of bytes between 0xFE and
 * that XOR byte. The fixed-layout builders fill a 1024-byte buffer and copy out only the used
 * prefix. Text programs are first cut by SplitMate into segments that fit the display width, and
 * each segment is written as GB2312 bytes, each paired with a colour byte.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace weltano
{
    /// <summary>
    /// Every method is static and builds a fresh array, so calls need no order and share no state.
    /// </summary>
    class BufferPackage
    {
        #region # 定义
        // 0 LED地址   0-255
        // 1 固定长度   1-64
        // 2 移动方式   0-7
        // 3 停留时间   1-16
        // 4 移动速度   0-7
        // 5 颜色选择   0-3
        // 6 移动方式   0-7
        // 7 旋转移动   0-7
        #endregion
        public static byte[] BufferFindVersion(int addr)
        {
            byte[] dataArray = new byte[1024];
            int idx = 0;
            dataArray[idx++] = 0xFE;        // 包头
            dataArray[idx++] = (byte)addr;  // Address
            // 6 counts the address, both length bytes, command, sub-command and the trailing zero,
            // the bytes between 0xFE and the XOR.
            dataArray[idx++] = 0x0;         // len
            dataArray[idx++] = 0x06;        // len
            dataArray[idx++] = 0x97;        // Command 0x97 固定
            dataArray[idx++] = 0x4F;        // data，固件版本查询 0x4F
            dataArray[idx++] = 0;           // fontcount

            byte sum = 0x00;
            // The XOR starts at index 1 so 0xFE is left out; for address 1 the bytes 01 00 06 97
            // 4F 00 give 0xDF, making an 8-byte frame.
            for (int i = 1; i < idx; i++) sum ^= dataArray[i];
            dataArray[idx++] = sum;

            byte[] dataByte = new byte[idx];
            for (int j = 0; j < idx; j++) dataByte[j] = dataArray[j];
            return dataByte;
        }

        /// <summary>
        /// 参数设置
        /// </summary>
        /// <returns></returns>
        public static byte[] BufferParam(LedObj led)
        {
            byte[] dataArray = new byte[1024];
            int idx = 0;
            dataArray[idx++] = 0xFE;            // 包头
            dataArray[idx++] = (byte)led.Addr;  // Address
            dataArray[idx++] = 0;               // len
            // 27 counts every byte from the address through the 0 and 3 written after the 0xAA end
            // marker, so adding or removing a field means changing this constant too.
            dataArray[idx++] = 27;              // len
            dataArray[idx++] = 0x97;            // Command 0x97 固定
            dataArray[idx++] = 0x48;            // data
            dataArray[idx++] = (byte)led.FontCount;     // 数据：字数
            dataArray[idx++] = (byte)led.Height;        // 数据：点高
            dataArray[idx++] = (byte)led.Color;         // 数据：色数
            dataArray[idx++] = (byte)led.Bright;        // 数据：亮度
            dataArray[idx++] = (byte)led.Scan;          // 数据：扫描方式
            dataArray[idx++] = 0;                       // 数据：段显时间

            // A nonzero NewAddr sends flag 0x55 followed by the new address; zero sends 0xFF
            // followed by 0, so this pair always takes two bytes and the fixed length still holds.
            if (led.NewAddr != 0)
            {
                dataArray[idx++] = 0x55;            // 数据：设置地址码配置参数
                dataArray[idx++] = (byte)led.NewAddr;   // 数据：屏的地址码
            } else {
                dataArray[idx++] = 0xFF;            // 数据：设置地址码配置参数
                dataArray[idx++] = (byte)led.NewAddr;   // 数据：屏的地址码
            }
            // The sense is inverted: Commprompt 0 sends 0x55, any other value sends 0xFF.
            if (led.Commprompt == 0)
                dataArray[idx++] = 0x55;            // 数据：通讯提示
            else
                dataArray[idx++] = 0xFF;            // 数据：通讯提示
            dataArray[idx++] = (byte)led.dbmode;    // 数据：备用 dummy byte
            dataArray[idx++] = 0;
            dataArray[idx++] = (byte)led.Cartype;   // 数据：选择小车类型
            // Seven flags are packed by addition, so each must be 0 or 1 to stay in its own bit;
            // Dtinvert 1 and Cpinvert 1 with the rest 0 give 1 + 4 = 5. The cast keeps only the
            // low eight bits.
            dataArray[idx++] = (byte)(led.Dtinvert + (led.Stoinvert << 1) + (led.Cpinvert << 2) + (led.OEinvert << 3)
                                      + (led.ExtBlinkinvert << 4) + (led.dbmode << 5) + (led.dbaddr_rsv << 6));
                                            // 数据：反向控制
            dataArray[idx++] = 0x55;        // 数据：地址向上偏移值
            dataArray[idx++] = (byte)led.BlinkCount;        // 数据：闪烁效果的闪烁次数
            dataArray[idx++] = (byte)led.rgbOrder;
            dataArray[idx++] = (byte)led.BaudRate;
            dataArray[idx++] = 0xFF;        // dummy byte
            dataArray[idx++] = 0xFF;        // dummy byte
            dataArray[idx++] = 0xAA;        // 数据结束标志

            dataArray[idx++] = 0;
            dataArray[idx++] = 3;

            byte sum = 0x00;
            for (int i = 1; i < idx; i++) sum ^= dataArray[i];
            dataArray[idx++] = sum;

            byte[] dataByte = new byte[idx];
            for (int j = 0; j < idx; j++) dataByte[j] = dataArray[j];
            return dataByte;
        }

        /// <summary>
        /// 导入节目
        /// </summary>
        /// <returns></returns>
        public static byte[] BufferMate(int addr, int fontcount, MateObj mate)
        {
            // SplitMate always returns at least one segment, so matelist[0] below always exists.
            List<MateObj> matelist = SplitMate(mate, fontcount);

            // The frame is sized from the segments: 18 bytes before them, 12 + fontcount*4 for
            // each segment and 1 for the XOR.
            byte[] dataArray = new byte[18 + matelist.Count * (12 + fontcount * 4) + 1];
            int idx = 0;
            // body
            dataArray[idx++] = 0xFE;            // 包头
            dataArray[idx++] = (byte)addr;      // 地址
            // Left at zero here and patched after the segments are written, because the length
            // depends on how many there are.
            dataArray[idx++] = 0x00;            // LEN
            dataArray[idx++] = 0x00;            // LEN                        
            dataArray[idx++] = 0x97;            // Command 0x97 固定
            dataArray[idx++] = 0x49;            // data        准备导入文件
            dataArray[idx++] = 255;				// 节目号
            dataArray[idx++] = 0x55;
            dataArray[idx++] = 0xAA;
            dataArray[idx++] = 0;
            // The save flag is read from the first segment only.
            if (matelist[0].IsSave == 1)
                dataArray[idx++] = 0x82;        // 保存0x82，不保存0x81
            else
                dataArray[idx++] = 0x81;        // 保存0x82，不保存0x81
                
            dataArray[idx++] = (byte)fontcount;
            dataArray[idx++] = 0x01;
            // Cycle goes out big-endian in two bytes; 300 gives 0x01 0x2C.
            dataArray[idx++] = (byte)(mate.Cycle >> 8);	// 无线转发次数
            dataArray[idx++] = (byte)mate.Cycle;	// 无线转发次数
            dataArray[idx++] = 0;
            dataArray[idx++] = (byte)matelist.Count;
            dataArray[idx++] = 0;

            for (int i = 0; i < matelist.Count; i++)
            {
                // Segments are numbered from 1 as a big-endian 16-bit value, so the first writes
                // 00 01.
                dataArray[idx++] = (byte)((i + 1) >> 8);
                dataArray[idx++] = (byte)(i + 1);
                dataArray[idx++] = (byte)matelist[i].MoveStyleIn;		// 移入方式
                dataArray[idx++] = (byte)matelist[i].StopTime;	// 停止时间
                dataArray[idx++] = (byte)matelist[i].MoveStyleOut;		// 移出方式
                dataArray[idx++] = (byte)matelist[i].MoveSpeed;		// 移动速度
                dataArray[idx++] = (byte)matelist[i].FixLen;		// 固定长度
                dataArray[idx++] = 0xFF;

                dataArray[idx++] = 0x00;		// 反白
                dataArray[idx++] = (byte)matelist[i].Rotation;
                dataArray[idx++] = 0;
                dataArray[idx++] = 0;

                // The text is cut or padded with spaces (0x20) to exactly fontcount*2 bytes; with
                // fontcount 4 and text "AB" the pad is 41 42 20 20 20 20 20 20.
                byte[] byteStr = Encoding.GetEncoding("gb2312").GetBytes(matelist[i].Str);
                byte[] pad = new byte[fontcount*2];
                for (int j = 0; j < pad.Length; j++)
                    pad[j] = 0x20;
                for (int x = 0; x < Math.Min(byteStr.Length, pad.Length); x++)
                    pad[x] = byteStr[x];
                // Each text byte is followed by the segment's colour byte, so the text takes
                // fontcount*4 bytes, 16 for fontcount 4.
                for (int y = 0; y < pad.Length; y++)
                {
                    dataArray[idx++] = pad[y];
                    dataArray[idx++] = (byte)matelist[i].FontColor;
                }
            }

            // idx counts the bytes written so far, and leaving out 0xFE gives the length. With
            // fontcount 4 and one segment idx is 18 + 28 = 46, so the length is 45 (00 2D) and the
            // frame is 47 bytes.
            int length = idx - 1;	// 2+5+...+24+463
            // 加入length
            dataArray[2] = (byte)(length >> 8);
            dataArray[3] = (byte)((length & 0x00FF));

            byte sum = 0x00;
            for (int i = 1; i < idx; i++)
                sum ^= dataArray[i];
            dataArray[idx++] = sum;

            byte[] dataByte = new byte[idx];
            for (int i = 0; i < idx; i++)
                dataByte[i] = dataArray[i];

            return dataByte;
        }

        /// <summary>
        /// Returns one frame per item of matelistT, in list order, each split by SplitMate on its
        /// own. Frames follow the BufferMate layout but use sub-command 0x4B, send the item count
        /// and the 1-based item number where BufferMate sends 0xAA 0, and send a fixed forwarding
        /// count of 1 instead of Cycle.
        /// </summary>
        public static List<byte[]> BufferMateMulti(int addr, int fontcount, List<MateObj> matelistT)
        {
            List<byte[]> list = new List<byte[]>();
            for (int x = 0; x < matelistT.Count; x++)
            {
                List<MateObj> matelist = SplitMate(matelistT[x], fontcount);

                byte[] dataArray = new byte[18 + matelist.Count * (12 + fontcount * 4) + 1];
                int idx = 0;
                // body
                dataArray[idx++] = 0xFE;            // 包头
                dataArray[idx++] = (byte)addr;      // 地址
                dataArray[idx++] = 0x00;            // LEN
                dataArray[idx++] = 0x00;            // LEN                        
                dataArray[idx++] = 0x97;            // Command 0x97 固定
                dataArray[idx++] = 0x4B;            // data        准备导入文件
                dataArray[idx++] = 255;				// 节目号
                dataArray[idx++] = 0x55;
                dataArray[idx++] = (byte)matelistT.Count;   // 个数
                dataArray[idx++] = (byte)(x + 1);   // 编号
                if (matelist[0].IsSave == 1)
                    dataArray[idx++] = 0x82;        // 保存0x82，不保存0x81
                else
                    dataArray[idx++] = 0x81;        // 保存0x82，不保存0x81

                dataArray[idx++] = (byte)fontcount;
                dataArray[idx++] = 0x01;

                dataArray[idx++] = 0x00;	// 无线转发次数
                dataArray[idx++] = 0x01;	// 无线转发次数

                dataArray[idx++] = 0x00;
                dataArray[idx++] = (byte)matelist.Count;
                dataArray[idx++] = 0;

                for (int i = 0; i < matelist.Count; i++)
                {
                    dataArray[idx++] = (byte)((i + 1) >> 8);
                    dataArray[idx++] = (byte)(i + 1);
                    dataArray[idx++] = (byte)matelist[i].MoveStyleIn;		// 移入方式
                    dataArray[idx++] = (byte)matelist[i].StopTime;	// 停止时间
                    dataArray[idx++] = (byte)matelist[i].MoveStyleOut;		// 移出方式
                    dataArray[idx++] = (byte)matelist[i].MoveSpeed;		// 移动速度
                    dataArray[idx++] = (byte)matelist[i].FixLen;		// 固定长度
                    dataArray[idx++] = 0xFF;

                    dataArray[idx++] = 0x00;		// 反白
                    dataArray[idx++] = (byte)matelist[i].Rotation;
                    dataArray[idx++] = 0;
                    dataArray[idx++] = 0;

                    byte[] byteStr = Encoding.GetEncoding("gb2312").GetBytes(matelist[i].Str);
                    byte[] pad = new byte[fontcount * 2];
                    for (int j = 0; j < pad.Length; j++)
                        pad[j] = 0x20;
                    for (int m = 0; m < Math.Min(byteStr.Length, pad.Length); m++)
                        pad[m] = byteStr[m];
                    for (int n = 0; n < pad.Length; n++)
                    {
                        dataArray[idx++] = pad[n];
                        dataArray[idx++] = (byte)matelist[i].FontColor;
                    }
                }

                int length = idx - 1;	// 2+5+...+24+463
                // 加入length
                dataArray[2] = (byte)(length >> 8);
                dataArray[3] = (byte)((length & 0x00FF));

                byte sum = 0x00;
                for (int k = 1; k < idx; k++)
                    sum ^= dataArray[k];
                dataArray[idx++] = sum;

                byte[] dataByte = new byte[idx];
                for (int k = 0; k < idx; k++)
                    dataByte[k] = dataArray[k];
                list.Add(dataByte);
            }

            return list;
        }

        /// <summary>
        /// Cuts the GB2312 bytes of ledmate.Str into segments of at most fontCount*2 bytes without
        /// splitting a two-byte character; each segment is a new MateObj built from ledmate and
        /// then given its own Str.
        /// </summary>
        public static List<MateObj> SplitMate(MateObj ledmate, int fontCount)
        {
            List<MateObj> list = new List<MateObj>();
            byte[] gb2312 = Encoding.GetEncoding("gb2312").GetBytes(ledmate.Str);
            int length = gb2312.Length;
            int idx = 0;
            // Text of at most fontCount*2 bytes, including an empty string, skips the loop and
            // comes back as a single segment.
            while ( length > fontCount * 2 )
            {
                MateObj mate = new MateObj(ledmate);
                // A segment ends after the last whole character that fits; a byte of 0x81 or
                // above leads a two-byte GB2312 character.
                int cut = 0;
                // With fontCount 2 (4 bytes) and bytes 41 C4 E3 B0 A1, cut goes to 1 and then to
                // 3; the next two-byte character would reach 5, so this segment takes 3 bytes and
                // B0 A1 is left for the final one.
                while (cut + (gb2312[idx + cut] >= 0x81 ? 2 : 1) <= fontCount * 2)
                    cut += gb2312[idx + cut] >= 0x81 ? 2 : 1;
                mate.Str = Encoding.GetEncoding("gb2312").GetString(gb2312, idx, cut);
                // The loop runs only while length exceeds fontCount*2 and cut is at most that, so
                // the remainder stays above zero and the final segment is empty only when the text
                // was.
                length -= cut;
                list.Add(mate);
                idx += cut;
            }
            MateObj mate2 = new MateObj(ledmate);
            mate2.Str = Encoding.GetEncoding("gb2312").GetString(gb2312, idx, length);
            list.Add(mate2);
            return list;
        }

        public static byte[] BufferPoll(PollObj poll)
        {
            byte[] dataArray = new byte[1024];
            int idx = 0;
            dataArray[idx++] = 0xFE;            // 包头
            // The address byte here is fixed at 0x97, not taken from any display.
            dataArray[idx++] = 0x97;            // Address
            dataArray[idx++] = 0;               // len
            dataArray[idx++] = 0x0A;            // len            
            dataArray[idx++] = 0x97;            // Command 0x97 固定
            dataArray[idx++] = 0x56;            // 播放模式设置
            // Interval is sent as two BCD digits, 25 becoming 2*16 + 5 = 0x25; only 0 to 99 give
            // two valid digits.
            dataArray[idx++] = (byte)((poll.Interval / 10) * 16 + poll.Interval % 10);	// 间隔时间
            dataArray[idx++] = (byte)poll.TerCount; // 播放终止次数
            dataArray[idx++] = (byte)poll.WaitTime; // 等待前端开机时间
            // Exact string match; any other Type, null included, sends the two flags in reverse
            // order, 55 AA.
            if (poll.Type == "正常模式")
            {
                dataArray[idx++] = 0xAA;
                dataArray[idx++] = 0x55;
            } else {
                dataArray[idx++] = 0x55;
                dataArray[idx++] = 0xAA;
            }
            byte sum = 0x00;
            for (int i = 1; i < idx; i++) sum ^= dataArray[i];
            dataArray[idx++] = sum;

            byte[] dataByte = new byte[idx];
            for (int j = 0; j < idx; j++) dataByte[j] = dataArray[j];
            return dataByte;
        }

        public static byte[] SetBoot() 
        {
            // A fixed 9-byte frame: its length byte is 7, and the final 51 equals the XOR of bytes
            // 1 through 7, as the other builders compute it.
            return new byte[] { 0xFE, 0, 0, 7, 0x97, 0xF0, (byte)'R', 1, 51};
        }
    }
}
