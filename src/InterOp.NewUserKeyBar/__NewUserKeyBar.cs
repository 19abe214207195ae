/*
 * Declares the dispatch-only, hidden source interface through which the key bar object raises
 * three notices. CheckModulProc and EnableModulProc each carry a short id and a flag, and InitOK
 * carries one flag. Calls arrive by DispId, 1 to 3, not by name.
 */
namespace InterOp.NewUserKeyBar
{
    [global::System.Runtime.InteropServices.Guid("414BD041-C4DE-450C-BDB6-E6E52BE4D192")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface __NewUserKeyBar
    {
        [global::System.Runtime.InteropServices.DispId(1)]
        void CheckModulProc(short modulProcId, bool value);
        
        [global::System.Runtime.InteropServices.DispId(2)]
        void EnableModulProc(short modulProcId, bool value);
        
        [global::System.Runtime.InteropServices.DispId(3)]
        void InitOK(bool ok);
    }
}
