// Stand-in for the native event-configuration server's connection points, the only part of that
// server the event relays call. It is not the server: it keeps the sinks advised at each point and
// lets its caller reach them, which is how the server calls them when it raises an event.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TCEVENTCONFIGLib.Stubs
{
    public sealed class ConnectionPointContainerStub : IConnectionPointContainer
    {
        private readonly Dictionary<Guid, ConnectionPointStub> m_Points = new Dictionary<Guid, ConnectionPointStub>();

        /// <summary>
        /// The points handed out so far, by the IID they were asked for.
        /// </summary>
        public IReadOnlyDictionary<Guid, ConnectionPointStub> Points => m_Points;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!m_Points.TryGetValue(riid, out ConnectionPointStub point))
            {
                point = new ConnectionPointStub();
                m_Points.Add(riid, point);
            }
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
    }

    public sealed class ConnectionPointStub : IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Dictionary<int, object> m_Sinks = new Dictionary<int, object>();
        private int m_LastCookie;

        /// <summary>
        /// The sinks advised here, by their cookie.
        /// </summary>
        public IReadOnlyDictionary<int, object> Sinks => m_Sinks;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_LastCookie;
            m_Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!m_Sinks.Remove(dwCookie))
            {
                throw new COMException("No connection has this cookie.", CONNECT_E_NOCONNECTION);
            }
        }

        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
