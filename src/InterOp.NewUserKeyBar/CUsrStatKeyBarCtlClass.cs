/*
 * Declares a COM class whose one extern member, GetConnect, takes a client name as a BSTR and
 * returns an object marshalled from an IDispatch pointer. It also claims IResource, whose members
 * are likewise served by the COM object.
 */
namespace InterOp.NewUserKeyBar
{
    [global::System.Runtime.InteropServices.Guid("B3A0097D-A209-4576-BB03-40F2063BA788")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImport()]
    public partial class CUsrStatKeyBarCtlClass : global::InterOp.NewUserKeyBar._CUsrStatKeyBarCtl, global::InterOp.NewUserKeyBar.CUsrStatKeyBarCtl, global::PrimaryInterOp.kukainterfaces.IResource
    {
        /// <summary>
        /// The result arrives as a plain object wrapping an IDispatch pointer. Callers must cast it
        /// to a known interface or call it late-bound.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetConnect([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strClientName);
    }
}
