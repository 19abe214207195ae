/*
 * Declares a COM class that passes CUsrStatKey and CUsrStatKeyBar interface references to an
 * unmanaged object and gets a bool back. All members are extern with InternalCall, so each call
 * goes straight to the COM object. The IUSKBClient_-prefixed pair carries DispIds and belongs to
 * the _IUSKBClient interface. The plain AddKey and AddKeyBar have identical signatures, and which
 * one a caller reaches depends on the interface it uses.
 */
namespace InterOp.NewUserKeyBar
{
    [global::System.Runtime.InteropServices.Guid("3FB5849D-9801-4AED-A73A-FEAADD46EF84")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImport()]
    public partial class CUsrStatKeyBarCliClass : global::InterOp.NewUserKeyBar._CUsrStatKeyBarCli, global::InterOp.NewUserKeyBar.CUsrStatKeyBarCli, global::InterOp.LandaliaForm._IUSKBClient
    {
        /// <summary>
        /// Key is marshalled as an interface pointer in both directions. After the call the
        /// caller's variable may refer to a different object supplied by the callee, so re-read it
        /// rather than keeping the earlier reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809354)]
        public virtual extern bool IUSKBClient_AddKey([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::InterOp.LandaliaForm.CUsrStatKey Key);
        
        /// <summary>
        /// Same in-and-out interface contract as IUSKBClient_AddKey, applied to a key bar.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809355)]
        public virtual extern bool IUSKBClient_AddKeyBar([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::InterOp.LandaliaForm.CUsrStatKeyBar KeyBar);
        
        /// <summary>
        /// No DispId here, so dispatch callers cannot find this member by a fixed number. Otherwise
        /// it behaves like IUSKBClient_AddKey.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool AddKey([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::InterOp.LandaliaForm.CUsrStatKey Key);
        
        /// <summary>
        /// Mirrors IUSKBClient_AddKeyBar without a DispId.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool AddKeyBar([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::InterOp.LandaliaForm.CUsrStatKeyBar KeyBar);
        
        /// <summary>
        /// Takes and returns nothing; any failure reported by the COM object surfaces as an
        /// exception from the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReInitialized();
    }
}
