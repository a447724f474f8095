namespace QuaraTia.Event {
    /// <summary>
    /// 翻译窗口的使用角色
    /// </summary>
    public enum TransLationFormType {
        Default,
        Froo,
        Student,
        Treach,
        Custom,
        Trans,
        Chi
    }
}
