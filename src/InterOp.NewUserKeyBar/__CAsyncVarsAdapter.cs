/*
 * Declares the source interface that the CAsyncVarsAdapter object calls to report changes. It is
 * dispatch-only and hidden, so each call arrives through IDispatch by its DispId, 1 to 4, not by
 * name. Every event passes its value by reference, so a sink can write a value back to the caller.
 */
namespace InterOp.NewUserKeyBar
{
    [global::System.Runtime.InteropServices.Guid("85A6B882-9B58-4945-ABD3-808C84AFE1A2")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface __CAsyncVarsAdapter
    {
        [global::System.Runtime.InteropServices.DispId(1)]
        void OnModeOp(ref global::InterOp.LandaliaForm.USKB_MODE_OP value);
        
        [global::System.Runtime.InteropServices.DispId(2)]
        void OnDrivesOk(ref bool value);
        
        [global::System.Runtime.InteropServices.DispId(3)]
        void OnProstate0(ref global::InterOp.LandaliaForm.USKB_PRO_STATE value);
        
        [global::System.Runtime.InteropServices.DispId(4)]
        void OnProState1(ref global::InterOp.LandaliaForm.USKB_PRO_STATE value);
    }
}
