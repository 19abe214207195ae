/*
 * Handler for InitOK, which takes the single flag the source passes.
 */
namespace InterOp.NewUserKeyBar
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __NewUserKeyBar_InitOKEventHandler(bool ok);
}
