using System.Collections.Generic;
using System.IO;

namespace UEFrame.FileStyle
{
    /// <summary>
    /// 项目工作文件（.utx）：读取句段；导出时另存为utx
    /// </summary>
    public class Utxfile : ABSFile
    {
        public override TransmateDataLst OpenFile(string filename)
        {
            if (!File.Exists(filename))
            {
                throw new FileNotFoundException("文件不存在！", filename);
            }
            return OpenUtx(filename);
        }

        protected override List<List<RunText>> ReadParagraphs(string filename, TransmateDataLst lst)
        {
            return new List<List<RunText>>();
        }

        private static bool SaveAs(string path, TransmateDataLst data)
        {
            string old = data.UtxFileName;
            data.UtxFileName = path;
            try
            {
                return saveutx(data);
            }
            finally
            {
                data.UtxFileName = old;
            }
        }

        protected override bool ExportTarget(string path, TransmateDataLst data, int filterIndex)
        {
            return SaveAs(path, data);
        }

        protected override bool ExportBilingual(string path, TransmateDataLst data, int filterIndex)
        {
            return SaveAs(path, data);
        }
    }
}
