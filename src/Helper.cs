using System.IO.Ports;

namespace weltano
{
    static class Helper
    {
        /// <summary>
        /// 初始化串口：端口名、波特率，8 数据位，无校验，1 停止位；不打开串口
        /// </summary>
        public static void InitCom(Com com, ref SerialPort sp)
        {
            sp.PortName = com.PortName;
            sp.BaudRate = com.BaudRate;
            sp.DataBits = 8;
            sp.Parity = Parity.None;
            sp.StopBits = StopBits.One;
        }
    }
}
