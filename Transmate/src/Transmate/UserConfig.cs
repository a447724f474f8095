using System.Collections.Generic;
using System.Xml.Serialization;

namespace Transmate
{
    /// <summary>
    /// 用户配置文件(我的文档\Transmate\UserConfig.xml)
    /// </summary>
    public class UserConfig
    {
        /// <summary>
        /// 用户个性化设置
        /// </summary>
        public Personality Personality { get; set; }

        /// <summary>
        /// 界面与快捷键设置
        /// </summary>
        public LstLangConfig LstLangConfigs { get; set; }

        /// <summary>
        /// 机器翻译设置,没有设置过时为空
        /// </summary>
        public MTConfigs MTConfigs { get; set; }
    }

    /// <summary>
    /// 用户个性化设置
    /// </summary>
    public class Personality
    {
        /// <summary>
        /// 默认语言对
        /// </summary>
        public List<Language> LanguageInfo { get; set; } = new List<Language>();

        /// <summary>
        /// 用户属性
        /// </summary>
        public List<AttrUser> AttrUser { get; set; } = new List<AttrUser>();
    }

    /// <summary>
    /// 用户属性
    /// </summary>
    public class AttrUser
    {
        /// <summary>
        /// 用户名
        /// </summary>
        [XmlAttribute]
        public string Uname { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        [XmlAttribute]
        public string UserId { get; set; }
        /// <summary>
        /// 窗口宽度
        /// </summary>
        [XmlAttribute]
        public string Mw { get; set; }
        /// <summary>
        /// 窗口高度
        /// </summary>
        [XmlAttribute]
        public string Mh { get; set; }
        /// <summary>
        /// 打开文件的筛选序号
        /// </summary>
        [XmlAttribute]
        public int filterindex { get; set; }
        /// <summary>
        /// 字体名称
        /// </summary>
        [XmlAttribute]
        public string Sname { get; set; }
        /// <summary>
        /// 字体大小
        /// </summary>
        [XmlAttribute]
        public string Ssize { get; set; }
        /// <summary>
        /// 是否自动保存
        /// </summary>
        [XmlAttribute]
        public bool AutoSave { get; set; }
        /// <summary>
        /// 自动保存间隔(毫秒)
        /// </summary>
        [XmlAttribute]
        public int AutoTime { get; set; }
        /// <summary>
        /// 记忆库匹配率
        /// </summary>
        [XmlAttribute]
        public int MatchPercent { get; set; }
        /// <summary>
        /// 记忆库最多显示条数
        /// </summary>
        [XmlAttribute]
        public int Maximum { get; set; }
        /// <summary>
        /// 句首自动大写
        /// </summary>
        [XmlAttribute]
        public bool IsAutoUpper { get; set; }
    }

    /// <summary>
    /// 界面与快捷键设置列表
    /// </summary>
    public class LstLangConfig
    {
        public List<LangConfig> LangConfig { get; set; } = new List<LangConfig>();
    }

    /// <summary>
    /// 界面与快捷键设置
    /// </summary>
    public class LangConfig
    {
        /// <summary>
        /// 用户名
        /// </summary>
        [XmlAttribute]
        public string username { get; set; }
        /// <summary>
        /// 复制原文快捷键,如"Ctrl+Shift+X"
        /// </summary>
        [XmlAttribute]
        public string CopySouWord { get; set; }
        /// <summary>
        /// 清空译文快捷键
        /// </summary>
        [XmlAttribute]
        public string ClearTranWord { get; set; }
        /// <summary>
        /// 快速查找快捷键
        /// </summary>
        [XmlAttribute]
        public string QuickSearch { get; set; }
        /// <summary>
        /// 网站检索快捷键
        /// </summary>
        [XmlAttribute]
        public string WebSearch { get; set; }
        /// <summary>
        /// 相关搜索快捷键
        /// </summary>
        [XmlAttribute]
        public string RelatedSearch { get; set; }
        /// <summary>
        /// 添加术语快捷键
        /// </summary>
        [XmlAttribute]
        public string AddTerm { get; set; }
        /// <summary>
        /// 有道翻译快捷键
        /// </summary>
        [XmlAttribute]
        public string YouDaoTranslation { get; set; }
        /// <summary>
        /// 必应翻译快捷键
        /// </summary>
        [XmlAttribute]
        public string BingTranslation { get; set; }
        /// <summary>
        /// 百度翻译快捷键
        /// </summary>
        [XmlAttribute]
        public string BaiduTranslation { get; set; }
        /// <summary>
        /// 插入翻译记忆快捷键
        /// </summary>
        [XmlAttribute]
        public string GetMemByNum { get; set; }
        /// <summary>
        /// 另存为快捷键
        /// </summary>
        [XmlAttribute]
        public string ExporFile { get; set; }
        /// <summary>
        /// 项目路径
        /// </summary>
        [XmlAttribute]
        public string ProjecPpath { get; set; }
        /// <summary>
        /// 记忆库路径
        /// </summary>
        [XmlAttribute]
        public string MemoryPath { get; set; }
        /// <summary>
        /// 术语库路径
        /// </summary>
        [XmlAttribute]
        public string TerminologyPath { get; set; }
        /// <summary>
        /// 字体名称
        /// </summary>
        [XmlAttribute]
        public string FName { get; set; }
        /// <summary>
        /// 字体大小
        /// </summary>
        [XmlAttribute]
        public string FSize { get; set; }
        /// <summary>
        /// 下方面板高度,0为默认
        /// </summary>
        [XmlAttribute]
        public int UnderHigh { get; set; }
        /// <summary>
        /// 左侧面板宽度
        /// </summary>
        [XmlAttribute]
        public int leftWide { get; set; }
        /// <summary>
        /// 工作项状态
        /// </summary>
        [XmlAttribute]
        public string Workitem { get; set; }
        /// <summary>
        /// 预翻译接口名
        /// </summary>
        [XmlAttribute]
        public string APIName { get; set; }
        /// <summary>
        /// 预翻译接口密码
        /// </summary>
        [XmlAttribute]
        public string APIPassword { get; set; }
        /// <summary>
        /// 预翻译接口类型
        /// </summary>
        [XmlAttribute]
        public string type { get; set; }
    }

    /// <summary>
    /// 默认语言对(新建项目时读写 //Language 的属性)
    /// </summary>
    public class Language
    {
        /// <summary>
        /// 源语言
        /// </summary>
        [XmlAttribute]
        public string sourceLanguage { get; set; }
        /// <summary>
        /// 目标语言
        /// </summary>
        [XmlAttribute]
        public string targetLangage { get; set; }
    }

    /// <summary>
    /// 机器翻译设置
    /// </summary>
    public class MTConfigs
    {
        /// <summary>
        /// 是否启用机器翻译
        /// </summary>
        [XmlAttribute]
        public bool IsEnableAllMt { get; set; }

        /// <summary>
        /// 各翻译接口的设置
        /// </summary>
        public List<MTConfig> MTConfig { get; set; } = new List<MTConfig>();
    }

    /// <summary>
    /// 一个机器翻译接口的设置
    /// </summary>
    public class MTConfig
    {
        /// <summary>
        /// 接口类型:YouDao、Bing、Baidu
        /// </summary>
        [XmlAttribute]
        public string ApiTypeName { get; set; }
        /// <summary>
        /// 接口账号
        /// </summary>
        [XmlAttribute]
        public string ApiName { get; set; }
        /// <summary>
        /// 接口密码
        /// </summary>
        [XmlAttribute]
        public string ApiPassword { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        [XmlAttribute]
        public bool IsEnable { get; set; }
    }
}
