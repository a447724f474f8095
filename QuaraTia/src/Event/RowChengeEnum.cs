namespace QuaraTia.Event {
    /// <summary>
    /// 换行方向
    /// </summary>
    public enum RowChengeEnum {
        Next,
        UpPage
    }
}
