// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
namespace DevExpress.Data
{
    /// <summary>The value type of a grid column that is not bound to a data field.</summary>
    public enum UnboundColumnType { String }
}
