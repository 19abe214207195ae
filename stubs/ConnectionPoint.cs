// Stand-in for one connection point of the NewUserKeyBar control's COM object (Windows only): it keeps the sinks advised to one source interface.
namespace Stubs
{
    internal sealed class ConnectionPoint : global::System.Runtime.InteropServices.ComTypes.IConnectionPoint
    {
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_LastCookie;
            m_Sinks.Add(pdwCookie, pUnkSink);
        }
        
        public void Unadvise(int dwCookie)
        {
            // Ignores an unknown cookie, where COM returns CONNECT_E_NOCONNECTION.
            m_Sinks.Remove(dwCookie);
        }
        
        public void GetConnectionInterface(out global::System.Guid pIID)
        {
            // Throws here, unlike COM, which returns the source interface IID.
            throw new global::System.NotImplementedException();
        }
        
        public void GetConnectionPointContainer(out global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer ppCPC)
        {
            throw new global::System.NotImplementedException();
        }
        
        public void EnumConnections(out global::System.Runtime.InteropServices.ComTypes.IEnumConnections ppEnum)
        {
            throw new global::System.NotImplementedException();
        }
        
        internal readonly global::System.Collections.Generic.Dictionary<int, object> m_Sinks = new global::System.Collections.Generic.Dictionary<int, object>();
        
        private int m_LastCookie;
    }
}
