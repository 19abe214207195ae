/*
 * Joins the _CAsyncVarsAdapter methods and the __CAsyncVarsAdapter_Event events in one interface,
 * and its CoClass attribute lets new CAsyncVarsAdapter() create a CAsyncVarsAdapterClass.
 */
namespace InterOp.NewUserKeyBar
{
    [global::System.Runtime.InteropServices.Guid("D6038EE4-B521-4A58-A6C4-D8C078894459")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(global::InterOp.NewUserKeyBar.CAsyncVarsAdapterClass))]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface CAsyncVarsAdapter : global::InterOp.NewUserKeyBar._CAsyncVarsAdapter, global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_Event
    {
    }
}
