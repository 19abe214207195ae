/*
 * Exposes the _CUsrStatKeyBarCli calls under the same GUID, and its CoClass attribute makes new
 * CUsrStatKeyBarCli() create a CUsrStatKeyBarCliClass.
 */
namespace InterOp.NewUserKeyBar
{
    [global::System.Runtime.InteropServices.Guid("35AE6884-4D53-4B9F-8A2F-762C51DE30D6")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(global::InterOp.NewUserKeyBar.CUsrStatKeyBarCliClass))]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface CUsrStatKeyBarCli : global::InterOp.NewUserKeyBar._CUsrStatKeyBarCli
    {
    }
}
