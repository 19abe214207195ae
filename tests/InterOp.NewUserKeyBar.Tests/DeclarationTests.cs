/*
 * Checks by reflection that each coclass declared in this assembly agrees with its coclass
 * interface and with the DispIds of the interfaces it implements. For each pair, the interface's
 * [CoClass] must name the class. Each method of an interface from the class's own assembly must
 * carry the same DispId as the class method mapped to it, or both none. Every public class method
 * with a DispId must be one of those mapped implementations.
 */
namespace InterOp.NewUserKeyBar.Tests
{
    public class DeclarationTests
    {
        // The COM classes run in the control; their own code here is the declarations, which must agree with this assembly's interfaces.
        [global::Xunit.Theory]
        [global::Xunit.InlineData(typeof(global::InterOp.NewUserKeyBar.CAsyncVarsAdapterClass), typeof(global::InterOp.NewUserKeyBar.CAsyncVarsAdapter))]
        [global::Xunit.InlineData(typeof(global::InterOp.NewUserKeyBar.CUsrStatKeyBarCliClass), typeof(global::InterOp.NewUserKeyBar.CUsrStatKeyBarCli))]
        [global::Xunit.InlineData(typeof(global::InterOp.NewUserKeyBar.CUsrStatKeyBarCtlClass), typeof(global::InterOp.NewUserKeyBar.CUsrStatKeyBarCtl))]
        public void ClassAgreesWithItsInterfaces(global::System.Type coClass, global::System.Type coClassInterface)
        {
            // Without [CoClass] on the interface the cast result is null and reading CoClass
            // throws.
            global::Xunit.Assert.Equal(coClass, ((global::System.Runtime.InteropServices.CoClassAttribute) global::System.Attribute.GetCustomAttribute(coClassInterface, typeof(global::System.Runtime.InteropServices.CoClassAttribute))).CoClass);
            global::System.Collections.Generic.List<global::System.Reflection.MethodInfo> l_Implementing = new global::System.Collections.Generic.List<global::System.Reflection.MethodInfo>();
            foreach (global::System.Type l_Interface in coClass.GetInterfaces())
            {
                // Interfaces from other assemblies are not compared and their implementations are
                // not collected, so a DispId on such a method fails the Contains check below.
                if (l_Interface.Assembly != coClass.Assembly)
                {
                    continue;
                }
                global::System.Reflection.InterfaceMapping l_Map = coClass.GetInterfaceMap(l_Interface);
                for (int l_i = 0; l_i < l_Map.InterfaceMethods.Length; l_i++)
                {
                    // Index i of InterfaceMethods pairs with index i of TargetMethods; DispId 3
                    // against 4 fails, absent against absent passes.
                    global::Xunit.Assert.Equal(DispId(l_Map.InterfaceMethods[l_i]), DispId(l_Map.TargetMethods[l_i]));
                    l_Implementing.Add(l_Map.TargetMethods[l_i]);
                }
            }
            foreach (global::System.Reflection.MethodInfo l_Method in coClass.GetMethods())
            {
                if (DispId(l_Method) != null)
                {
                    global::Xunit.Assert.Contains(l_Method, l_Implementing);
                }
            }
        }
        
        private static int? DispId(global::System.Reflection.MethodInfo method)
        {
            global::System.Runtime.InteropServices.DispIdAttribute l_DispId = (global::System.Runtime.InteropServices.DispIdAttribute) global::System.Attribute.GetCustomAttribute(method, typeof(global::System.Runtime.InteropServices.DispIdAttribute));
            return l_DispId == null ? (int?) null : l_DispId.Value;
        }
    }
}
