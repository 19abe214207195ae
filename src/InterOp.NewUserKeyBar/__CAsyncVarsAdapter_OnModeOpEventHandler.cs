/*
 * Handler for OnModeOp, which takes the USKB_MODE_OP value by reference.
 */
namespace InterOp.NewUserKeyBar
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __CAsyncVarsAdapter_OnModeOpEventHandler(ref global::InterOp.LandaliaForm.USKB_MODE_OP value);
}
