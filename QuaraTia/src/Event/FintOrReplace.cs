namespace QuaraTia.Event
{
    /// <summary>
    /// 查找替换事件的操作。Fint、Find、FIND 是同一个操作(查找)的三种写法。
    /// </summary>
    public enum FintOrReplace
    {
        Fint = 0,
        Find = 0,
        FIND = 0,
        Replace,
        ReplaceAll,
        ReplaceSensitive
    }
}
