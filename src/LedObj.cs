using System;
using System.ComponentModel;

namespace weltano
{
    /// <summary>
    /// 屏参数
    /// </summary>
    [Serializable]
    public class LedObj
    {
        [Category("地址"), DisplayName("LED地址")]
        public int Addr { get; set; }

        [Category("地址"), DisplayName("屏的地址码")]
        public int NewAddr { get; set; }

        [Category("屏参"), DisplayName("字数")]
        public int FontCount { get; set; }

        [Category("屏参"), DisplayName("点高")]
        public int Height { get; set; }

        [Category("屏参"), DisplayName("色数"), TypeConverter(typeof(PropertyGridLedColor))]
        public int Color { get; set; }

        [Category("屏参"), DisplayName("亮度"), TypeConverter(typeof(PropertyGridBright))]
        public int Bright { get; set; }

        [Category("屏参"), DisplayName("扫描方式"), TypeConverter(typeof(PropertyGridScan))]
        public int Scan { get; set; }

        [Category("屏参"), DisplayName("通讯提示")]
        public int Commprompt { get; set; }

        [Category("反向控制"), DisplayName("备用"), TypeConverter(typeof(PropertyGridBoolItem))]
        public int dbmode { get; set; }

        [Category("屏参"), DisplayName("小车类型"), TypeConverter(typeof(PropertyGridCartype))]
        public int Cartype { get; set; }

        [Category("反向控制"), DisplayName("DT反向"), TypeConverter(typeof(PropertyGridBoolItem))]
        public int Dtinvert { get; set; }

        [Category("反向控制"), DisplayName("STO反向"), TypeConverter(typeof(PropertyGridBoolItem))]
        public int Stoinvert { get; set; }

        [Category("反向控制"), DisplayName("CP反向"), TypeConverter(typeof(PropertyGridBoolItem))]
        public int Cpinvert { get; set; }

        [Category("反向控制"), DisplayName("OE反向"), TypeConverter(typeof(PropertyGridBoolItem))]
        public int OEinvert { get; set; }

        [Category("反向控制"), DisplayName("外部闪烁反向"), TypeConverter(typeof(PropertyGridBoolItem))]
        public int ExtBlinkinvert { get; set; }

        [Category("反向控制"), DisplayName("地址保留"), TypeConverter(typeof(PropertyGridBoolItem))]
        public int dbaddr_rsv { get; set; }

        [Category("屏参"), DisplayName("闪烁次数")]
        public int BlinkCount { get; set; }

        [Category("屏参"), DisplayName("显示顺序"), TypeConverter(typeof(PropertyGridrgbOrder))]
        public int rgbOrder { get; set; }

        [Category("屏参"), DisplayName("波特率"), TypeConverter(typeof(PropertyGridBaudRate))]
        public int BaudRate { get; set; }

        public LedObj()
        {
            Addr = 1;
            FontCount = 8;
            Height = 16;
            Color = 1;
            Bright = 32;
            Cartype = 1;
            BlinkCount = 3;
        }
    }
}
