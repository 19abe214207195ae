// Stand-in for PrimaryInterOp.Cross3Krc.TKDialog, from the controller's interop assemblies: no file here reads its fields.
namespace PrimaryInterOp.Cross3Krc
{
    public struct TKDialog
    {
    }
}
