namespace TransmateEnterprise
{
    /// <summary>
    /// 企业版文件信息：打开文件委托 MainForm.OpenFileCreateForm 的参数，单机版调用时总是传 null。
    /// </summary>
    public class files
    {
    }

    /// <summary>
    /// 企业版项目文件信息：同上，单机版调用时总是传 null。
    /// </summary>
    public class pfiles
    {
    }
}

// Namespaces the code imports from this library without using a type of them.
namespace TransmateEnterprise.ExtensionClass { }
namespace TransmateEnterprise.CaptureHtmlTagSourceCode { }
