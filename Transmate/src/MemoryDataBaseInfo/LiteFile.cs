/*
 * Stores translation memory and term records in SQLite files, with one table per language pair,
 * and offers exact and fuzzy lookup plus import from text or Excel. Each operation opens its own
 * connection through Open and disposes it before returning. Readers and Update and Delete return
 * empty, zero, false or a full miss count when the file or table is absent. Insert instead creates
 * both. Fuzzy narrows candidates by Orig length in SQL, scores each with Similarity, and turns
 * hits into SentenceResult objects through ToResult, as Exact does. ReadPairs yields MemoryFields
 * that Insert can store; blank and duplicate pairs are dropped at that point.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Mono.Data.Sqlite;
using MemoryDataBaseInfo.Entity;
using NPOI.SS.UserModel;
using UEFrame.FileStyle;

namespace MemoryDataBaseInfo
{
    /// <summary>
    /// 记忆库(.uetm)与术语库(.uetb)共用的SQLite文件操作。
    /// 每个语言对一张表,表名为"源语言代码And目标语言代码"(如 en-usAndzh-cn),
    /// 字段 Id、Orig、Tran、Notes、Number、Exa。
    /// 程序传入的密码不使用:这里的SQLite不带加密。
    /// </summary>
    internal static class LiteFile
    {
        /// <summary>
        /// Column list used by Select; ReadRecord reads these columns by name, not by position.
        /// </summary>
        private const string Fields = "Id, Orig, Tran, Notes, Number, Exa";

        /// <summary>
        /// 语言名称(中文简体、英语……)→ 表名
        /// </summary>
        internal static string TableName(string sl, string tl)
        {
            // Each name is mapped by fileconfig.ReplaceLangInverse and the two results are joined
            // with "And". TableExists matches this string exactly against sqlite_master, so every
            // call for a pair must produce the same name.
            return fileconfig.ReplaceLangInverse(sl) + "And" + fileconfig.ReplaceLangInverse(tl);
        }

        private static string Quote(string name)
        {
            // Wraps the name in double quotes and doubles any embedded quote, so a"b becomes
            // "a""b". This keeps names such as en-usAndzh-cn, which contain '-', valid as
            // identifiers.
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// 打开库文件,文件不存在时新建
        /// </summary>
        private static SqliteConnection Open(string path)
        {
            // GetFullPath comes first because a bare file name such as "a.uetm" would otherwise
            // give an empty directory name, and CreateDirectory rejects an empty string.
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = path;
            builder.Version = 3;
            SqliteConnection conn = new SqliteConnection(builder.ConnectionString);
            // Opening creates the database file if it does not exist, so callers that must not
            // create a file check File.Exists first.
            conn.Open();
            return conn;
        }

        private static SqliteCommand Command(SqliteConnection conn, string sql, params object[] nameValues)
        {
            SqliteCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            // Arguments are read as name, value pairs; a trailing name with no value is ignored. A
            // null value is bound as DBNull so it becomes SQL NULL.
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
            }
            return cmd;
        }

        private static bool TableExists(SqliteConnection conn, string table)
        {
            // Lets the read and update paths return early instead of failing on a query against a
            // table that does not exist.
            using (SqliteCommand cmd = Command(conn, "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = @name", "@name", table))
            {
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// 建表(已存在则不动)
        /// </summary>
        private static void CreateTable(SqliteConnection conn, string table)
        {
            // Runs two statements in one command. The index on Orig serves Exact's equality lookup
            // and the Orig/Tran conditions in Insert's duplicate check and in Delete. Number and
            // Exa are NOT NULL with a default of 0.
            string sql = "CREATE TABLE IF NOT EXISTS " + Quote(table)
                + " (Id INTEGER PRIMARY KEY AUTOINCREMENT, Orig TEXT, Tran TEXT, Notes TEXT, Number INTEGER NOT NULL DEFAULT 0, Exa INTEGER NOT NULL DEFAULT 0);"
                + "CREATE INDEX IF NOT EXISTS " + Quote("IX_" + table + "_Orig") + " ON " + Quote(table) + " (Orig);";
            using (SqliteCommand cmd = Command(conn, sql))
            {
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 确保库文件及语言对的表存在
        /// </summary>
        internal static void Create(string path, string sl, string tl)
        {
            using (SqliteConnection conn = Open(path))
            {
                CreateTable(conn, TableName(sl, tl));
            }
        }

        /// <summary>
        /// 库中的表(语言对)名
        /// </summary>
        internal static List<string> Tables(string path)
        {
            List<string> tables = new List<string>();
            // Returns before Open, because opening would create an empty file as a side effect of
            // a read.
            if (!File.Exists(path))
            {
                return tables;
            }
            // Skips internal tables such as sqlite_sequence, which AUTOINCREMENT creates. The rest
            // come back in sqlite_master row order.
            using (SqliteConnection conn = Open(path))
            using (SqliteCommand cmd = Command(conn, "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%' ORDER BY rowid"))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    tables.Add(reader.GetString(0));
                }
            }
            return tables;
        }

        /// <summary>
        /// 按条件查询语言对的记录;库文件或表不存在时返回空集合
        /// </summary>
        internal static List<MemoryFields> Select(string path, string sl, string tl, string condition, params object[] nameValues)
        {
            List<MemoryFields> list = new List<MemoryFields>();
            if (!File.Exists(path))
            {
                return list;
            }
            string table = TableName(sl, tl);
            using (SqliteConnection conn = Open(path))
            {
                if (!TableExists(conn, table))
                {
                    return list;
                }
                // condition is appended verbatim after the quoted table name, so it must start
                // with WHERE or ORDER BY. Its parameter names and values are passed through
                // nameValues.
                using (SqliteCommand cmd = Command(conn, "SELECT " + Fields + " FROM " + Quote(table) + " " + condition, nameValues))
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        list.Add(ReadRecord(reader));
                    }
                }
            }
            return list;
        }

        private static MemoryFields ReadRecord(SqliteDataReader reader)
        {
            // Orig and Tran stay null when the column is NULL. A NULL Number reads as 0, and Exa
            // is true for any nonzero value.
            return new MemoryFields
            {
                Id = Convert.ToInt32(reader["Id"]),
                Orig = reader["Orig"] as string,
                Tran = reader["Tran"] as string,
                // 没有备注时为空串:编辑窗口对备注单元格调用ToString
                Notes = reader["Notes"] as string ?? "",
                Number = reader.IsDBNull(reader.GetOrdinal("Number")) ? 0 : Convert.ToInt32(reader["Number"]),
                Exa = !reader.IsDBNull(reader.GetOrdinal("Exa")) && Convert.ToInt32(reader["Exa"]) != 0
            };
        }

        internal static int Count(string path, string sl, string tl)
        {
            if (!File.Exists(path))
            {
                return 0;
            }
            string table = TableName(sl, tl);
            using (SqliteConnection conn = Open(path))
            {
                if (!TableExists(conn, table))
                {
                    return 0;
                }
                using (SqliteCommand cmd = Command(conn, "SELECT COUNT(*) FROM " + Quote(table)))
                {
                    return Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
        }

        /// <summary>
        /// 插入记录,建表;原文或译文为空的、库中已有相同原文和译文的跳过。返回插入的条数。
        /// </summary>
        internal static int Insert(string path, string sl, string tl, IEnumerable<MemoryFields> list)
        {
            string table = TableName(sl, tl);
            int count = 0;
            using (SqliteConnection conn = Open(path))
            {
                // Unlike the other writers, Insert creates the file and table when they are
                // missing.
                CreateTable(conn, table);
                // All inserts share one transaction. If an exception escapes, the transaction is
                // disposed without Commit and the batch is rolled back.
                using (SqliteTransaction tran = conn.BeginTransaction())
                using (SqliteCommand exists = Command(conn, "SELECT COUNT(*) FROM " + Quote(table) + " WHERE Orig = @orig AND Tran = @tran"))
                using (SqliteCommand insert = Command(conn, "INSERT INTO " + Quote(table) + " (Orig, Tran, Notes, Number, Exa) VALUES (@orig, @tran, @notes, @number, @exa)"))
                {
                    // Both commands must be enlisted in the transaction explicitly before they are
                    // executed.
                    exists.Transaction = tran;
                    insert.Transaction = tran;
                    foreach (MemoryFields item in list)
                    {
                        // Pairs with a blank Orig or Tran are skipped and are not counted.
                        if (string.IsNullOrWhiteSpace(item.Orig) || string.IsNullOrWhiteSpace(item.Tran))
                        {
                            continue;
                        }
                        exists.Parameters.Clear();
                        exists.Parameters.AddWithValue("@orig", item.Orig);
                        exists.Parameters.AddWithValue("@tran", item.Tran);
                        // The check runs inside the same transaction, so it also sees rows
                        // inserted earlier in this batch. A pair repeated in the input is
                        // therefore stored once.
                        if (Convert.ToInt32(exists.ExecuteScalar()) > 0)
                        {
                            continue;
                        }
                        insert.Parameters.Clear();
                        insert.Parameters.AddWithValue("@orig", item.Orig);
                        insert.Parameters.AddWithValue("@tran", item.Tran);
                        insert.Parameters.AddWithValue("@notes", (object)item.Notes ?? DBNull.Value);
                        insert.Parameters.AddWithValue("@number", item.Number);
                        insert.Parameters.AddWithValue("@exa", item.Exa ? 1 : 0);
                        // Each successful insert affects one row, so count ends as the number of
                        // new records.
                        count += insert.ExecuteNonQuery();
                    }
                    tran.Commit();
                }
            }
            return count;
        }

        /// <summary>
        /// 按编号修改一条记录;setFields 为 "Orig = @orig, ..." 形式。返回是否改到了记录。
        /// </summary>
        internal static bool Update(string path, string sl, string tl, int id, string setFields, params object[] nameValues)
        {
            if (!File.Exists(path))
            {
                return false;
            }
            string table = TableName(sl, tl);
            using (SqliteConnection conn = Open(path))
            {
                if (!TableExists(conn, table))
                {
                    return false;
                }
                // setFields and nameValues come from the caller. @id is added afterwards, so the
                // caller's fields must not use that name. Because Id is the primary key, at most
                // one row changes.
                using (SqliteCommand cmd = Command(conn, "UPDATE " + Quote(table) + " SET " + setFields + " WHERE Id = @id", nameValues))
                {
                    cmd.Parameters.AddWithValue("@id", id);
                    return cmd.ExecuteNonQuery() > 0;
                }
            }
        }

        /// <summary>
        /// 删除原文和译文相同的记录。返回没有删到的条数,0 即全部删除成功。
        /// </summary>
        internal static int Delete(string path, string sl, string tl, List<MemoryFields> list)
        {
            // With no file, or no table, every item counts as missed.
            if (!File.Exists(path))
            {
                return list.Count;
            }
            string table = TableName(sl, tl);
            int missed = 0;
            using (SqliteConnection conn = Open(path))
            {
                if (!TableExists(conn, table))
                {
                    return list.Count;
                }
                using (SqliteTransaction tran = conn.BeginTransaction())
                using (SqliteCommand cmd = Command(conn, "DELETE FROM " + Quote(table) + " WHERE Orig = @orig AND Tran = @tran"))
                {
                    cmd.Transaction = tran;
                    foreach (MemoryFields item in list)
                    {
                        cmd.Parameters.Clear();
                        // A null Orig or Tran is bound as NULL, and "= NULL" is never true in SQL,
                        // so such an item always counts as missed. One item removes every row with
                        // the same pair. A second identical item in the list therefore finds
                        // nothing and is counted as missed.
                        cmd.Parameters.AddWithValue("@orig", (object)item.Orig ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@tran", (object)item.Tran ?? DBNull.Value);
                        if (cmd.ExecuteNonQuery() == 0)
                        {
                            missed++;
                        }
                    }
                    tran.Commit();
                }
            }
            return missed;
        }

        /// <summary>
        /// 记录 → 查询结果(一条译文)
        /// </summary>
        internal static SentenceResult ToResult(MemoryFields item, string sl, int percent, string path)
        {
            // Each record becomes its own SentenceResult holding exactly one translation. TypeName
            // carries the library path so the caller can show where the hit came from.
            SentenceResult result = new SentenceResult();
            result.SLang = sl;
            result.SouWord = item.Orig;
            result.Type = ResultType.Self;
            result.TranWordLst.Add(new ResultTranWord
            {
                TranWord = item.Tran,
                Percentage = percent + "%",
                Centi = percent,
                PercentageValue = percent,
                TypeName = path,
                Exa = item.Exa,
                Notes = item.Notes,
                Id = item.Id
            });
            return result;
        }

        /// <summary>
        /// 完全匹配:原文与句段相同的记录,匹配率100%
        /// </summary>
        internal static List<SentenceResult> Exact(string path, string sl, string tl, string segment)
        {
            // The equality comparison is SQLite's default binary comparison, so case and
            // whitespace must match exactly.
            return Select(path, sl, tl, "WHERE Orig = @orig ORDER BY Id", "@orig", segment)
                .Select(item => ToResult(item, sl, 100, path)).ToList();
        }

        /// <summary>
        /// 模糊匹配:匹配率(按字符的编辑距离)不低于 minPercent 的记录,匹配率高的在前
        /// </summary>
        internal static List<SentenceResult> Fuzzy(string path, string sl, string tl, string segment, int minPercent)
        {
            List<SentenceResult> results = new List<SentenceResult>();
            // An empty segment returns nothing, even when minPercent is 0.
            if (string.IsNullOrEmpty(segment))
            {
                return results;
            }
            List<MemoryFields> candidates;
            if (minPercent > 0)
            {
                // 匹配率达到 minPercent 的原文,长度只能在这个范围内
                int min = (int)Math.Ceiling(segment.Length * minPercent / 100.0);
                int max = (int)Math.Floor(segment.Length * 100.0 / minPercent);
                candidates = Select(path, sl, tl, "WHERE length(Orig) BETWEEN @min AND @max ORDER BY Id", "@min", min, "@max", max);
            }
            else
            {
                // With minPercent 0 or below, no length can be ruled out, so every row is loaded
                // and scored.
                candidates = Select(path, sl, tl, "ORDER BY Id");
            }
            foreach (MemoryFields item in candidates)
            {
                int percent = Similarity(segment, item.Orig ?? "");
                // The SQL length range only pre-filters; the exact score decides.
                if (percent >= minPercent)
                {
                    results.Add(ToResult(item, sl, percent, path));
                }
            }
            // OrderByDescending is stable, so hits with the same score keep their Id order.
            return results.OrderByDescending(r => r.TranWordLst[0].Centi).ToList();
        }

        /// <summary>
        /// 两段文字的相似度(0-100):1 - 编辑距离/较长者的长度,向下取整,只有相同时为100
        /// </summary>
        internal static int Similarity(string a, string b)
        {
            // Two empty strings count as identical and score 100; max is also the divisor below.
            int max = Math.Max(a.Length, b.Length);
            if (max == 0)
            {
                return 100;
            }
            // Levenshtein distance computed with two rolling rows of length b.Length+1, where
            // prev[j] starts as the cost of building b's first j characters from nothing.
            int[] prev = new int[b.Length + 1];
            int[] cur = new int[b.Length + 1];
            for (int j = 0; j <= b.Length; j++)
            {
                prev[j] = j;
            }
            for (int i = 1; i <= a.Length; i++)
            {
                cur[0] = i;
                for (int j = 1; j <= b.Length; j++)
                {
                    int cost = a[i - 1] == b[j - 1] ? 0 : 1;
                    // This takes the cheapest of three moves: delete from a, insert from b, or
                    // substitute (free when the characters are equal).
                    cur[j] = Math.Min(Math.Min(prev[j] + 1, cur[j - 1] + 1), prev[j - 1] + cost);
                }
                // After the swap, prev holds the row just finished, so when the loop ends
                // prev[b.Length] is the full distance.
                int[] t = prev;
                prev = cur;
                cur = t;
            }
            // Example: "kitten" and "sitting" have distance 3 and max 7, giving floor(100*4/7) =
            // 57. Any nonzero distance keeps the result below 100.
            return (int)Math.Floor(100.0 * (max - prev[b.Length]) / max);
        }

        /// <summary>
        /// 读导入文件(.txt/.xls/.xlsx)中的原文、译文对。
        /// 文本:TXT 每对两行(原文、译文),TXT_NORMAL 每行"原文\t译文";
        /// Excel:第一张表,第一行是列名,TXT 原文在第一列,TXT_NORMAL 译文在第一列。
        /// </summary>
        internal static List<MemoryFields> ReadPairs(string file, TermType tt)
        {
            // The extension is lowercased, so .XLSX also counts as Excel. Every other extension is
            // read as text.
            string ext = Path.GetExtension(file).ToLower();
            if (ext == ".xls" || ext == ".xlsx")
            {
                return ReadExcel(file, tt);
            }
            List<MemoryFields> list = new List<MemoryFields>();
            string[] lines = ReadText(file).Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None);
            if (tt == TermType.TXT)
            {
                // Blank lines are dropped before pairing, so consecutive non-empty lines pair up.
                // An odd last line is ignored.
                List<string> nonEmpty = lines.Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
                for (int i = 0; i + 1 < nonEmpty.Count; i += 2)
                {
                    list.Add(new MemoryFields { Orig = nonEmpty[i], Tran = nonEmpty[i + 1] });
                }
            }
            else
            {
                foreach (string line in lines)
                {
                    // Only the first tab splits the line, and any later tabs stay in Tran. Lines
                    // with no tab, or with a tab at position 0, are skipped.
                    int tab = line.IndexOf('\t');
                    if (tab > 0)
                    {
                        list.Add(new MemoryFields { Orig = line.Substring(0, tab).Trim(), Tran = line.Substring(tab + 1).Trim() });
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 文本文件:有BOM按BOM,否则按UTF-8,不是UTF-8时按GB2312
        /// </summary>
        private static string ReadText(string file)
        {
            byte[] bytes = File.ReadAllBytes(file);
            try
            {
                // The strict UTF-8 decoder throws on invalid bytes, which triggers the fallback. A
                // BOM, if present, overrides the encoding. The bytes are read up front so the
                // fallback can decode them again.
                using (StreamReader sr = new StreamReader(new MemoryStream(bytes), new UTF8Encoding(false, true), true))
                {
                    return sr.ReadToEnd();
                }
            }
            catch (DecoderFallbackException)
            {
                return Encoding.GetEncoding("gb2312").GetString(bytes);
            }
        }

        private static List<MemoryFields> ReadExcel(string file, TermType tt)
        {
            List<MemoryFields> list = new List<MemoryFields>();
            IWorkbook workbook;
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
            {
                // The workbook is fully loaded before the stream closes; WorkbookFactory picks
                // .xls or .xlsx from the content.
                workbook = WorkbookFactory.Create(fs);
            }
            ISheet sheet = workbook.GetSheetAt(0);
            DataFormatter formatter = new DataFormatter();
            int origCol = tt == TermType.TXT ? 0 : 1;
            int tranCol = 1 - origCol;
            // Starting one past FirstRowNum skips the header row.
            for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null)
                {
                    continue;
                }
                // DataFormatter returns each cell as its displayed text, so numbers and dates
                // arrive as the user sees them.
                string orig = formatter.FormatCellValue(row.GetCell(origCol)).Trim();
                string tran = formatter.FormatCellValue(row.GetCell(tranCol)).Trim();
                // Rows with only one side filled are still returned; Insert later drops them as
                // blank pairs.
                if (orig.Length > 0 || tran.Length > 0)
                {
                    list.Add(new MemoryFields { Orig = orig, Tran = tran });
                }
            }
            workbook.Close();
            return list;
        }
    }
}
