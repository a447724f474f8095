using System;

namespace YmGeneralLib.YmConfigXmlAttribute
{
    /// <summary>
    /// 配置类的说明
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class XmlAttrClassInfoAttribute : Attribute
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string Caption { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        public string Description { get; set; }
    }

    /// <summary>
    /// 配置项的说明
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class XmlAttrFieldInfoAttribute : Attribute
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string Caption { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        public string Description { get; set; }
    }
}
