/*
 * Presents the four source calls of __CAsyncVarsAdapter as .NET events. The ComEventInterface
 * attribute names __CAsyncVarsAdapter_EventProvider, which the runtime uses to carry out adding
 * and removing handlers, so subscribing goes through that provider instead of storing a delegate
 * field.
 */
namespace InterOp.NewUserKeyBar
{
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter), typeof(global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_EventProvider))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public interface __CAsyncVarsAdapter_Event
    {
        event global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_OnModeOpEventHandler OnModeOp;
        
        event global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_OnDrivesOkEventHandler OnDrivesOk;
        
        event global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_OnProstate0EventHandler OnProstate0;
        
        event global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_OnProState1EventHandler OnProState1;
    }
}
