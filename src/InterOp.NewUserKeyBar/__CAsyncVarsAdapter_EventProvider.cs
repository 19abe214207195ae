/*
 * Bridges .NET event subscriptions to a COM connection point. Each add creates a sink helper,
 * advises it on the connection point of the __CAsyncVarsAdapter source interface, and keeps it in
 * a list with its cookie. Each remove finds the helper that holds the same delegate, unadvises it
 * by cookie and drops it. The connection point is looked up on the first add and released when the
 * last helper is removed or on Dispose. After a release, the next add looks it up again. All four
 * events share the one list and connection point, and every accessor locks on the instance, so
 * adds, removes and teardown do not interleave.
 */
namespace InterOp.NewUserKeyBar
{
    internal sealed partial class __CAsyncVarsAdapter_EventProvider : global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_Event, global::System.IDisposable
    {
        /// <summary>
        /// Each subscription gets its own helper and advisement. The helper receives every event of
        /// the source interface, but only OnModeOp reaches this handler, because its other delegate
        /// fields stay null. Adding the same handler twice creates two helpers, so the handler then
        /// runs twice per event.
        /// </summary>
        public void add_OnModeOp(global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_OnModeOpEventHandler handler)
        {
            lock (this)
            {
                // Init sets the connection point and also a new empty helper list. Removing the
                // last helper and Finalize both null these two fields again, so this check
                // recreates the list as well.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_SinkHelper l_CAsyncVarsAdapter_SinkHelper = new global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_SinkHelper();
                int l_dwCookie = 0;
                // Advise registers the helper as a sink with the COM object and returns the cookie
                // that Unadvise needs later. If Advise throws, nothing is added to the list.
                m_ConnectionPoint.Advise(l_CAsyncVarsAdapter_SinkHelper, out l_dwCookie);
                l_CAsyncVarsAdapter_SinkHelper.m_dwCookie = l_dwCookie;
                l_CAsyncVarsAdapter_SinkHelper.m_OnModeOpDelegate = handler;
                // The list holds helpers of every event kind. The remove methods tell them apart
                // by which delegate field is non-null.
                m_aEventSinkHelpers.Add(l_CAsyncVarsAdapter_SinkHelper);
            }
        }
        
        
        /// <summary>
        /// Removes at most one subscription: the first helper whose OnModeOp delegate equals
        /// handler, where delegate equality compares target and method. A handler that is not found
        /// does nothing, and so does a remove after everything was released.
        /// </summary>
        public void remove_OnModeOp(global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_OnModeOpEventHandler handler)
        {
            lock (this)
            {
                // Null when no add has run yet, or after the last helper was removed or Dispose
                // ran.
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
                        global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_SinkHelper l_CAsyncVarsAdapter_SinkHelper = (global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_SinkHelper) m_aEventSinkHelpers[l_i];
                        if (l_CAsyncVarsAdapter_SinkHelper.m_OnModeOpDelegate != null && l_CAsyncVarsAdapter_SinkHelper.m_OnModeOpDelegate.Equals(handler))
                        {
                            // The entry is taken out of the list before Unadvise. Every path after
                            // that leaves the loop at once, so l_cnt, which is now one too high,
                            // is never used to index the shorter list.
                            m_aEventSinkHelpers.RemoveAt(l_i);
                            m_ConnectionPoint.Unadvise(l_CAsyncVarsAdapter_SinkHelper.m_dwCookie);
                            // l_cnt is the count before the removal. For example, with 3 helpers 2
                            // remain and the connection point stays. With 1 helper this was the
                            // last, so the connection point is released and both fields are
                            // cleared.
                            if (1 < l_cnt)
                            {
                                break;
                            }
                            // Drops the runtime's reference to the connection point; the next add
                            // goes through Init again.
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
        /// Same pattern as add_OnModeOp, storing the handler in the OnDrivesOk slot of a fresh
        /// helper.
        /// </summary>
        public void add_OnDrivesOk(global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_OnDrivesOkEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_SinkHelper l_CAsyncVarsAdapter_SinkHelper = new global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_SinkHelper();
                int l_dwCookie = 0;
                m_ConnectionPoint.Advise(l_CAsyncVarsAdapter_SinkHelper, out l_dwCookie);
                l_CAsyncVarsAdapter_SinkHelper.m_dwCookie = l_dwCookie;
                l_CAsyncVarsAdapter_SinkHelper.m_OnDrivesOkDelegate = handler;
                m_aEventSinkHelpers.Add(l_CAsyncVarsAdapter_SinkHelper);
            }
        }
        
        
        /// <summary>
        /// Matches only on the OnDrivesOk field. A helper created for another event is skipped even
        /// if it wraps the same method, because its OnDrivesOk field is null.
        /// </summary>
        public void remove_OnDrivesOk(global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_OnDrivesOkEventHandler handler)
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
                        global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_SinkHelper l_CAsyncVarsAdapter_SinkHelper = (global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_SinkHelper) m_aEventSinkHelpers[l_i];
                        // The null check comes first, so helpers created for the other three
                        // events never reach Equals.
                        if (l_CAsyncVarsAdapter_SinkHelper.m_OnDrivesOkDelegate != null && l_CAsyncVarsAdapter_SinkHelper.m_OnDrivesOkDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(l_i);
                            m_ConnectionPoint.Unadvise(l_CAsyncVarsAdapter_SinkHelper.m_dwCookie);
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
        /// Same lazy-init, advise and record steps, storing the handler in the OnProstate0 slot.
        /// </summary>
        public void add_OnProstate0(global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_OnProstate0EventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_SinkHelper l_CAsyncVarsAdapter_SinkHelper = new global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_SinkHelper();
                int l_dwCookie = 0;
                m_ConnectionPoint.Advise(l_CAsyncVarsAdapter_SinkHelper, out l_dwCookie);
                l_CAsyncVarsAdapter_SinkHelper.m_dwCookie = l_dwCookie;
                l_CAsyncVarsAdapter_SinkHelper.m_OnProstate0Delegate = handler;
                m_aEventSinkHelpers.Add(l_CAsyncVarsAdapter_SinkHelper);
            }
        }
        
        
        /// <summary>
        /// Same search-and-release logic as remove_OnModeOp, keyed on the OnProstate0 delegate.
        /// </summary>
        public void remove_OnProstate0(global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_OnProstate0EventHandler handler)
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
                        global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_SinkHelper l_CAsyncVarsAdapter_SinkHelper = (global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_SinkHelper) m_aEventSinkHelpers[l_i];
                        if (l_CAsyncVarsAdapter_SinkHelper.m_OnProstate0Delegate != null && l_CAsyncVarsAdapter_SinkHelper.m_OnProstate0Delegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(l_i);
                            m_ConnectionPoint.Unadvise(l_CAsyncVarsAdapter_SinkHelper.m_dwCookie);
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
        /// Same steps again for OnProState1. Note the capital S, which differs from OnProstate0
        /// throughout the source interface.
        /// </summary>
        public void add_OnProState1(global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_OnProState1EventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_SinkHelper l_CAsyncVarsAdapter_SinkHelper = new global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_SinkHelper();
                int l_dwCookie = 0;
                m_ConnectionPoint.Advise(l_CAsyncVarsAdapter_SinkHelper, out l_dwCookie);
                l_CAsyncVarsAdapter_SinkHelper.m_dwCookie = l_dwCookie;
                l_CAsyncVarsAdapter_SinkHelper.m_OnProState1Delegate = handler;
                m_aEventSinkHelpers.Add(l_CAsyncVarsAdapter_SinkHelper);
            }
        }
        
        
        /// <summary>
        /// Same search-and-release logic, keyed on the OnProState1 delegate. Removing the last
        /// helper of any kind releases the connection point shared by all four events.
        /// </summary>
        public void remove_OnProState1(global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_OnProState1EventHandler handler)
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
                        global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_SinkHelper l_CAsyncVarsAdapter_SinkHelper = (global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_SinkHelper) m_aEventSinkHelpers[l_i];
                        if (l_CAsyncVarsAdapter_SinkHelper.m_OnProState1Delegate != null && l_CAsyncVarsAdapter_SinkHelper.m_OnProState1Delegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(l_i);
                            m_ConnectionPoint.Unadvise(l_CAsyncVarsAdapter_SinkHelper.m_dwCookie);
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
        /// The events are implemented explicitly, so they are reachable only through
        /// __CAsyncVarsAdapter_Event. Each accessor forwards to the matching add_ or remove_
        /// method, which does the locking.
        /// </summary>
        event global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_OnModeOpEventHandler global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_Event.OnModeOp
        {
            add
            {
                add_OnModeOp(value);
            }
            remove
            {
                remove_OnModeOp(value);
            }
        }
        
        event global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_OnDrivesOkEventHandler global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_Event.OnDrivesOk
        {
            add
            {
                add_OnDrivesOk(value);
            }
            remove
            {
                remove_OnDrivesOk(value);
            }
        }
        
        event global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_OnProstate0EventHandler global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_Event.OnProstate0
        {
            add
            {
                add_OnProstate0(value);
            }
            remove
            {
                remove_OnProstate0(value);
            }
        }
        
        event global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_OnProState1EventHandler global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_Event.OnProState1
        {
            add
            {
                add_OnProState1(value);
            }
            remove
            {
                remove_OnProState1(value);
            }
        }
        
        /// <summary>
        /// Only stores the source as a connection point container; no COM lookup happens until the
        /// first add. A source that does not implement IConnectionPointContainer makes this cast
        /// throw InvalidCastException.
        /// </summary>
        public __CAsyncVarsAdapter_EventProvider(object eventSource)
        {
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) eventSource;
        }
        
        /// <summary>
        /// Uses the GUID of __CAsyncVarsAdapter, the interface the sink helpers implement, so the
        /// COM object calls them through that interface. Every caller reaches this only when
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            global::System.Guid l_guid = typeof(global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter).GUID;
            m_ConnectionPointContainer.FindConnectionPoint( ref l_guid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        
        /// <summary>
        /// Unadvises every remaining helper by its cookie and releases the connection point. The
        /// whole sequence is inside a try whose catch swallows any exception, so a failing Unadvise
        /// does not stop Dispose.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                try
                {
                    // Skips the unadvise loop when no add has happened yet or the last remove
                    // already released everything.
                    if (m_ConnectionPoint != null)
                    {
                        int l_cnt = m_aEventSinkHelpers.Count;
                        for (int l_i = 0; l_i < l_cnt; l_i++)
                        {
                            global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_SinkHelper l_CAsyncVarsAdapter_SinkHelper = (global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter_SinkHelper) m_aEventSinkHelpers[l_i];
                            m_ConnectionPoint.Unadvise(l_CAsyncVarsAdapter_SinkHelper.m_dwCookie);
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (global::System.Exception)
                {
                }
                // These fields are cleared after the catch, so even a failed teardown leaves the
                // provider in the empty state. A later add can then start over through Init.
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
        
        
        /// <summary>
        /// Runs the teardown, then calls GC.SuppressFinalize so the garbage collector skips
        /// finalization of this object. A second Dispose finds m_ConnectionPoint null and only
        /// clears the fields again.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
        
        
        /// <summary>
        /// Set once by the constructor and kept, so Init can find the connection point again after
        /// a full release.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One __CAsyncVarsAdapter_SinkHelper per live subscription across all four events. It is
        /// null whenever the connection point has been released.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// The one connection point shared by every subscription, whatever its event.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
}
