using System;
using System.Diagnostics;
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

        /// <summary>
        /// 用系统默认程序打开文件夹或网址。Mono 的 shell 启动在 Linux 上打不开它们，
        /// 这时交给桌面的 xdg-open，路径中的"\"按 MONO_IOMAP 的方式换成"/"
        /// </summary>
        public static void ShellOpen(string target)
        {
            if (Type.GetType("Mono.Runtime") != null)
                Process.Start("xdg-open", "\"" + target.Replace('\\', '/') + "\"");
            else
                Process.Start(target);
        }
    }
}
