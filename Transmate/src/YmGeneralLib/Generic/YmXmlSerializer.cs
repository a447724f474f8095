using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace YmGeneralLib.Generic
{
    /// <summary>
    /// XML序列化:把对象保存为XML文件,或从XML文件读出对象
    /// </summary>
    public static class YmXmlSerializer
    {
        /// <summary>
        /// 读取XML文件为指定类型的对象;文件不是该类型的XML时抛出异常
        /// </summary>
        public static object openxml(string path, Type type)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                XmlSerializer xs = new XmlSerializer(type);
                // Deserialize throws InvalidOperationException when the content does not match
                // type.
                return xs.Deserialize(fs);
            }
        }

        /// <summary>
        /// 以UTF-8编码保存对象为XML文件
        /// </summary>
        public static void SaveXml(string path, object obj)
        {
            // UTF8Encoding(false) writes no byte order mark, whereas Encoding.Unicode in the next
            // method writes one.
            Save(path, obj, new UTF8Encoding(false));
        }

        /// <summary>
        /// 以Unicode(UTF-16)编码保存对象为XML文件
        /// </summary>
        public static void SaveXmlAsUnicodeEncoding(string path, object obj)
        {
            Save(path, obj, Encoding.Unicode);
        }

        private static void Save(string path, object obj, Encoding encoding)
        {
            // false means an existing file is overwritten, not appended to.
            using (StreamWriter sw = new StreamWriter(path, false, encoding))
            {
                XmlSerializer xs = new XmlSerializer(obj.GetType());
                xs.Serialize(sw, obj);
            }
        }
    }
}
