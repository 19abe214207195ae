// Stand-in for PrimaryInterOp.Cross3Krc.IKCallbackError, from the controller's interop assemblies: the members that CAsyncVarsAdapterClass implements.
namespace PrimaryInterOp.Cross3Krc
{
    public interface IKCallbackError
    {
        void OnError([global::System.Runtime.InteropServices.In] int nID, [global::System.Runtime.InteropServices.In] ref global::PrimaryInterOp.Cross3Krc.TKMessage pErrorData);
        
        void OnDialog([global::System.Runtime.InteropServices.In] int nID, [global::System.Runtime.InteropServices.In] ref global::PrimaryInterOp.Cross3Krc.TKDialog pDialogData);
    }
}
