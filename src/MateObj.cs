using System;
using System.ComponentModel;

namespace weltano
{
    /// <summary>
    /// 节目
    /// </summary>
    [Serializable]
    public class MateObj
    {
        [Category("节目"), DisplayName("内容")]
        public string Str { get; set; }

        [Category("节目"), DisplayName("保存"), TypeConverter(typeof(PropertyGridBoolItem))]
        public int IsSave { get; set; }

        [Category("节目"), DisplayName("无线转发次数")]
        public int Cycle { get; set; }

        [Category("显示"), DisplayName("移入方式"), TypeConverter(typeof(PropertyGridMoveIn))]
        public int MoveStyleIn { get; set; }

        [Category("显示"), DisplayName("停留时间"), TypeConverter(typeof(PropertyGridStopTime))]
        public int StopTime { get; set; }

        [Category("显示"), DisplayName("移出方式"), TypeConverter(typeof(PropertyGridMoveOut))]
        public int MoveStyleOut { get; set; }

        [Category("显示"), DisplayName("移动速度"), TypeConverter(typeof(PropertyGridMoveSpeed))]
        public int MoveSpeed { get; set; }

        [Category("显示"), DisplayName("固定长度")]
        public int FixLen { get; set; }

        [Category("显示"), DisplayName("旋转移动"), TypeConverter(typeof(PropertyGridRotation))]
        public int Rotation { get; set; }

        [Category("显示"), DisplayName("颜色选择"), TypeConverter(typeof(PropertyGridFontColor))]
        public int FontColor { get; set; }

        public MateObj()
        {
            Str = "";
            IsSave = 1;
            Cycle = 1;
            MoveStyleIn = 1;
            StopTime = 1;
            MoveStyleOut = 1;
            MoveSpeed = 3;
            FixLen = 1;
            FontColor = 1;
        }

        /// <summary>
        /// 复制节目（SplitMate 分段用）
        /// </summary>
        public MateObj(MateObj mate)
        {
            Str = mate.Str;
            IsSave = mate.IsSave;
            Cycle = mate.Cycle;
            MoveStyleIn = mate.MoveStyleIn;
            StopTime = mate.StopTime;
            MoveStyleOut = mate.MoveStyleOut;
            MoveSpeed = mate.MoveSpeed;
            FixLen = mate.FixLen;
            Rotation = mate.Rotation;
            FontColor = mate.FontColor;
        }
    }
}
