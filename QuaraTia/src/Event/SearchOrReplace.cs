namespace QuaraTia.Event
{
    /// <summary>
    /// 查找替换窗口打开时显示的页:查找或替换
    /// </summary>
    public enum SearchOrReplace
    {
        FindText,
        ReplaceText
    }
}
