/*
 * Reads a Trados translation memory, an SQLite database, by opening it read-only with
 * Mono.Data.Sqlite. Each translation_units row, in id order, becomes a TMX with exactly two TMXTu:
 * source first, then target. ReadSegment parses the XML in each segment column. It concatenates
 * every Text/Value node and maps CultureName through fileconfig.ReplaceLang.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Mono.Data.Sqlite;

namespace UEFrame.FileStyle
{
    /// <summary>
    /// 读SDL Trados记忆库(.sdltm,本身是SQLite文件)
    /// </summary>
    public class SDLTMFile
    {
        /// <summary>
        /// translation_units 表中每个翻译单元一项:源、目标两种语言。
        /// 句段是XML(&lt;Segment&gt;&lt;Elements&gt;&lt;Text&gt;&lt;Value&gt;…&lt;/Elements&gt;&lt;CultureName&gt;en-US&lt;/CultureName&gt;),
        /// 文字取各Text/Value(不含Tag),语言取CultureName换成语言名称。
        /// </summary>
        public List<TMX> OpenSDLTM(string path)
        {
            List<TMX> list = new List<TMX>();
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = path;
            builder.Version = 3;
            builder.ReadOnly = true;
            using (SqliteConnection conn = new SqliteConnection(builder.ConnectionString))
            {
                conn.Open();
                using (SqliteCommand cmd = conn.CreateCommand())
                {
                    // Ordering by id keeps the units in the order they are stored.
                    cmd.CommandText = "SELECT source_segment, target_segment FROM translation_units ORDER BY id";
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            TMX tmx = new TMX();
                            tmx.Tu.Add(ReadSegment(reader.GetString(0)));
                            tmx.Tu.Add(ReadSegment(reader.GetString(1)));
                            list.Add(tmx);
                        }
                    }
                }
            }
            return list;
        }

        private static TMXTu ReadSegment(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            StringBuilder sb = new StringBuilder();
            // Tag and other element types are ignored, so the text of a segment around a tag is
            // simply joined.
            foreach (XmlNode value in doc.SelectNodes("/Segment/Elements/Text/Value"))
            {
                sb.Append(value.InnerText);
            }
            XmlNode culture = doc.SelectSingleNode("/Segment/CultureName");
            // A missing CultureName passes an empty code to ReplaceLang.
            return new TMXTu { Lang = fileconfig.ReplaceLang(culture == null ? "" : culture.InnerText), SouWord = sb.ToString() };
        }
    }
}
