/*
 * Strips markup tags from the source and target text of translation-memory entries, editing the
 * entries in place, and returns only the entries whose two sides both stay non-empty.
 */
using MemoryDataBaseInfo;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Transmate
{
    class tmxData
    {
        public static List<MemoryFields> dealtmxData(List<MemoryFields> list)
        {
            try
            {
                List<MemoryFields> Testlist = new List<MemoryFields>();
                // Iterating backwards puts the kept entries in reverse input order, so A,B,C gives
                // C,B,A.
                for (int i = list.Count - 1; i > -1; i--)
                {
                    // Removes a paired tag with its content first, so "a<b>x</b>c" becomes "ac";
                    // the next lines drop lone tags.
                    list[i].Orig = Regex.Replace(list[i].Orig, @"<(.+?)>.+?</\1>", "");
                    list[i].Orig = Regex.Replace(list[i].Orig, @"<(.+?)>", "");
                    list[i].Orig = Regex.Replace(list[i].Orig, @"</(.+?)>", "");
                    list[i].Orig = list[i].Orig.Replace("{}", "");

                    list[i].Tran = Regex.Replace(list[i].Tran, @"<(.+?)>.+?</\1>", "");
                    list[i].Tran = Regex.Replace(list[i].Tran, @"<(.+?)>", "");
                    list[i].Tran = Regex.Replace(list[i].Tran, @"</(.+?)>", "");
                    list[i].Tran = list[i].Tran.Replace("{}", "");

                    if (list[i].Orig != "" && list[i].Tran != "")
                    {
                        Testlist.Add(list[i]);
                    }
                }
                return Testlist;
              
            }
            catch (Exception) {
                // Any exception, such as a null Orig, discards every result.
                return new List<MemoryFields>();
            }

        }

    }
}
