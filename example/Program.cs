// The library's example: it does the COM runtime's part for the control's events against the connection-point stand-in in stubs/,
// then raises each non-blank line "<event> <values>" of standard input, and every handler prints the event's name and the values it got.
namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            // The container plays the control's object: both providers below get the same one, and
            // FindConnectionPoint gives each source interface GUID its own connection point,
            // created on first request and reused afterwards.
            global::Stubs.ConnectionPointContainer l_Source = new global::Stubs.ConnectionPointContainer();
            // Raise below reaches these handlers only through sinks on the connection point for
            // the matching source interface.
            global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_Event l_Adapter = CreateProvider<global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_Event>(l_Source);
            global::InterOp.NewUserKeyBar.__NewUserKeyBar_Event l_KeyBar = CreateProvider<global::InterOp.NewUserKeyBar.__NewUserKeyBar_Event>(l_Source);
            l_Adapter.OnModeOp += (ref global::InterOp.LandaliaForm.USKB_MODE_OP value) => global::System.Console.WriteLine("OnModeOp " + value);
            l_Adapter.OnDrivesOk += (ref bool value) => global::System.Console.WriteLine("OnDrivesOk " + value);
            l_Adapter.OnProstate0 += (ref global::InterOp.LandaliaForm.USKB_PRO_STATE value) => global::System.Console.WriteLine("OnProstate0 " + value);
            l_Adapter.OnProState1 += (ref global::InterOp.LandaliaForm.USKB_PRO_STATE value) => global::System.Console.WriteLine("OnProState1 " + value);
            // modulProcId arrives as a short; casting it back to MODUL_PROC_ID makes the printout
            // show the member name, or the bare number when no member has that value.
            l_KeyBar.CheckModulProc += (modulProcId, value) => global::System.Console.WriteLine("CheckModulProc " + (global::InterOp.NewUserKeyBar.MODUL_PROC_ID) modulProcId + " " + value);
            l_KeyBar.EnableModulProc += (modulProcId, value) => global::System.Console.WriteLine("EnableModulProc " + (global::InterOp.NewUserKeyBar.MODUL_PROC_ID) modulProcId + " " + value);
            l_KeyBar.InitOK += ok => global::System.Console.WriteLine("InitOK " + ok);
            string l_Line;
            // ReadLine returns null at end of input, which ends the loop and leads to disposing
            // both providers.
            while ((l_Line = global::System.Console.ReadLine()) != null)
            {
                // Only spaces separate words and empty entries are dropped, so "InitOK   true"
                // gives ["InitOK", "true"] and a line of spaces gives no words and is skipped.
                string[] l_Words = l_Line.Split(' ', global::System.StringSplitOptions.RemoveEmptyEntries);
                if (l_Words.Length == 0)
                {
                    continue;
                }
                switch (l_Words[0])
                {
                    case "OnModeOp":
                        // Enum.Parse takes a member name (case-sensitive) or a number; a bad name
                        // throws ArgumentException and a missing word IndexOutOfRangeException,
                        // and nothing catches either, so one bad line ends the program.
                        global::InterOp.LandaliaForm.USKB_MODE_OP l_Mode = global::System.Enum.Parse<global::InterOp.LandaliaForm.USKB_MODE_OP>(l_Words[1]);
                        // The captured local is passed by ref, so a handler's write-back would
                        // land in l_Mode; with no advised sink Raise does nothing.
                        l_Source.Raise<global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter>(sink => sink.OnModeOp(ref l_Mode));
                        break;
                    case "OnDrivesOk":
                        // bool.Parse accepts "true" or "false" in any letter case and throws
                        // FormatException for anything else.
                        bool l_DrivesOk = bool.Parse(l_Words[1]);
                        l_Source.Raise<global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter>(sink => sink.OnDrivesOk(ref l_DrivesOk));
                        break;
                    case "OnProstate0":
                        global::InterOp.LandaliaForm.USKB_PRO_STATE l_ProState0 = global::System.Enum.Parse<global::InterOp.LandaliaForm.USKB_PRO_STATE>(l_Words[1]);
                        l_Source.Raise<global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter>(sink => sink.OnProstate0(ref l_ProState0));
                        break;
                    case "OnProState1":
                        global::InterOp.LandaliaForm.USKB_PRO_STATE l_ProState1 = global::System.Enum.Parse<global::InterOp.LandaliaForm.USKB_PRO_STATE>(l_Words[1]);
                        l_Source.Raise<global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter>(sink => sink.OnProState1(ref l_ProState1));
                        break;
                    case "CheckModulProc":
                        // The enum name is parsed and narrowed to short, the type the source
                        // interface's method takes; the third word must parse as a bool.
                        l_Source.Raise<global::InterOp.NewUserKeyBar.__NewUserKeyBar>(sink => sink.CheckModulProc((short) global::System.Enum.Parse<global::InterOp.NewUserKeyBar.MODUL_PROC_ID>(l_Words[1]), bool.Parse(l_Words[2])));
                        break;
                    case "EnableModulProc":
                        l_Source.Raise<global::InterOp.NewUserKeyBar.__NewUserKeyBar>(sink => sink.EnableModulProc((short) global::System.Enum.Parse<global::InterOp.NewUserKeyBar.MODUL_PROC_ID>(l_Words[1]), bool.Parse(l_Words[2])));
                        break;
                    case "InitOK":
                        l_Source.Raise<global::InterOp.NewUserKeyBar.__NewUserKeyBar>(sink => sink.InitOK(bool.Parse(l_Words[1])));
                        break;
                    default:
                        global::System.Console.WriteLine("unknown event " + l_Words[0]);
                        break;
                }
            }
            ((global::System.IDisposable) l_Adapter).Dispose();
            ((global::System.IDisposable) l_KeyBar).Dispose();
        }
        
        // As the COM runtime does: the provider named by the event interface's [ComEventInterface], given the control's object.
        private static T CreateProvider<T>(global::Stubs.ConnectionPointContainer source)
        {
            // GetCustomAttribute returns null when T has no [ComEventInterface], and reading
            // EventProvider on the next line then throws.
            global::System.Runtime.InteropServices.ComEventInterfaceAttribute l_Attribute = (global::System.Runtime.InteropServices.ComEventInterfaceAttribute) global::System.Attribute.GetCustomAttribute(typeof(T), typeof(global::System.Runtime.InteropServices.ComEventInterfaceAttribute));
            // Instance | Public | NonPublic lets a non-public constructor taking the container be
            // found; the provider receives the container as its only argument.
            return (T) global::System.Activator.CreateInstance(l_Attribute.EventProvider, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new object[] { source }, null);
        }
    }
}
