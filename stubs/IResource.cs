// Stand-in for PrimaryInterOp.kukainterfaces.IResource, from the controller's interop assemblies: the member that CUsrStatKeyBarCtlClass implements.
namespace PrimaryInterOp.kukainterfaces
{
    public interface IResource
    {
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetConnect([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strClientName);
    }
}
