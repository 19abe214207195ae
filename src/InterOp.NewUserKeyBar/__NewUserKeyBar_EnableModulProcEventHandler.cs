/*
 * Handler for EnableModulProc, which takes the short id and its flag.
 */
namespace InterOp.NewUserKeyBar
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __NewUserKeyBar_EnableModulProcEventHandler(short modulProcId, bool value);
}
