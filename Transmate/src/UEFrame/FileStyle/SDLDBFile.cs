/*
 * Reads MultiTerm term bases by running the external mdb-export tool on the mtConcepts table and
 * splitting its output into rows and fields. Each entry's XML text column is parsed into one TMX,
 * with one TMXTu per language group. Export returns the header row first, which GetSDLDb uses to
 * find the text column by name and then skips. A non-zero exit of the tool raises an exception
 * carrying its error output. An entry whose XML does not parse throws from LoadXml.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Xml;

namespace UEFrame.FileStyle
{
    /// <summary>
    /// 读SDL MultiTerm术语库(.sdltb,Access数据库)。这里没有Jet的OleDb驱动,用mdbtools的mdb-export读表。
    /// </summary>
    public class SDLDBFile
    {
        /// <summary>
        /// mtConcepts 表(text 列)中每个条目一项。条目是XML:&lt;cG&gt;&lt;lG&gt;&lt;l lang="EN"/&gt;&lt;tG&gt;&lt;t&gt;术语&lt;/t&gt;…,
        /// 每个lG一种语言(语言代码换成语言名称),取它的第一个术语。少于两种语言的条目不要。
        /// </summary>
        public List<TMX> GetSDLDb(string path)
        {
            List<TMX> list = new List<TMX>();
            List<string[]> rows = Export(path, "mtConcepts");
            // The column is found by name, ignoring case. Without a "text" header, every row is
            // skipped and the list comes back empty.
            int textColumn = rows.Count == 0 ? -1 : Array.FindIndex(rows[0], name => name.Equals("text", StringComparison.OrdinalIgnoreCase));
            for (int r = 1; r < rows.Count; r++)
            {
                string[] row = rows[r];
                // Rows shorter than the header position and rows with blank text are skipped.
                if (textColumn < 0 || textColumn >= row.Length || row[textColumn].Trim() == "")
                {
                    continue;
                }
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(row[textColumn]);
                TMX tmx = new TMX();
                foreach (XmlElement lG in doc.SelectNodes("//lG"))
                {
                    // Only the first l and the first tG/t of each language group are used, so
                    // synonyms are dropped.
                    XmlElement l = lG.SelectSingleNode("l") as XmlElement;
                    XmlNode t = lG.SelectSingleNode("tG/t");
                    if (l != null && t != null)
                    {
                        tmx.Tu.Add(new TMXTu { Lang = fileconfig.ReplaceLang(l.GetAttribute("lang")), SouWord = t.InnerText });
                    }
                }
                // Entries with fewer than two languages that have a term are not kept.
                if (tmx.Tu.Count >= 2)
                {
                    list.Add(tmx);
                }
            }
            return list;
        }

        /// <summary>
        /// 用 mdb-export 读出一张表的各行,第一行是列名
        /// </summary>
        private static List<string[]> Export(string path, string table)
        {
            // The control characters 0x1F and 0x1E serve as delimiters, so commas, quotes and
            // newlines inside the entry XML do not break the splitting. -Q stops the tool from
            // wrapping text in quotes.
            const char fieldSeparator = '\u001f';
            const char rowSeparator = '\u001e';
            ProcessStartInfo psi = new ProcessStartInfo("mdb-export")
            {
                Arguments = "-Q -d \"" + fieldSeparator + "\" -R \"" + rowSeparator + "\" \"" + path.Replace("\"", "\\\"") + "\" " + table,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8,
                CreateNoWindow = true
            };
            string output;
            string error;
            using (Process process = Process.Start(psi))
            {
                // Stderr is read asynchronously while stdout is read to the end, so neither pipe
                // can fill and block the child process.
                var errorTask = process.StandardError.ReadToEndAsync();
                output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                error = errorTask.Result;
                if (process.ExitCode != 0)
                {
                    throw new Exception("读取sdltb文件失败：" + error.Trim());
                }
            }
            List<string[]> rows = new List<string[]>();
            // Empty pieces, such as one after a final row separator, are dropped.
            foreach (string row in output.Split(new[] { rowSeparator }, StringSplitOptions.RemoveEmptyEntries))
            {
                rows.Add(row.Split(fieldSeparator));
            }
            return rows;
        }
    }
}
