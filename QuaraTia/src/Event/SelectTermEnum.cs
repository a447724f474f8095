namespace QuaraTia.Event {
    /// <summary>
    /// 选中的文字来自原文还是译文
    /// </summary>
    public enum SelectTermEnum {
        OriginalLanguage,
        TargetLanguage
    }
}
