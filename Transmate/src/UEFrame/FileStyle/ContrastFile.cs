/*
 * Writes the external review table as a two-column Word document through Wordfile.WriteTable. For
 * a .doc target it first writes a temporary .docx, then has Aspose.Words save it under the
 * requested name.
 */
using System.IO;

namespace UEFrame.FileStyle
{
    /// <summary>
    /// 外部审校文件：两列（原文、译文）的Word表格，可由Wordfile.OpenWordBilingual读回
    /// </summary>
    public class ContrastFile
    {
        /// <summary>
        /// 写外部审校表格（.docx，或经Aspose.Words转为.doc）
        /// </summary>
        /// <returns>写入的句段数</returns>
        public int CreateTableToExcel(string filename, TransmateDataLst data)
        {
            bool isDoc = Path.GetExtension(filename).ToLower() == ".doc";
            // The temporary name carries a GUID in "N" form, so two exports of the same file name
            // never share a temporary file.
            string docx = isDoc ? Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(filename) + "_" + System.Guid.NewGuid().ToString("N") + ".docx") : filename;
            int count = Wordfile.WriteTable(docx, data, false, 0, 50, 50);
            if (isDoc)
            {
                new Aspose.Words.Document(docx).Save(filename);
                File.Delete(docx);
            }
            return count;
        }
    }
}
