// Stand-in for InterOp.LandaliaForm._IUSKBClient, from the controller's interop assemblies: the members that CUsrStatKeyBarCliClass implements.
namespace InterOp.LandaliaForm
{
    /// <summary>
    /// No [ComImport] or [Guid], which interop-assembly interfaces carry, so Type.GUID is
    /// generated.
    /// </summary>
    public interface _IUSKBClient
    {
        bool AddKey([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::InterOp.LandaliaForm.CUsrStatKey Key);
        
        bool AddKeyBar([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::InterOp.LandaliaForm.CUsrStatKeyBar KeyBar);
        
        void ReInitialized();
    }
}
