// Stand-in for InterOp.LandaliaForm.CUsrStatKeyBar, from the controller's interop assemblies: a key bar, handed on as an interface; no file here calls its members.
namespace InterOp.LandaliaForm
{
    public interface CUsrStatKeyBar
    {
    }
}
