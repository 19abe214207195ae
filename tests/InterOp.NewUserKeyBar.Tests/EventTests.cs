/*
 * Drives the event providers that this assembly's event interfaces name through
 * [ComEventInterface], against the stub connection-point container in place of the control. Each
 * test makes a fresh container, builds a provider for it with CreateProvider, adds or removes
 * handlers, then raises events with Raise or counts advised sinks with CountSinks. Together they
 * expect events to reach the right handlers with values written back through ref, removing one
 * handler to drop only its sink, and Dispose to drop all sinks.
 */
namespace InterOp.NewUserKeyBar.Tests
{
    public class EventTests
    {
        // As the COM runtime does: the provider named by the event interface's [ComEventInterface], given the control's object.
        private static T CreateProvider<T>(global::Stubs.ConnectionPointContainer source)
        {
            // A null result here, when T lacks the attribute, makes the next line throw; the
            // provider is built with the container as its only constructor argument, and NonPublic
            // lets a non-public constructor be found.
            global::System.Runtime.InteropServices.ComEventInterfaceAttribute l_Attribute = (global::System.Runtime.InteropServices.ComEventInterfaceAttribute) global::System.Attribute.GetCustomAttribute(typeof(T), typeof(global::System.Runtime.InteropServices.ComEventInterfaceAttribute));
            return (T) global::System.Activator.CreateInstance(l_Attribute.EventProvider, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new object[] { source }, null);
        }
        
        /// <summary>
        /// Counts sinks advised for source interface T by raising an action that ignores the sink
        /// and only increments; it is 0 when no connection point for T's GUID has been requested
        /// yet, since Raise then calls nothing.
        /// </summary>
        private static int CountSinks<T>(global::Stubs.ConnectionPointContainer source)
        {
            int l_cnt = 0;
            source.Raise<T>(sink => l_cnt++);
            return l_cnt;
        }
        
        [global::Xunit.Fact]
        public void AsyncVarsAdapterEventsReachHandlersAndTheirValuesComeBack()
        {
            global::Stubs.ConnectionPointContainer l_Source = new global::Stubs.ConnectionPointContainer();
            global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_Event l_Events = CreateProvider<global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_Event>(l_Source);
            global::System.Collections.Generic.List<string> l_Got = new global::System.Collections.Generic.List<string>();
            // Each handler records the value it got and then overwrites it, so the assertions
            // below can tell that the ref reached the handler and came back.
            l_Events.OnModeOp += (ref global::InterOp.LandaliaForm.USKB_MODE_OP value) => { l_Got.Add("OnModeOp " + value); value = global::InterOp.LandaliaForm.USKB_MODE_OP.T2; };
            l_Events.OnDrivesOk += (ref bool value) => { l_Got.Add("OnDrivesOk " + value); value = false; };
            l_Events.OnProstate0 += (ref global::InterOp.LandaliaForm.USKB_PRO_STATE value) => { l_Got.Add("OnProstate0 " + value); value = global::InterOp.LandaliaForm.USKB_PRO_STATE.P_END; };
            l_Events.OnProState1 += (ref global::InterOp.LandaliaForm.USKB_PRO_STATE value) => { l_Got.Add("OnProState1 " + value); value = global::InterOp.LandaliaForm.USKB_PRO_STATE.P_FREE; };
            global::InterOp.LandaliaForm.USKB_MODE_OP l_Mode = global::InterOp.LandaliaForm.USKB_MODE_OP.AUT;
            bool l_DrivesOk = true;
            global::InterOp.LandaliaForm.USKB_PRO_STATE l_ProState0 = global::InterOp.LandaliaForm.USKB_PRO_STATE.P_ACTIVE;
            global::InterOp.LandaliaForm.USKB_PRO_STATE l_ProState1 = global::InterOp.LandaliaForm.USKB_PRO_STATE.P_STOP;
            // The lambda captures the local and passes it by ref, so after Raise returns l_Mode
            // holds what the handler wrote: AUT goes in, T2 comes out.
            l_Source.Raise<global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter>(sink => sink.OnModeOp(ref l_Mode));
            l_Source.Raise<global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter>(sink => sink.OnDrivesOk(ref l_DrivesOk));
            l_Source.Raise<global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter>(sink => sink.OnProstate0(ref l_ProState0));
            l_Source.Raise<global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter>(sink => sink.OnProState1(ref l_ProState1));
            // Raise calls handlers before returning, so the list follows raise order; bool prints
            // as "True".
            global::Xunit.Assert.Equal(new[] { "OnModeOp AUT", "OnDrivesOk True", "OnProstate0 P_ACTIVE", "OnProState1 P_STOP" }, l_Got);
            global::Xunit.Assert.Equal(global::InterOp.LandaliaForm.USKB_MODE_OP.T2, l_Mode);
            global::Xunit.Assert.False(l_DrivesOk);
            global::Xunit.Assert.Equal(global::InterOp.LandaliaForm.USKB_PRO_STATE.P_END, l_ProState0);
            global::Xunit.Assert.Equal(global::InterOp.LandaliaForm.USKB_PRO_STATE.P_FREE, l_ProState1);
        }
        
