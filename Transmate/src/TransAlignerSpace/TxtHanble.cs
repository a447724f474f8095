using System;
using System.Linq;
using System.Text;
using System.IO;

namespace TransAlignerSpace
{
    /// <summary>
    /// 文件属于单文件还是双文件
    /// </summary>
    public enum FileCount:int
    {
        /// <summary>
        /// 单文件
        /// </summary>
        Single=0,
        /// <summary>
        /// 双文件-原文文件
        /// </summary>
        DoubleOne=1,
        /// <summary>
        /// 双文件-译文文件
        /// </summary>
        DoubleTow=2
    }

    /// <summary>
    /// 解析TXT文本的实体类
    /// </summary>
    public class TxtHanble
    {
        /// <summary>
        /// 文件格式单还是双
        /// </summary>
        public FileCount Fc = FileCount.Single;
        /// <summary>
        /// 文件内容
        /// </summary>
        private SouAndTranLst souLst = new SouAndTranLst();
        /// <summary>
        /// 语言种类
        /// </summary>
        private string lang = "";
        /// <summary>
        /// 语言种类
        /// </summary>
        public string Lang
        {
            get { return lang; }
            set { lang = value; }
        }

        /// <summary>
        /// 文件内容
        /// </summary>
        internal SouAndTranLst DataLst
        {
            get { return souLst; }
            set { souLst = value; }
        }

        /// <summary>
        /// 读取多个文件的内容
        /// </summary>
        /// <param name="filenameone"></param>
        /// <param name="filenametow"></param>
        /// <returns></returns>
        public SouAndTranLst GetText(string filenameone,string filenametow)
        {
            // GetText(string) branches on Fc, so Fc must be set before each call. The first file
            // creates the source rows, and the second fills TranWord of those rows by position.
            Fc = FileCount.DoubleOne;
            souLst=GetText(filenameone);
            Fc = FileCount.DoubleTow;
            return GetText(filenametow);
        }

        /// <summary>
        /// 读取文件的内容
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public SouAndTranLst GetText(string filename)
        {
            try
            {
                // Encoding.Default is the system ANSI code page, so files in another encoding may
                // read incorrectly.
                StreamReader sr = new StreamReader(filename, Encoding.Default);
                string line=null;
                int v = 1;
                line = sr.ReadLine();
                while (line != null)
                {
                    // Empty lines are skipped and do not advance v.
                    if(!string.IsNullOrEmpty(line))
                    {
                        if (Fc == FileCount.Single)
                        {
                            if (v % 2 != 0)
                            {
                                this.DataLst.Add(new SouAndTran() { ParagraphIndex = (v + 1) / 2, SouWord = line, TranWord = "" });
                            }
                            else
                            {
                                this.DataLst[this.DataLst.Count - 1].TranWord = line;
                            }
                            v++;
                        }
                        else if (Fc == FileCount.DoubleOne)
                        {
                            this.DataLst.Add(new SouAndTran() { ParagraphIndex = v++, SouWord = line, TranWord = "" });
                        }
                        else
                        {
                            // The nth non-empty line of the second file goes to the nth row read
                            // from the first file; lines past those rows become rows with an empty source.
                            if (v > this.DataLst.Count)
                            {
                                this.DataLst.Add(new SouAndTran() { ParagraphIndex = v++, SouWord = "", TranWord = line });
                            }
                            else
                            {
                                this.DataLst[v++ - 1].TranWord = line;
                            }
                        }
                    }
                    line = sr.ReadLine();
                }
                sr.Close();
            }
            catch 
            {
                // Every failure is replaced by this generic message. Rows are appended to DataLst,
                // so repeated calls on one instance accumulate.
                throw new Exception("打开TXT文件失败！");
            }
            return this.DataLst;
        }

    }


}
