// Stand-in for InterOp.LandaliaForm.USKB_PRO_STATE, from the controller's interop assemblies: the states of a robot program ($PRO_STATE).
namespace InterOp.LandaliaForm
{
    public enum USKB_PRO_STATE : int
    {
        P_FREE,
        P_RESET,
        P_ACTIVE,
        P_STOP,
        P_END,
    }
}
