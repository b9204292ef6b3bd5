using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace weltano
{
    /// <summary>
    /// 下拉框类型转换基类：子类在 GetConvertHash 中填写 键 -> 显示文字
    /// </summary>
    public abstract class ComboBoxItemTypeConvert : TypeConverter
    {
        protected SortedDictionary<int, string> _hash = new SortedDictionary<int, string>();

        public ComboBoxItemTypeConvert()
        {
            GetConvertHash();
        }

        public abstract void GetConvertHash();

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// 下拉列表：按键的顺序
        /// </summary>
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(new List<int>(_hash.Keys));
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// 显示文字 -> 键
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            foreach (KeyValuePair<int, string> item in _hash)
            {
                if (item.Value == value as string)
                    return item.Key;
            }
            return base.ConvertFrom(context, culture, value);
        }

        /// <summary>
        /// 键 -> 显示文字
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            string text;
            if (destinationType == typeof(string) && value is int && _hash.TryGetValue((int)value, out text))
                return text;
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
