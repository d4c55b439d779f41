// Stand-in for the serial-port COM component's connection points. Where COM exists, the registered
// component is the IConnectionPointContainer that the event providers are created over; here one is
// made with the IIDs of the interfaces it sources, and a caller playing the device raises an event
// by calling the method of each sink advised on that interface's connection point.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace NorleNia.Stubs
{
    public sealed class SerialComponentStub : IConnectionPointContainer
    {
        /// <summary>
        /// The HRESULT for an interface the component does not source, or a cookie a connection
        /// point does not hold.
        /// </summary>
        public const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Dictionary<Guid, ConnectionPointStub> points = new Dictionary<Guid, ConnectionPointStub>();

        public SerialComponentStub(params Guid[] sourcedInterfaces)
        {
            foreach (Guid iid in sourcedInterfaces)
            {
                points[iid] = new ConnectionPointStub();
            }
        }

        /// <summary>The connection point kept for a sourced interface.</summary>
        public ConnectionPointStub PointOf(Type sourceInterface)
        {
            return points[sourceInterface.GUID];
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!points.TryGetValue(riid, out ConnectionPointStub point))
            {
                throw new COMException("The component does not source this interface.", CONNECT_E_NOCONNECTION);
            }
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }
    }

    public sealed class ConnectionPointStub : IConnectionPoint
    {
        private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        private int lastCookie;

        /// <summary>The advised sinks by cookie, in advise order.</summary>
        public IReadOnlyDictionary<int, object> Sinks
        {
            get { return sinks; }
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
            {
                throw new COMException("No sink is advised with this cookie.", SerialComponentStub.CONNECT_E_NOCONNECTION);
            }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
