/*
 * Handler for OnDrivesOk, which takes the flag by reference and may change it.
 */
namespace InterOp.NewUserKeyBar
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __CAsyncVarsAdapter_OnDrivesOkEventHandler(ref bool value);
}
