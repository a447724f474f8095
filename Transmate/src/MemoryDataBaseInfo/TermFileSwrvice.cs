/*
 * Gives the term base screens one call per operation on a term file, each passing its arguments to
 * LiteFile. GetLoaclTermBy_Souword is the one method with its own logic: it asks for every term
 * whose original occurs in a segment and groups the rows by their original text.
 */
using System.Collections.Generic;
using MemoryDataBaseInfo.Entity;

namespace MemoryDataBaseInfo
{
    /// <summary>
    /// 本地术语库(.uetb,SQLite文件)服务。语言以中文名称传入(中文简体、英语……)。
    /// </summary>
    public class TermFileSwrvice
    {
        /// <summary>
        /// 术语库中的表(语言对),形如"en-usAndzh-cn"
        /// </summary>
        public List<string> GetLoaclMemPage(string path)
        {
            return LiteFile.Tables(path);
        }

        /// <summary>
        /// 建立术语库文件及语言对的表(已有则不动)
        /// </summary>
        public bool CreateTerm(string path, string sou, string tran)
        {
            LiteFile.Create(path, sou, tran);
            // Returns true whatever LiteFile.Create does, so a failure can only show up as an
            // exception.
            return true;
        }

        /// <summary>
        /// 语言对的全部术语,按编号排列
        /// </summary>
        public List<MemoryFields> QueryTerm(string sou, string tran, string path)
        {
            return LiteFile.Select(path, sou, tran, "ORDER BY Id");
        }

        /// <summary>
        /// 按编号修改一条术语
        /// </summary>
        public bool UpdataLoaclTermBy_ID(int id, string sou, string tran, string orig, string tranText, string path, string notes)
        {
            return LiteFile.Update(path, sou, tran, id, "Orig = @orig, Tran = @tran, Notes = @notes",
                "@orig", orig, "@tran", tranText, "@notes", notes);
        }

        /// <summary>
        /// 导入文本或Excel文件(排列方式见TermType),返回插入的条数;已有的跳过
        /// </summary>
        public int InsertTerm(string file, string sou, string tran, TermType tt, string path)
        {
            return LiteFile.Insert(path, sou, tran, LiteFile.ReadPairs(file, tt));
        }

        /// <summary>
        /// 批量插入,返回插入的条数;库中已有(原文、译文都相同)的跳过。术语库文件或语言对不存在时新建。
        /// </summary>
        public int InsertTerm(List<MemoryFields> list, string sou, string tran, string path)
        {
            return LiteFile.Insert(path, sou, tran, list);
        }

        /// <summary>
        /// 删除原文、译文相同的术语,返回没有删到的条数(0为成功)
        /// </summary>
        public int DeleteTermLstBySouTran(List<MemoryFields> list, string sou, string tran, string path)
        {
            return LiteFile.Delete(path, sou, tran, list);
        }

        /// <summary>
        /// 句段中出现的术语(不分大小写),同一原文的各个译文归在一个结果里,长的术语在前
        /// </summary>
        public List<SentenceResult> GetLoaclTermBy_Souword(string sou, string sl, string tl, string path)
        {
            List<SentenceResult> results = new List<SentenceResult>();
            // Searches the segment case-insensitively for each stored original. Empty originals
            // are left out, since an empty string would be found in every segment. Longer terms
            // come first, with ties ordered by Id. A null segment is searched as an empty one and
            // finds nothing.
            List<MemoryFields> terms = LiteFile.Select(path, sl, tl,
                "WHERE Orig <> '' AND instr(lower(@sou), lower(Orig)) > 0 ORDER BY length(Orig) DESC, Id", "@sou", sou ?? "");
            foreach (MemoryFields term in terms)
            {
                // Grouping compares SouWord exactly, so rows Apple and apple stay separate
                // results, while two rows with the same original share one.
                SentenceResult found = results.Find(r => r.SouWord == term.Orig);
                // Every term found is turned into a result with 100 as its match value.
                SentenceResult result = LiteFile.ToResult(term, sl, 100, path);
                if (found == null)
                {
                    results.Add(result);
                }
                else
                {
                    // Later rows for the same original add their translations to the first row's
                    // result, which keeps its place in the length order.
                    found.TranWordLst.AddRange(result.TranWordLst);
                }
            }
            return results;
        }
    }
}
