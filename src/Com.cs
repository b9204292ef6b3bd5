namespace weltano
{
    /// <summary>
    /// 串口设置
    /// </summary>
    public class Com
    {
        public string PortName { get; set; }

        public int BaudRate { get; set; }
    }
}
