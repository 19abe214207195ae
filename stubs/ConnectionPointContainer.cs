// Stand-in for the NewUserKeyBar control's COM object as an event source (Windows only): one connection point for each IID asked for,
// and Raise<T> calls an event on every sink advised for the source interface T, as the control does when it fires one.
namespace Stubs
{
    public sealed class ConnectionPointContainer : global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
    {
        public void FindConnectionPoint(ref global::System.Guid riid, out global::System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP)
        {
            global::Stubs.ConnectionPoint l_ConnectionPoint;
            if (!m_ConnectionPoints.TryGetValue(riid, out l_ConnectionPoint))
            {
                l_ConnectionPoint = new global::Stubs.ConnectionPoint();
                m_ConnectionPoints.Add(riid, l_ConnectionPoint);
            }
            ppCP = l_ConnectionPoint;
        }
        
        public void EnumConnectionPoints(out global::System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints ppEnum)
        {
            throw new global::System.NotImplementedException();
        }
        
        public void Raise<T>(global::System.Action<T> raise)
        {
            global::Stubs.ConnectionPoint l_ConnectionPoint;
            if (m_ConnectionPoints.TryGetValue(typeof(T).GUID, out l_ConnectionPoint))
            {
                foreach (object l_Sink in new global::System.Collections.Generic.List<object>(l_ConnectionPoint.m_Sinks.Values))
                {
                    raise((T) l_Sink);
                }
            }
        }
        
        private readonly global::System.Collections.Generic.Dictionary<global::System.Guid, global::Stubs.ConnectionPoint> m_ConnectionPoints = new global::System.Collections.Generic.Dictionary<global::System.Guid, global::Stubs.ConnectionPoint>();
    }
}
