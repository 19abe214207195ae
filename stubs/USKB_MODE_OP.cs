// Stand-in for InterOp.LandaliaForm.USKB_MODE_OP, from the controller's interop assemblies: the controller's operating modes ($MODE_OP).
namespace InterOp.LandaliaForm
{
    public enum USKB_MODE_OP : int
    {
        T1,
        T2,
        AUT,
        EX,
    }
}
