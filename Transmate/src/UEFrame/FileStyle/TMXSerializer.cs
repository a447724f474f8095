using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace UEFrame.FileStyle
{
    /// <summary>
    /// 导出TMX文件用的XML序列化结构:&lt;tmx version&gt;&lt;header/&gt;&lt;body&gt;&lt;tu&gt;&lt;tuv xml:lang&gt;&lt;seg/&gt;……
    /// </summary>
    [XmlRoot("tmx")]
    public class TMXSerializer
    {
        [XmlAttribute("version")]
        public string Version { get; set; }

        [XmlElement("header")]
        public Header Header { get; set; }

        [XmlElement("body")]
        public TmxBody Body { get; set; }

        /// <summary>
        /// The TMX date of this moment, for creationdate and changedate: UTC in the form
        /// YYYYMMDDThhmmssZ.
        /// </summary>
        public static string DateNow()
        {
            return DateTime.UtcNow.ToString("yyyyMMdd'T'HHmmss'Z'", CultureInfo.InvariantCulture);
        }
    }

    public class Header
    {
        [XmlAttribute("creationtool")]
        public string Creationtool { get; set; }

        [XmlAttribute("creationtoolversion")]
        public string Creationtoolversion { get; set; }

        [XmlElement("prop")]
        public List<Prop> LstProp { get; set; } = new List<Prop>();
    }

    public class Prop
    {
        [XmlAttribute("type")]
        public string Type { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    public class TmxBody
    {
        [XmlElement("tu")]
        public List<Tu> LstTu { get; set; } = new List<Tu>();
    }

    public class Tu
    {
        [XmlAttribute("creationdate")]
        public string Creationdate { get; set; }

        [XmlAttribute("creationid")]
        public string Creationid { get; set; }

        [XmlAttribute("changedate")]
        public string Changedate { get; set; }

        [XmlAttribute("changeid")]
        public string Changeid { get; set; }

        [XmlAttribute("lastusagedate")]
        public string Lastusagedate { get; set; }

        [XmlAttribute("usagecount")]
        public string Usagecount { get; set; }

        [XmlElement("prop")]
        public List<Prop> LstProp { get; set; } = new List<Prop>();

        [XmlElement("tuv")]
        public List<Tuv> LstTuv { get; set; } = new List<Tuv>();
    }

    public class Tuv
    {
        [XmlAttribute("lang", Namespace = "http://www.w3.org/XML/1998/namespace")]
        public string Lang { get; set; }

        [XmlElement("seg")]
        public Seg Seg { get; set; }
    }

    public class Seg
    {
        [XmlText]
        public string Text { get; set; }
    }
}
