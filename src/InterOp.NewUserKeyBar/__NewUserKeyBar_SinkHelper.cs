/*
 * Implements the __NewUserKeyBar source interface as an event sink. Each COM call is forwarded to
 * the matching delegate field, and a call is ignored when that field is null. The event provider
 * fills one field per helper, so each helper serves a single subscription.
 */
namespace InterOp.NewUserKeyBar
{
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute( global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __NewUserKeyBar_SinkHelper : global::InterOp.NewUserKeyBar.__NewUserKeyBar
    {
        /// <summary>
        /// Both arguments arrive by value, so nothing a handler changes is returned to the COM
        /// side. modulProcId is a short rather than the int underlying MODUL_PROC_ID.
        /// </summary>
        public void CheckModulProc(short modulProcId, bool value)
        {
            if (m_CheckModulProcDelegate != null)
            {
                m_CheckModulProcDelegate(modulProcId, value);
            }
        }
        
        /// <summary>
        /// Same forwarding as CheckModulProc, to the EnableModulProc delegate.
        /// </summary>
        public void EnableModulProc(short modulProcId, bool value)
        {
            if (m_EnableModulProcDelegate != null)
            {
                m_EnableModulProcDelegate(modulProcId, value);
            }
        }
        
        /// <summary>
        /// Passes the single bool straight through; without a handler the call does nothing.
        /// </summary>
        public void InitOK(bool ok)
        {
            if (m_InitOKDelegate != null)
            {
                m_InitOKDelegate(ok);
            }
        }
        
        /// <summary>
        /// Internal, so the event provider in this assembly creates helpers. Delegates stay null
        /// and the cookie stays zero until the provider assigns them after Advise.
        /// </summary>
        internal __NewUserKeyBar_SinkHelper()
        {
            m_dwCookie = 0;
            m_CheckModulProcDelegate = null;
            m_EnableModulProcDelegate = null;
            m_InitOKDelegate = null;
        }

        public __NewUserKeyBar_CheckModulProcEventHandler m_CheckModulProcDelegate ;
        public __NewUserKeyBar_EnableModulProcEventHandler m_EnableModulProcDelegate ;
        public __NewUserKeyBar_InitOKEventHandler m_InitOKDelegate ;
        /// <summary>
        /// Cookie from Advise, which the provider needs to Unadvise exactly this helper.
        /// </summary>
        public int m_dwCookie ;
    }
}
