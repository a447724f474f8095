/*
 * Turns a term subtype into a folder name by replacing each character the file system rejects in
 * file names with an underscore, so A/B becomes A_B.
 */
using System.IO;

namespace MemoryDataBaseInfo
{
    /// <summary>
    /// 术语分类
    /// </summary>
    public static class Term
    {
        /// <summary>
        /// 术语子类 → 存放该类术语库的文件夹名(去掉文件名中不能用的字符)
        /// </summary>
        public static string TermnName(string subType)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                subType = subType.Replace(c, '_');
            }
            return subType;
        }
    }
}
