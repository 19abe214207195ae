/*
 * Maps the three .NET events CheckModulProc, EnableModulProc and InitOK onto the connection point
 * of the __NewUserKeyBar source interface. Adding a handler wraps it in its own
 * __NewUserKeyBar_SinkHelper, advises that helper and records it with its cookie in a list shared
 * by all three events. Removing a handler finds the first helper holding an equal delegate,
 * detaches it, and frees the connection point once the list had only that one helper. Dispose
 * detaches whatever is left. Every path locks on the instance.
 */
namespace InterOp.NewUserKeyBar
{
    internal sealed partial class __NewUserKeyBar_EventProvider : global::InterOp.NewUserKeyBar.__NewUserKeyBar_Event, global::System.IDisposable
    {
        /// <summary>
        /// The lookup happens on the first add rather than in the constructor, so building the
        /// provider makes no COM call.
        /// </summary>
        public void add_CheckModulProc(global::InterOp.NewUserKeyBar.__NewUserKeyBar_CheckModulProcEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                global::InterOp.NewUserKeyBar.__NewUserKeyBar_SinkHelper l___NewUserKeyBar_SinkHelper = new global::InterOp.NewUserKeyBar.__NewUserKeyBar_SinkHelper();
                int l_dwCookie = 0;
                // The helper is advised before its delegate is assigned, and the sink helper's
                // null check guards every call. If Advise throws, the helper is never listed.
                m_ConnectionPoint.Advise(l___NewUserKeyBar_SinkHelper, out l_dwCookie);
                l___NewUserKeyBar_SinkHelper.m_dwCookie = l_dwCookie;
                l___NewUserKeyBar_SinkHelper.m_CheckModulProcDelegate = handler;
                // The list keeps the helper reachable from managed code and keeps its cookie for
                // later removal.
                m_aEventSinkHelpers.Add(l___NewUserKeyBar_SinkHelper);
            }
        }
        
        
        /// <summary>
        /// Delegate equality means a new delegate over the same method and target still matches an
        /// earlier subscription. Only the first match is removed per call.
        /// </summary>
        public void remove_CheckModulProc(global::InterOp.NewUserKeyBar.__NewUserKeyBar_CheckModulProcEventHandler handler)
        {
            lock (this)
            {
                // A remove before any add, or after a full release, returns quietly.
                if (m_aEventSinkHelpers == null)
                {
                    return ;
                }
                int l_i = 0;
                int l_cnt = m_aEventSinkHelpers.Count;
                if (0 < l_cnt)
                {
                    do
                    {
                        global::InterOp.NewUserKeyBar.__NewUserKeyBar_SinkHelper l___NewUserKeyBar_SinkHelper = (global::InterOp.NewUserKeyBar.__NewUserKeyBar_SinkHelper) m_aEventSinkHelpers[l_i];
                        // Helpers created for EnableModulProc or InitOK have a null CheckModulProc
                        // field, so they never match here.
                        if (l___NewUserKeyBar_SinkHelper.m_CheckModulProcDelegate != null && l___NewUserKeyBar_SinkHelper.m_CheckModulProcDelegate.Equals(handler))
                        {
                            // The entry leaves the list before Unadvise. If Unadvise throws, the
                            // list no longer holds the helper even though the COM object may still
                            // be calling it.
                            m_aEventSinkHelpers.RemoveAt(l_i);
                            m_ConnectionPoint.Unadvise(l___NewUserKeyBar_SinkHelper.m_dwCookie);
                            // Compares against the count taken before removal. For example, l_cnt
                            // 2 leaves one helper and keeps the connection point, while l_cnt 1
                            // means the list is now empty.
                            if (1 < l_cnt)
                            {
                                break;
                            }
                            // With no helpers left, the connection point is released and both
                            // fields are nulled. The next add therefore starts from Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        l_i++;
                    } while (l_i < l_cnt);
                }
            }
        }
        
        
        
        
        
        /// <summary>
        /// Same lazy-init, advise and record steps, with the handler in the EnableModulProc slot.
        /// </summary>
        public void add_EnableModulProc(global::InterOp.NewUserKeyBar.__NewUserKeyBar_EnableModulProcEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                global::InterOp.NewUserKeyBar.__NewUserKeyBar_SinkHelper l___NewUserKeyBar_SinkHelper = new global::InterOp.NewUserKeyBar.__NewUserKeyBar_SinkHelper();
                int l_dwCookie = 0;
                m_ConnectionPoint.Advise(l___NewUserKeyBar_SinkHelper, out l_dwCookie);
                l___NewUserKeyBar_SinkHelper.m_dwCookie = l_dwCookie;
                l___NewUserKeyBar_SinkHelper.m_EnableModulProcDelegate = handler;
                m_aEventSinkHelpers.Add(l___NewUserKeyBar_SinkHelper);
            }
        }
        
        
        /// <summary>
        /// Same search as remove_CheckModulProc, keyed on EnableModulProc. Removing the last helper
        /// frees the connection point for all three events.
        /// </summary>
        public void remove_EnableModulProc(global::InterOp.NewUserKeyBar.__NewUserKeyBar_EnableModulProcEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return ;
                }
                int l_i = 0;
                int l_cnt = m_aEventSinkHelpers.Count;
                if (0 < l_cnt)
                {
                    do
                    {
                        global::InterOp.NewUserKeyBar.__NewUserKeyBar_SinkHelper l___NewUserKeyBar_SinkHelper = (global::InterOp.NewUserKeyBar.__NewUserKeyBar_SinkHelper) m_aEventSinkHelpers[l_i];
                        if (l___NewUserKeyBar_SinkHelper.m_EnableModulProcDelegate != null && l___NewUserKeyBar_SinkHelper.m_EnableModulProcDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(l_i);
                            m_ConnectionPoint.Unadvise(l___NewUserKeyBar_SinkHelper.m_dwCookie);
                            if (1 < l_cnt)
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        l_i++;
                    } while (l_i < l_cnt);
                }
            }
        }
        
        
        
        
        
        /// <summary>
        /// Same steps for InitOK, whose handler takes a single bool.
        /// </summary>
        public void add_InitOK(global::InterOp.NewUserKeyBar.__NewUserKeyBar_InitOKEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                global::InterOp.NewUserKeyBar.__NewUserKeyBar_SinkHelper l___NewUserKeyBar_SinkHelper = new global::InterOp.NewUserKeyBar.__NewUserKeyBar_SinkHelper();
                int l_dwCookie = 0;
                m_ConnectionPoint.Advise(l___NewUserKeyBar_SinkHelper, out l_dwCookie);
                l___NewUserKeyBar_SinkHelper.m_dwCookie = l_dwCookie;
                l___NewUserKeyBar_SinkHelper.m_InitOKDelegate = handler;
                m_aEventSinkHelpers.Add(l___NewUserKeyBar_SinkHelper);
            }
        }
        
        
        /// <summary>
        /// Same search-and-release logic, keyed on the InitOK delegate.
        /// </summary>
        public void remove_InitOK(global::InterOp.NewUserKeyBar.__NewUserKeyBar_InitOKEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return ;
                }
                int l_i = 0;
                int l_cnt = m_aEventSinkHelpers.Count;
                if (0 < l_cnt)
                {
                    do
                    {
                        global::InterOp.NewUserKeyBar.__NewUserKeyBar_SinkHelper l___NewUserKeyBar_SinkHelper = (global::InterOp.NewUserKeyBar.__NewUserKeyBar_SinkHelper) m_aEventSinkHelpers[l_i];
                        if (l___NewUserKeyBar_SinkHelper.m_InitOKDelegate != null && l___NewUserKeyBar_SinkHelper.m_InitOKDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(l_i);
                            m_ConnectionPoint.Unadvise(l___NewUserKeyBar_SinkHelper.m_dwCookie);
                            if (1 < l_cnt)
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        l_i++;
                    } while (l_i < l_cnt);
                }
            }
        }
        
        
        
        
        
        /// <summary>
        /// Explicit interface events that only forward to the add_ and remove_ methods above.
        /// Callers must go through __NewUserKeyBar_Event to subscribe.
        /// </summary>
        event global::InterOp.NewUserKeyBar.__NewUserKeyBar_CheckModulProcEventHandler global::InterOp.NewUserKeyBar.__NewUserKeyBar_Event.CheckModulProc
        {
            add
            {
                add_CheckModulProc(value);
            }
            remove
            {
                remove_CheckModulProc(value);
            }
        }
        
        event global::InterOp.NewUserKeyBar.__NewUserKeyBar_EnableModulProcEventHandler global::InterOp.NewUserKeyBar.__NewUserKeyBar_Event.EnableModulProc
        {
            add
            {
                add_EnableModulProc(value);
            }
            remove
            {
                remove_EnableModulProc(value);
            }
        }
        
        event global::InterOp.NewUserKeyBar.__NewUserKeyBar_InitOKEventHandler global::InterOp.NewUserKeyBar.__NewUserKeyBar_Event.InitOK
        {
            add
            {
                add_InitOK(value);
            }
            remove
            {
                remove_InitOK(value);
            }
        }
        
        /// <summary>
        /// Stores the event source as a connection point container without contacting it. An object
        /// that is not such a container fails here with InvalidCastException.
        /// </summary>
        public __NewUserKeyBar_EventProvider(object eventSource)
        {
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) eventSource;
        }
        
        /// <summary>
        /// Looks up the connection point by the GUID of __NewUserKeyBar, the interface
        /// __NewUserKeyBar_SinkHelper implements, and starts an empty helper list.
        /// </summary>
        private void Init()
        {
            global::System.Guid l_guid = typeof(global::InterOp.NewUserKeyBar.__NewUserKeyBar).GUID;
            m_ConnectionPointContainer.FindConnectionPoint( ref l_guid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        
        /// <summary>
        /// Detaches all remaining helpers, one Unadvise per cookie, then releases the connection
        /// point. Any exception is caught and ignored.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                try
                {
                    // Both fields are null when nothing is subscribed, so there is nothing to
                    // detach.
                    if (m_ConnectionPoint != null)
                    {
                        int l_cnt = m_aEventSinkHelpers.Count;
                        for (int l_i = 0; l_i < l_cnt; l_i++)
                        {
                            global::InterOp.NewUserKeyBar.__NewUserKeyBar_SinkHelper l___NewUserKeyBar_SinkHelper = (global::InterOp.NewUserKeyBar.__NewUserKeyBar_SinkHelper) m_aEventSinkHelpers[l_i];
                            m_ConnectionPoint.Unadvise(l___NewUserKeyBar_SinkHelper.m_dwCookie);
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (global::System.Exception)
                {
                }
                // Reset outside the try, so the provider ends in the empty state even if an
                // Unadvise failed.
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
        
        
        /// <summary>
        /// Teardown followed by GC.SuppressFinalize. Calling it again only re-clears the already
        /// null fields.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
        
        
        /// <summary>
        /// Kept for the provider's lifetime so Init can run again after a release.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one __NewUserKeyBar_SinkHelper per live subscription of any of the three events;
        /// it is null once released.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// The shared connection point; non-null only while at least one subscription is advised.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
}
