// Stand-in for the COM components' connection points: a connection point container that advises
// sinks and fires events through them, as the map and grid components would. Used by the interop
// tests and by examples/InteropEvents.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ComEventSource
{
    /// <summary>
    /// Stands in for a COM event source: a connection point container that offers the connection
    /// point of one source interface and is that connection point itself. Advise hands out cookies
    /// 1, 2, 3, ...; Raise calls every advised sink through the source interface, as the COM object
    /// would when it fires an event.
    /// </summary>
    public sealed class ConnectionPointStandIn : IConnectionPointContainer, IConnectionPoint
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        readonly Guid offered;
        int lastCookie;

        public readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();
        public readonly List<int> Unadvised = new List<int>();
        public readonly List<Guid> Asked = new List<Guid>();

        public ConnectionPointStandIn(Guid offered) { this.offered = offered; }

        public void Raise<TSource>(Action<TSource> fire)
        {
            foreach (object sink in Sinks.Values.ToList()) fire((TSource)sink);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            Asked.Add(riid);
            if (riid != offered) throw new COMException("no such connection point", CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            Unadvised.Add(dwCookie);
            Sinks.Remove(dwCookie);
        }

        public void GetConnectionInterface(out Guid pIID) { pIID = offered; }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { ppCPC = this; }
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
    }
}
