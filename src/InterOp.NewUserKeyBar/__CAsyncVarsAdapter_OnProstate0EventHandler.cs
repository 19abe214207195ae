/*
 * Handler for OnProstate0, which takes the USKB_PRO_STATE value by reference.
 */
namespace InterOp.NewUserKeyBar
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __CAsyncVarsAdapter_OnProstate0EventHandler(ref global::InterOp.LandaliaForm.USKB_PRO_STATE value);
}