        [global::Xunit.Fact]
        public void NewUserKeyBarEventsReachHandlers()
        {
            global::Stubs.ConnectionPointContainer l_Source = new global::Stubs.ConnectionPointContainer();
            global::InterOp.NewUserKeyBar.__NewUserKeyBar_Event l_Events = CreateProvider<global::InterOp.NewUserKeyBar.__NewUserKeyBar_Event>(l_Source);
            global::System.Collections.Generic.List<string> l_Got = new global::System.Collections.Generic.List<string>();
            // modulProcId is the raw short, so the text shows the enum's numeric value rather than
            // its name.
            l_Events.CheckModulProc += (modulProcId, value) => l_Got.Add("CheckModulProc " + modulProcId + " " + value);
            l_Events.EnableModulProc += (modulProcId, value) => l_Got.Add("EnableModulProc " + modulProcId + " " + value);
            l_Events.InitOK += ok => l_Got.Add("InitOK " + ok);
            l_Source.Raise<global::InterOp.NewUserKeyBar.__NewUserKeyBar>(sink => sink.CheckModulProc((short) global::InterOp.NewUserKeyBar.MODUL_PROC_ID.ID_REQUIRE_KEY, true));
            l_Source.Raise<global::InterOp.NewUserKeyBar.__NewUserKeyBar>(sink => sink.EnableModulProc((short) global::InterOp.NewUserKeyBar.MODUL_PROC_ID.ID_DISABLE, false));
            l_Source.Raise<global::InterOp.NewUserKeyBar.__NewUserKeyBar>(sink => sink.InitOK(true));
            global::Xunit.Assert.Equal(new[] { "CheckModulProc 10 True", "EnableModulProc 7 False", "InitOK True" }, l_Got);
        }
        
        [global::Xunit.Fact]
        public void RemovingAHandlerUnadvisesItsSinkOnly()
        {
            global::Stubs.ConnectionPointContainer l_Source = new global::Stubs.ConnectionPointContainer();
            global::InterOp.NewUserKeyBar.__NewUserKeyBar_Event l_Events = CreateProvider<global::InterOp.NewUserKeyBar.__NewUserKeyBar_Event>(l_Source);
            int l_First = 0;
            int l_Second = 0;
            global::InterOp.NewUserKeyBar.__NewUserKeyBar_InitOKEventHandler l_FirstHandler = ok => l_First++;
            // Removing a handler that was never added must not throw and must leave no sink;
            // CountSinks then returns 0.
            l_Events.InitOK -= l_FirstHandler;
            global::Xunit.Assert.Equal(0, CountSinks<global::InterOp.NewUserKeyBar.__NewUserKeyBar>(l_Source));
            l_Events.InitOK += l_FirstHandler;
            l_Events.InitOK += ok => l_Second++;
            // Two handlers are added and the first removed; exactly one sink must remain.
            l_Events.InitOK -= l_FirstHandler;
            global::Xunit.Assert.Equal(1, CountSinks<global::InterOp.NewUserKeyBar.__NewUserKeyBar>(l_Source));
            // Only the remaining handler may run: l_First stays 0 and l_Second becomes 1.
            l_Source.Raise<global::InterOp.NewUserKeyBar.__NewUserKeyBar>(sink => sink.InitOK(true));
            global::Xunit.Assert.Equal(0, l_First);
            global::Xunit.Assert.Equal(1, l_Second);
        }
        
        [global::Xunit.Fact]
        public void DisposeUnadvisesEverySink()
        {
            global::Stubs.ConnectionPointContainer l_Source = new global::Stubs.ConnectionPointContainer();
            global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_Event l_Events = CreateProvider<global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_Event>(l_Source);
            l_Events.OnDrivesOk += (ref bool value) => { };
            l_Events.OnModeOp += (ref global::InterOp.LandaliaForm.USKB_MODE_OP value) => { };
            ((global::System.IDisposable) l_Events).Dispose();
            // Dispose alone, with no handler removed, must unadvise the sinks of both events,
            // leaving CountSinks at 0.
            global::Xunit.Assert.Equal(0, CountSinks<global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter>(l_Source));
        }
    }
}
