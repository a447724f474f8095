/*
 * Static lookups used by file handling: extension to converter type, converter type to save-dialog
 * filter, and language name to and from language code. Both language methods use the one LangCodes
 * table, so a code written by ReplaceLangInverse maps back through ReplaceLang. Unknown input is
 * passed through: GetFileStyle returns null, GetFilter returns an all-files filter, and the
 * language methods return their argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace UEFrame.FileStyle
{
    /// <summary>
    /// 文件类型配置：扩展名对应的转换类、保存对话框的筛选串、语言名称与语言代码的互换
    /// </summary>
    public static class fileconfig
    {
        /// <summary>
        /// 扩展名 → 转换类
        /// </summary>
        private static readonly Dictionary<string, Type> FileStyles = new Dictionary<string, Type>
        {
            { ".doc", typeof(Wordfile) },
            { ".docx", typeof(Wordfile) },
            { ".wps", typeof(Wordfile) },
            { ".xls", typeof(Excelfile) },
            { ".xlsx", typeof(Excelfile) },
            { ".et", typeof(Excelfile) },
            { ".ppt", typeof(PPT) },
            { ".pptx", typeof(PPT) },
            { ".txt", typeof(Txtfile) },
            { ".xml", typeof(Xmlfile) },
            { ".utx", typeof(Utxfile) }
        };

        /// <summary>
        /// 程序列出的语言名称 → 写入文件的语言代码
        /// </summary>
        private static readonly Dictionary<string, string> LangCodes = new Dictionary<string, string>
        {
            { "中文简体", "zh-cn" },
            { "英语", "en-us" },
            { "德语", "de-de" },
            { "俄语", "ru-ru" },
            { "法语", "fr-fr" },
            { "韩语", "ko-kr" },
            { "罗马尼亚语", "ro-ro" },
            { "蒙古语", "mn-mn" },
            { "葡萄牙语", "pt-pt" },
            { "日语", "ja-jp" },
            { "新维吾尔语", "ug-cn" },
            { "西班牙语", "es-es" },
            { "意大利语", "it-it" }
        };

        /// <summary>
        /// 按扩展名取转换类，不支持的类型返回null
        /// </summary>
        public static Type GetFileStyle(string ext)
        {
            // Null or empty extensions give null, the same as unsupported ones.
            if (string.IsNullOrEmpty(ext))
            {
                return null;
            }
            Type type;
            // Lowercased, so ".DOCX" finds Wordfile. The key includes the leading dot, so "docx"
            // alone gives null.
            return FileStyles.TryGetValue(ext.ToLower(), out type) ? type : null;
        }

        /// <summary>
        /// 导出时保存对话框的筛选串；各项顺序即Export收到的filterIndex（从1起）
        /// </summary>
        public static string GetFilter(Type type)
        {
            // Exact type comparison. Null or any other type, subclasses included, falls through to
            // the all-files filter.
            if (type == typeof(Wordfile))
            {
                return "Word 文档(*.docx)|*.docx|Word 97-2003 文档(*.doc)|*.doc";
            }
            if (type == typeof(Excelfile))
            {
                return "Excel 工作簿(*.xlsx)|*.xlsx|Excel 97-2003 工作簿(*.xls)|*.xls";
            }
            if (type == typeof(PPT))
            {
                return "PowerPoint 演示文稿(*.pptx)|*.pptx|PowerPoint 97-2003 演示文稿(*.ppt)|*.ppt";
            }
            if (type == typeof(Txtfile))
            {
                return "文本文件(*.txt)|*.txt";
            }
            if (type == typeof(Xmlfile))
            {
                return "Xml文件(*.xml)|*.xml";
            }
            if (type == typeof(Utxfile))
            {
                return "utx file(*.utx)|*.utx";
            }
            return "所有文件(*.*)|*.*";
        }

        /// <summary>
        /// 语言代码 → 语言名称（如 en-us → 英语）；只给出主语言（en、EN-GB）时按主语言对应；不认识的原样返回
        /// </summary>
        public static string ReplaceLang(string lang)
        {
            if (string.IsNullOrEmpty(lang))
            {
                return lang;
            }
            // Normalises case, spaces and underscores, so " EN_GB" becomes "en-gb".
            var code = lang.Trim().ToLower().Replace('_', '-');
            // An exact code match wins first, for example "en-us" gives 英语.
            foreach (var item in LangCodes)
            {
                if (item.Value == code)
                {
                    return item.Key;
                }
            }
            // Otherwise only the primary subtag is compared: "en-gb" becomes "en" and matches
            // en-us, giving 英语. Each primary subtag appears once in LangCodes, so at most one name
            // matches.
            var primary = code.Split('-')[0];
            foreach (var item in LangCodes)
            {
                if (item.Value.Split('-')[0] == primary)
                {
                    return item.Key;
                }
            }
            // Returns the original argument, not the normalised code.
            return lang;
        }

        /// <summary>
        /// 语言名称 → 语言代码（如 中文简体 → zh-cn）；不认识的原样返回
        /// </summary>
        public static string ReplaceLangInverse(string lang)
        {
            string code;
            // The name is trimmed and looked up case-sensitively. "英语" gives "en-us", while null
            // or an unlisted name comes back unchanged.
            if (lang != null && LangCodes.TryGetValue(lang.Trim(), out code))
            {
                return code;
            }
            return lang;
        }
    }
}
