// Stand-in for InterOp.LandaliaForm.CUsrStatKey, from the controller's interop assemblies: a key, handed on as an interface; no file here calls its members.
namespace InterOp.LandaliaForm
{
    public interface CUsrStatKey
    {
    }
}
