using System;

namespace weltano
{
    /// <summary>
    /// config.xml 的内容：轮询板设置和屏参数
    /// </summary>
    [Serializable]
    public class LedConfig
    {
        public PollObj Poll { get; set; }

        public LedObj Led { get; set; }

        public LedConfig()
        {
            Poll = new PollObj("正常模式", 10, 1, 5);
            Led = new LedObj();
        }
    }
}
