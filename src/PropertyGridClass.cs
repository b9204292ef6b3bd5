/*
 * Maps small integer codes to the texts a property grid shows in drop-down lists for LED screen
 * settings. Each class derives from ComboBoxItemTypeConvert and overrides GetConvertHash to fill
 * the inherited _hash with code-to-text pairs, one pair per list entry. The classes share no state
 * with one another; they differ only in the table each builds. Keys are codes rather than
 * displayed values, so they need not be contiguous or start at zero.
 */
namespace weltano
{
    /// <summary>
    /// 是否类
    /// </summary>
    public class PropertyGridBoolItem : ComboBoxItemTypeConvert
    {
        /// <summary>
        /// 0 maps to no and 1 to yes, so a stored flag of 1 shows as yes.
        /// </summary>
        public override void GetConvertHash()
        {
            _hash.Add(0, "否");
            _hash.Add(1, "是");
        }
    }

    public class PropertyGridLedColor : ComboBoxItemTypeConvert
    {
        /// <summary>
        /// Codes start at 1 for single color and 2 for dual color; a stored code of 0 has no entry
        /// here.
        /// </summary>
        public override void GetConvertHash()
        {
            _hash.Add(1, "单基色");
            _hash.Add(2, "双基色");
        }

    }

    /// <summary>
    /// 波特率类
    /// </summary>
    public class PropertyGridBaudRate : ComboBoxItemTypeConvert
    {
        /// <summary>
        /// Keys are list positions, not rates: 9600 is code 0 and 4800 is code 1, so a rate of
        /// 19200 is stored as 2.
        /// </summary>
        public override void GetConvertHash()
        {
            _hash.Add(0, "9600");
            _hash.Add(1, "4800");
            _hash.Add(2, "19200");
            _hash.Add(3, "38400");
            _hash.Add(4, "57600");
            _hash.Add(5, "115200");
        }
    }

    /// <summary>
    /// 字体颜色类
    /// </summary>
    public class PropertyGridFontColor : ComboBoxItemTypeConvert
    {
        /// <summary>
        /// Code 0 means no color; codes 1 to 3 select red, green and yellow.
        /// </summary>
        public override void GetConvertHash()
        {
            _hash.Add(0, "无");
            _hash.Add(1, "红色");
            _hash.Add(2, "绿色");
            _hash.Add(3, "黄色");
        }
    }

    /// <summary>
    /// 屏幕旋转类
    /// </summary>
    public class PropertyGridRotation : ComboBoxItemTypeConvert
    {
        /// <summary>
        /// The code times 90 gives the rotation in degrees; for example, code 2 is 180°.
        /// </summary>
        public override void GetConvertHash()
        {
            _hash.Add(0, "无");
            _hash.Add(1, "90°");
            _hash.Add(2, "180°");
            _hash.Add(3, "270°");
        }
    }

    /// <summary>
    /// 亮度级别类
    /// </summary>
    public class PropertyGridBright : ComboBoxItemTypeConvert
    {
        /// <summary>
        /// Keys equal the shown level and step by 4, so only multiples of 4 from 0 to 32 have a
        /// text, nine codes in all.
        /// </summary>
        public override void GetConvertHash()
        {
            _hash.Add(0, "00");
            _hash.Add(4, "04");
            _hash.Add(8, "08");
            _hash.Add(12, "12");
            _hash.Add(16, "16");
            _hash.Add(20, "20");
            _hash.Add(24, "24");
            _hash.Add(28, "28");
            _hash.Add(32, "32");
        }
    }

    /// <summary>
    /// 扫描类型
    /// </summary>
    public class PropertyGridScan : ComboBoxItemTypeConvert
    {
        /// <summary>
        /// Codes 0 to 13 are consecutive; 0 and 2 are the 1/16 and 1/8 scans, and the rest are
        /// lettered 1/4 variants.
        /// </summary>
        public override void GetConvertHash()
        {
            _hash.Add(0, "1/16扫描");
            _hash.Add(1, "1/4a扫描");
            _hash.Add(2, "1/8扫描");
            _hash.Add(3, "1/4b扫描");
            _hash.Add(4, "1/4c扫描");
            _hash.Add(5, "1/4d扫描");
            _hash.Add(6, "1/4e扫描");
            _hash.Add(7, "1/4f扫描");
            _hash.Add(8, "1/4g扫描");
            _hash.Add(9, "1/4h扫描");
            _hash.Add(10, "1/4i扫描");
            _hash.Add(11, "1/4j扫描");
            _hash.Add(12, "1/4k扫描");
            _hash.Add(13, "1/4L扫描");
        }
    }

