using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace YmGeneralLib.Generic
{
    /// <summary>
    /// 通用方法
    /// </summary>
    public static class GenericClass
    {
        /// <summary>
        /// 字符串转为单精度数,如字号"14.25"
        /// </summary>
        public static float StrToSingle(string str)
        {
            return Convert.ToSingle(str, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 转义正则表达式的特殊字符,使文本按字面匹配
        /// </summary>
        public static string SpeciaCalc(string str)
        {
            return Regex.Escape(str);
        }
    }
}
