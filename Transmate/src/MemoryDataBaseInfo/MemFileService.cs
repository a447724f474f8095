/*
 * Gives the translation memory screens one call per operation on a memory file. Each method hands
 * its arguments to LiteFile, which runs the SQLite queries, and ignores pwd. The language pair,
 * the path and the record id pick what is read or changed. ExacmatchMemByList is the only method
 * that does its own work on the data, matching a whole batch of segments in memory.
 */
using System.Collections.Generic;
using System.Linq;
using MemoryDataBaseInfo.Entity;

namespace MemoryDataBaseInfo
{
    /// <summary>
    /// 本地记忆库(.uetm,SQLite文件)服务。语言以中文名称传入(中文简体、英语……)。
    /// pwd:程序传入的记忆库密码,不使用(这里的SQLite不带加密)。
    /// </summary>
    public class MemFileService
    {
        /// <summary>
        /// 记忆库中的表(语言对),形如"en-usAndzh-cn"
        /// </summary>
        public List<string> GetLoaclMemPage(string path, string pwd)
        {
            return LiteFile.Tables(path);
        }

        /// <summary>
        /// 语言对表中的全部记录
        /// </summary>
        public List<MemoryFields> GetLoaclMemPage(string sou, string tran, string path, string pwd)
        {
            // Gives the same result as GetLoaclMemDate; this overload differs from the table-list
            // one by taking the language pair.
            return GetLoaclMemDate(sou, tran, path, pwd);
        }

        /// <summary>
        /// 语言对的全部记录,按编号排列
        /// </summary>
        public List<MemoryFields> GetLoaclMemDate(string sou, string tran, string path, string pwd)
        {
            return LiteFile.Select(path, sou, tran, "ORDER BY Id");
        }

        /// <summary>
        /// 语言对的记录条数
        /// </summary>
        public int GetLoclMemCount(string sl, string tl, string path, string pwd)
        {
            return LiteFile.Count(path, sl, tl);
        }

        /// <summary>
        /// 相关搜索:原文或译文中含有 text 的记录,从第 start 条起取 count 条
        /// </summary>
        public List<MemoryFields> GetloaclMemFuzzy(string text, string sl, string tl, int start, int count, string path, string pwd)
        {
            // LIKE wildcards in the search text are made literal. The backslash is doubled first,
            // otherwise the backslashes added for % and _ would be doubled too: 50%_off becomes
            // %50\%\_off%. A null text throws here.
            string like = "%" + text.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_") + "%";
            // start is zero-based: start 20 with count 10 returns the 21st to 30th matches in Id
            // order.
            return LiteFile.Select(path, sl, tl, "WHERE Orig LIKE @text ESCAPE '\\' OR Tran LIKE @text ESCAPE '\\' ORDER BY Id LIMIT @count OFFSET @start",
                "@text", like, "@count", count, "@start", start);
        }

        /// <summary>
        /// 修改一条记忆(原文、译文、状态)
        /// </summary>
        public bool UpdataLoaclMem(string orig, string tranText, bool state, string sou, string tran, int id, string path, string pwd)
        {
            // The state is stored in Exa as 1 for true and 0 for false.
            return LiteFile.Update(path, sou, tran, id, "Orig = @orig, Tran = @tran, Exa = @exa",
                "@orig", orig, "@tran", tranText, "@exa", state ? 1 : 0);
        }

        /// <summary>
        /// 导入文本或Excel文件(排列方式见TermType),返回插入的条数;已有的跳过
        /// </summary>
        public int InsertTerm(string file, string sou, string tran, TermType tt, string path, string pwd)
        {
            return LiteFile.Insert(path, sou, tran, LiteFile.ReadPairs(file, tt));
        }

        /// <summary>
        /// 批量插入,返回插入的条数;库中已有(原文、译文都相同)的跳过。记忆库文件或语言对不存在时新建。
        /// </summary>
        public int InsertMemBy_Sqlite(List<MemoryFields> list, string sou, string tran, string path, string pwd)
        {
            return LiteFile.Insert(path, sou, tran, list);
        }

        /// <summary>
        /// 插入一条记忆,返回插入的条数(已有时为0)
        /// </summary>
        public int InsertMemBy_Sqlite(string orig, string tranText, bool state, string sl, string tl, string path, string pwd)
        {
            // The single record goes through the batch insert, so a pair that is already stored
            // yields 0.
            return LiteFile.Insert(path, sl, tl, new[] { new MemoryFields { Orig = orig, Tran = tranText, Exa = state } });
        }

        /// <summary>
        /// 删除原文、译文相同的记忆,返回没有删到的条数(0为成功)
        /// </summary>
        public int DeleteLocalMemLstBySouTran(List<MemoryFields> list, string sl, string tl, string path, string pwd)
        {
            return LiteFile.Delete(path, sl, tl, list);
        }

        /// <summary>
        /// 句段的完全匹配(100%)
        /// </summary>
        public List<SentenceResult> ExacmatchMemBy_Sqlite(string sou, string sl, string tl, string path, string pwd)
        {
            return LiteFile.Exact(path, sl, tl, sou);
        }

        /// <summary>
        /// 句段的模糊匹配:匹配率不低于 matchPercent 的记忆(含100%),匹配率高的在前
        /// </summary>
        public List<SentenceResult> FuzzyMemBy_Sqlite(string sou, string sl, string tl, string path, int matchPercent, string pwd)
        {
            return LiteFile.Fuzzy(path, sl, tl, sou, matchPercent);
        }

        /// <summary>
        /// 一组句段的完全匹配:matched 加上有完全匹配的句段数,remaining 为没有完全匹配的句段
        /// </summary>
        public void ExacmatchMemByList(List<string> list, string sou, string tran, string path, string pwd, ref List<string> remaining, ref int matched)
        {
            List<string> rest = new List<string>();
            // Reads every record of the pair once and keeps the non-null originals, so each
            // segment check is an exact, case-sensitive hash lookup instead of a query.
            HashSet<string> origs = new HashSet<string>(LiteFile.Select(path, sou, tran, "").Select(m => m.Orig).Where(o => o != null));
            foreach (string segment in list)
            {
                if (segment != null && origs.Contains(segment))
                {
                    // matched is added to, not reset, so a caller can total several batches; a
                    // segment that appears twice is counted twice.
                    matched++;
                }
                else
                {
                    rest.Add(segment);
                }
            }
            // remaining is replaced by a new list that keeps the input order, null segments
            // included. Example: segments a, b, a with a stored give matched +2 and remaining [b].
            remaining = rest;
        }
    }
}
