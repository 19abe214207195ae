// Stand-in for PrimaryInterOp.Cross3Krc.ICKCallbackVar, from the controller's interop assemblies: the members that CAsyncVarsAdapterClass implements.
namespace PrimaryInterOp.Cross3Krc
{
    /// <summary>
    /// No [ComImport] or [Guid], which interop-assembly interfaces carry, so its Type.GUID is
    /// generated, not the IID.
    /// </summary>
    public interface ICKCallbackVar
    {
        void OnShowVar([global::System.Runtime.InteropServices.In] int nID, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrVal);
        
        void OnSetVar([global::System.Runtime.InteropServices.In] int nID);
        
        void OnSetInfo([global::System.Runtime.InteropServices.In] int nID, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrVal);
        
        void OnShowMultiVar([global::System.Runtime.InteropServices.In] int nID, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varVals);
        
        void OnSetMultiVar([global::System.Runtime.InteropServices.In] int nID);
    }
}