    /// <summary>
    /// 车类型
    /// </summary>
    public class PropertyGridCartype : ComboBoxItemTypeConvert
    {
        /// <summary>
        /// Codes run from 1 to 8, with no entry for 0.
        /// </summary>
        public override void GetConvertHash()
        {
            _hash.Add(1, "车头");
            _hash.Add(2, "车内");
            _hash.Add(3, "车尾");
            _hash.Add(4, "排队机条屏卡");
            _hash.Add(5, "排队机B型");
            _hash.Add(6, "点播条屏");
            _hash.Add(7, "485点播显示页");
            _hash.Add(8, "485点播显示内容");
        }
    }

    /// <summary>
    /// 停留时间类
    /// </summary>
    public class PropertyGridStopTime : ComboBoxItemTypeConvert
    {
        /// <summary>
        /// Codes 1 to 7 step the stay by 5 seconds (code n is 5n seconds, so 3 is 15 seconds), 0
        /// means no stay, and 255 means static rather than a duration.
        /// </summary>
        public override void GetConvertHash()
        {
            _hash.Add(0, "不停留");
            _hash.Add(1, "5秒钟");
            _hash.Add(2, "10秒钟");
            _hash.Add(3, "15秒钟");
            _hash.Add(4, "20秒钟");
            _hash.Add(5, "25秒钟");
            _hash.Add(6, "30秒钟");
            _hash.Add(7, "35秒钟");
            _hash.Add(255, "静止");
        }
    }

    /// <summary>
    /// 移动速度类
    /// </summary>
    public class PropertyGridMoveSpeed : ComboBoxItemTypeConvert
    {
        /// <summary>
        /// 0 is the fastest and 7 the slowest; the middle codes show only their number.
        /// </summary>
        public override void GetConvertHash()
        {
            _hash.Add(0, "0--最快");
            _hash.Add(1, "1");
            _hash.Add(2, "2");
            _hash.Add(3, "3");
            _hash.Add(4, "4");
            _hash.Add(5, "5");
            _hash.Add(6, "6");
            _hash.Add(7, "7--最慢");
        }
    }

    /// <summary>
    /// 移入方式致类
    /// </summary>
    public class PropertyGridMoveIn : ComboBoxItemTypeConvert
    {
        /// <summary>
        /// Codes 0 to 10: 0 shows immediately, 1 to 4 slide in, 5 to 8 unfold, and 9 and 10 unfold
        /// from the middle or from the edges.
        /// </summary>
        public override void GetConvertHash()
        {
            _hash.Add(0, "立即显示");
            _hash.Add(1, "从右向左移入");
            _hash.Add(2, "从左向右移入");
            _hash.Add(3, "从下向上移入");
            _hash.Add(4, "从上向下移入");
            _hash.Add(5, "从右向左展开");
            _hash.Add(6, "从左向右展开");
            _hash.Add(7, "从下向上展开");
            _hash.Add(8, "从上向下展开");
            _hash.Add(9, "从中间向两边展开");
            _hash.Add(10, "从两边向中间展开");
        }
    }

    /// <summary>
    /// 移出方式类
    /// </summary>
    public class PropertyGridMoveOut : ComboBoxItemTypeConvert
    {
        /// <summary>
        /// Uses the same codes 0 to 10 as the move-in table, with exit texts: 1 to 4 slide out and
        /// 5 to 10 vanish, while code 0 keeps the move-in text.
        /// </summary>
        public override void GetConvertHash()
        {
            _hash.Add(0, "立即显示");
            _hash.Add(1, "从右向左移出");
            _hash.Add(2, "从左向右移出");
            _hash.Add(3, "从下向上移出");
            _hash.Add(4, "从上向下移出");
            _hash.Add(5, "从右向左消失");
            _hash.Add(6, "从左向右消失");
            _hash.Add(7, "从下向上消失");
            _hash.Add(8, "从上向下消失");
            _hash.Add(9, "从中间向两边消失");
            _hash.Add(10, "从两边向中间消失");
        }
    }

    /// <summary>
    /// 显示顺序类
    /// </summary>
    public class PropertyGridrgbOrder : ComboBoxItemTypeConvert
    {
        /// <summary>
        /// Codes 0 to 5 are the six orderings of R, G and B.
        /// </summary>
        public override void GetConvertHash()
        {
            _hash.Add(0, "RGB");
            _hash.Add(1, "RBG");
            _hash.Add(2, "GRB");
            _hash.Add(3, "GBR");
            _hash.Add(4, "BRG");
            _hash.Add(5, "BGR");
        }
    }
}
