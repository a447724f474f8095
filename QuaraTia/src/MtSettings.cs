namespace QuaraTia
{
    /// <summary>
    /// 一个机器翻译接口的设置（选项窗口按接口类型 YouDao、Bing、Baidu 存放）
    /// </summary>
    public class MtSettings
    {
        /// <summary>
        /// 接口账号
        /// </summary>
        public string ApiName { get; set; }

        /// <summary>
        /// 接口密码
        /// </summary>
        public string ApiPassword { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnable { get; set; }
    }
}
