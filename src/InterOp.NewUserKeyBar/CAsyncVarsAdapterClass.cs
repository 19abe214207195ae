/*
 * Declares a COM class that the runtime binds to an unmanaged object. Every method and event
 * accessor is extern with InternalCall and has no managed body, so each call goes straight to the
 * COM object. Besides its own adapter interfaces, the class claims two callback interfaces,
 * IKCallbackError and ICKCallbackVar. The unmanaged side uses these to hand over errors, dialogs
 * and variable values keyed by an integer nID. Its four events belong to the __CAsyncVarsAdapter
 * source interface named in ComSourceInterfaces. That is the same interface whose GUID the event
 * provider in this namespace looks up, and whose methods the sink helper implements.
 */
namespace InterOp.NewUserKeyBar
{
    [global::System.Runtime.InteropServices.Guid("A39F6FE1-CE52-450A-80DB-14493EC94DC2")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("InterOp.NewUserKeyBar.__CAsyncVarsAdapter\0\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImport()]
    public partial class CAsyncVarsAdapterClass : global::InterOp.NewUserKeyBar._CAsyncVarsAdapter, global::InterOp.NewUserKeyBar.CAsyncVarsAdapter, global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_Event, global::PrimaryInterOp.Cross3Krc.IKCallbackError, global::PrimaryInterOp.Cross3Krc.ICKCallbackVar
    {
        /// <summary>
        /// The DispId fixes the dispatch identifier that late-bound callers use to reach this
        /// member, so it must match the one the COM object publishes for it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809345)]
        public virtual extern void DoStop();
        
        /// <summary>
        /// Like DoStop, this takes no arguments and returns nothing, so a failure reported by the
        /// COM object shows up only as an exception thrown from the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809346)]
        public virtual extern void DoStart();
        
        /// <summary>
        /// strVal is marshalled as a BSTR in both directions. The string is sent to the COM object,
        /// and after the call the caller's variable holds whatever string came back, so callers
        /// must not assume it is unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809349)]
        public virtual extern void FireOnModeOP([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.OutAttribute()] ref string strVal);
        
        /// <summary>
        /// Same in-and-out BSTR contract as FireOnModeOP; pass a variable whose value may be
        /// replaced.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809350)]
        public virtual extern void FireOnDrivesOk([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.OutAttribute()] ref string strVal);
        
        /// <summary>
        /// Same in-and-out BSTR contract as the other Fire methods.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809351)]
        public virtual extern void FireOnProState0([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.OutAttribute()] ref string strVal);
        
        /// <summary>
        /// Same in-and-out BSTR contract as FireOnProState0; the two differ only in name and
        /// DispId.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809352)]
        public virtual extern void FireOnProState1([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.OutAttribute()] ref string strVal);
        
        /// <summary>
        /// pErrorData is passed by reference, avoiding a copy of the TKMessage structure. It is
        /// marked In only, so the marshaller treats it as input to this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnError([global::System.Runtime.InteropServices.In] int nID, [global::System.Runtime.InteropServices.In] ref global::PrimaryInterOp.Cross3Krc.TKMessage pErrorData);
        
        /// <summary>
        /// Same shape as OnError but carries a TKDialog structure; nID again tells calls apart.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnDialog([global::System.Runtime.InteropServices.In] int nID, [global::System.Runtime.InteropServices.In] ref global::PrimaryInterOp.Cross3Krc.TKDialog pDialogData);
        
        /// <summary>
        /// bstrVal is a one-way BSTR input; unlike the Fire methods, nothing is returned through
        /// it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnShowVar([global::System.Runtime.InteropServices.In] int nID, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrVal);
        
        /// <summary>
        /// Carries only the identifier and no value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnSetVar([global::System.Runtime.InteropServices.In] int nID);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnSetInfo([global::System.Runtime.InteropServices.In] int nID, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrVal);
        
        /// <summary>
        /// varVals is marshalled as a VARIANT, because UnmanagedType.Struct on an object means a
        /// VARIANT. It may therefore hold an array or any other variant type, and the receiver must
        /// check its runtime type before use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnShowMultiVar([global::System.Runtime.InteropServices.In] int nID, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varVals);
        
        /// <summary>
        /// Like OnSetVar, only the identifier is passed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnSetMultiVar([global::System.Runtime.InteropServices.In] int nID);
        
        /// <summary>
        /// Handlers for this and the other three events receive their value by ref through the sink
        /// helper. A value a handler writes can therefore flow back to the side that raised the
        /// event.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_OnModeOpEventHandler OnModeOp;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_OnDrivesOkEventHandler OnDrivesOk;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_OnProstate0EventHandler OnProstate0;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_OnProState1EventHandler OnProState1;
    }
}
