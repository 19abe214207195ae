/*
 * Declares the key bar control interface by its GUID only, with no members.
 */
namespace InterOp.NewUserKeyBar
{
    [global::System.Runtime.InteropServices.Guid("485B0AA9-301D-47CC-B381-5B002ACB10D4")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface _CUsrStatKeyBarCtl
    {
    }
}
