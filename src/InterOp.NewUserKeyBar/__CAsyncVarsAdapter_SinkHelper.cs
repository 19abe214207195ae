/*
 * Receives COM event calls for the __CAsyncVarsAdapter source interface and forwards each one to a
 * delegate field that the event provider fills. The provider sets just one field per helper, so a
 * helper silently drops calls for the other three events.
 */
namespace InterOp.NewUserKeyBar
{
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute( global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __CAsyncVarsAdapter_SinkHelper : global::InterOp.NewUserKeyBar.__CAsyncVarsAdapter
    {
        /// <summary>
        /// value is passed on by ref, so whatever the handler writes travels back through the ref
        /// parameter to the COM side.
        /// </summary>
        public void OnModeOp(ref global::InterOp.LandaliaForm.USKB_MODE_OP value)
        {
            if (m_OnModeOpDelegate != null)
            {
                m_OnModeOpDelegate(ref value);
            }
        }
        
        /// <summary>
        /// Same forwarding as OnModeOp with a bool; a handler can change it for the caller.
        /// </summary>
        public void OnDrivesOk(ref bool value)
        {
            if (m_OnDrivesOkDelegate != null)
            {
                m_OnDrivesOkDelegate(ref value);
            }
        }
        
        /// <summary>
        /// Forwards a USKB_PRO_STATE by ref, exactly like OnModeOp.
        /// </summary>
        public void OnProstate0(ref global::InterOp.LandaliaForm.USKB_PRO_STATE value)
        {
            if (m_OnProstate0Delegate != null)
            {
                m_OnProstate0Delegate(ref value);
            }
        }
        
        public void OnProState1(ref global::InterOp.LandaliaForm.USKB_PRO_STATE value)
        {
            if (m_OnProState1Delegate != null)
            {
                m_OnProState1Delegate(ref value);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly, such as the event provider, creates helpers.
        /// Every field starts null or zero until the provider fills the cookie and one delegate.
        /// </summary>
        internal __CAsyncVarsAdapter_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnModeOpDelegate = null;
            m_OnDrivesOkDelegate = null;
            m_OnProstate0Delegate = null;
            m_OnProState1Delegate = null;
        }

        /// <summary>
        /// Public, so the provider can assign the delegate after Advise succeeds.
        /// </summary>
        public __CAsyncVarsAdapter_OnModeOpEventHandler m_OnModeOpDelegate ;
        public __CAsyncVarsAdapter_OnDrivesOkEventHandler m_OnDrivesOkDelegate ;
        public __CAsyncVarsAdapter_OnProstate0EventHandler m_OnProstate0Delegate ;
        public __CAsyncVarsAdapter_OnProState1EventHandler m_OnProState1Delegate ;
        /// <summary>
        /// The cookie returned by Advise; the provider passes it to Unadvise to detach exactly this
        /// helper.
        /// </summary>
        public int m_dwCookie ;
    }
}
