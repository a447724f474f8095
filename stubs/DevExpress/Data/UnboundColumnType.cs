// Stand-in for DevExpress: DevExpress.Data, written from the program's calls (only the unbound column type is used).
namespace DevExpress.Data
{
    /// <summary>Type of an unbound grid column's values; anything but Bound makes the column keep its own values.</summary>
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}
