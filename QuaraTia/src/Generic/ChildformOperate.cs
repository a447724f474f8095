/*
 * Supplies fixed lists for project forms: a list of field categories and an array of language
 * names. It also has helpers that escape regex metacharacters and pick out which link strings
 * occur in a text. GetLk passes each link through SpecialCalc so that it is matched as literal
 * text.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;

namespace QuaraTia.Generic {
    public class ChildformOperate
    {
        /// <summary>
        /// Builds a new list on each call, so a caller may change it freely.
        /// </summary>
        public static List<string> GetFtyps()
        {
            return new List<string>() {
                "石油化工类", "建筑工程类", "水电工程类", "机车和汽车工程类", "机械工程类", "电气工程类",
                "IT工程类", "通信工程类", "船舶工程类", "矿山工程类", "旅游类", "财经类", "证件类", "合同类",
                "商务文件类", "法律类", "医药和医学类", "多媒体类", "游戏类", "其它类"
            };
        }

        public static string[] LangArr
        {
            // Returns a new array on each read. Three of these names, 韩语, 蒙古语 and 新维吾尔语, have no
            // code in BingTranslator.GetLang.
            get
            {
                return new string[] { "中文简体", "英语", "德语", "俄语", "法语", "韩语", "罗马尼亚语", "蒙古语", "葡萄牙语", "日语", "新维吾尔语", "西班牙语", "意大利语" };
            }
        }

        /// <summary>
        /// 特殊字符处理
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string SpecialCalc(string str)
        {
            // Backslash is escaped first, because escaping it later would double the backslashes
            // added for the other characters. For example, "a.b(c)" becomes "a\.b\(c\)". A null
            // str throws on this first Replace.
            str = str.Replace("\\", "\\\\");
            str = str.Replace("^", "\\^");
            str = str.Replace("$", "\\$");
            str = str.Replace("*", "\\*");
            str = str.Replace("+", "\\+");
            str = str.Replace("|", "\\|");
            str = str.Replace("[", "\\[");
            str = str.Replace("]", "\\]");
            str = str.Replace("(", "\\(");
            str = str.Replace(")", "\\)");
            str = str.Replace(".", "\\.");
            str = str.Replace("?", "\\?");
            return str;
        }


        /// <summary>
        /// 返回表达式内容链接对应的术语库
        /// </summary>
        /// <param name="str"></param>
        /// <param name="links"></param>
        /// <returns></returns>
        public static List<string> GetLk(string str, List<string> links)
        {
            List<string> newlinks = new List<string>();
            // Null links gives null, and so does a list with no matching entry. Callers get either
            // null or a non-empty list, never an empty one.
            if (links == null)
            {
                return null;
            }
            foreach (string item in links)
            {
                var pattern = SpecialCalc(item);
                // Each link is matched case-sensitively as literal text anywhere in str. For
                // example, str "steel pipe" with links ["pipe", "valve"] gives ["pipe"].
                if (System.Text.RegularExpressions.Regex.IsMatch(str, pattern))
                {
                    newlinks.Add(item);
                }
            }
            if (newlinks.Count > 0)
            {
                return newlinks;
            }
            return null;
        }
    }
}
