/*
 * Presents the three __NewUserKeyBar source calls as .NET events, and the runtime routes adding
 * and removing handlers through __NewUserKeyBar_EventProvider. Each event keeps the name of its
 * source method, and its handler takes the same parameters.
 */
namespace InterOp.NewUserKeyBar
{
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(global::InterOp.NewUserKeyBar.__NewUserKeyBar), typeof(global::InterOp.NewUserKeyBar.__NewUserKeyBar_EventProvider))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public interface __NewUserKeyBar_Event
    {
        event global::InterOp.NewUserKeyBar.__NewUserKeyBar_CheckModulProcEventHandler CheckModulProc;
        
        event global::InterOp.NewUserKeyBar.__NewUserKeyBar_EnableModulProcEventHandler EnableModulProc;
        
        event global::InterOp.NewUserKeyBar.__NewUserKeyBar_InitOKEventHandler InitOK;
    }
}
