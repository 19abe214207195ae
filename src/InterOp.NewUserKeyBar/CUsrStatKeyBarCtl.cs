/*
 * Names the CUsrStatKeyBarCtlClass COM object for new CUsrStatKeyBarCtl(); it adds no calls, since
 * _CUsrStatKeyBarCtl declares none.
 */
namespace InterOp.NewUserKeyBar
{
    [global::System.Runtime.InteropServices.Guid("485B0AA9-301D-47CC-B381-5B002ACB10D4")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(global::InterOp.NewUserKeyBar.CUsrStatKeyBarCtlClass))]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface CUsrStatKeyBarCtl : global::InterOp.NewUserKeyBar._CUsrStatKeyBarCtl
    {
    }
}
