/*
 * Declares the client calls of the key bar object, each of which hands over one LandaliaForm
 * object by reference and returns a bool. The reference is marshalled as an interface pointer in
 * both directions, so the callee can replace the object the caller holds.
 */
namespace InterOp.NewUserKeyBar
{
    [global::System.Runtime.InteropServices.Guid("35AE6884-4D53-4B9F-8A2F-762C51DE30D6")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface _CUsrStatKeyBarCli
    {
        /// <summary>
        /// The order of these two methods fixes their vtable slots.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809354)]
        bool IUSKBClient_AddKey([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::InterOp.LandaliaForm.CUsrStatKey Key);
        
        [global::System.Runtime.InteropServices.DispId(1610809355)]
        bool IUSKBClient_AddKeyBar([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::InterOp.LandaliaForm.CUsrStatKeyBar KeyBar);
    }
}
