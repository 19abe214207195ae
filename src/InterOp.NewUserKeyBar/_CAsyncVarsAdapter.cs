/*
 * Declares the callable side of the CAsyncVarsAdapter object and shares its GUID with
 * CAsyncVarsAdapter. With no InterfaceType attribute the interface is dual, so the runtime calls
 * through vtable slots taken in declaration order, and the DispIds serve late-bound callers.
 * Moving a method or changing a number breaks the match with the COM object.
 */
namespace InterOp.NewUserKeyBar
{
    [global::System.Runtime.InteropServices.Guid("D6038EE4-B521-4A58-A6C4-D8C078894459")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface _CAsyncVarsAdapter
    {
        [global::System.Runtime.InteropServices.DispId(1610809345)]
        void DoStop();
        
        [global::System.Runtime.InteropServices.DispId(1610809346)]
        void DoStart();
        
        /// <summary>
        /// Each Fire method passes strVal as a BSTR in both directions, so the COM side may replace
        /// the caller's string. The DispIds skip two numbers after DoStart, and each must be kept
        /// exactly as it is.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809349)]
        void FireOnModeOP([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.OutAttribute()] ref string strVal);
        
        [global::System.Runtime.InteropServices.DispId(1610809350)]
        void FireOnDrivesOk([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.OutAttribute()] ref string strVal);
        
        [global::System.Runtime.InteropServices.DispId(1610809351)]
        void FireOnProState0([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.OutAttribute()] ref string strVal);
        
        [global::System.Runtime.InteropServices.DispId(1610809352)]
        void FireOnProState1([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.OutAttribute()] ref string strVal);
    }
}
