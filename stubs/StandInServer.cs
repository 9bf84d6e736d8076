// Stand-in for the COM servers behind the interop libraries (the SIP engine and the messenger
// client), which can't be had here: the connection point their event sinks are advised on, and
// the list of requests made to them. Each stand-in server derives from this class.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Stubs
{
    /// <summary>A request made to a stand-in server: its name and its arguments.</summary>
    public sealed class Request
    {
        public readonly string Name;
        public readonly object[] Arguments;

        public Request(string name, object[] arguments)
        {
            Name = name;
            Arguments = arguments;
        }

        public override string ToString()
        {
            return Name + "(" + string.Join(", ", Arguments) + ")";
        }
    }

#pragma warning disable 618 // UCOMIConnectionPoint* are what the event providers ask for
    /// <summary>
    /// A server with one connection point, for the event interface given to the constructor.
    /// Advise keeps the sink under a new cookie and Unadvise drops it; Notify calls every sink.
    /// </summary>
    public abstract class StandInServer : UCOMIConnectionPointContainer, UCOMIConnectionPoint
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        readonly Guid eventInterface;
        readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        int lastCookie;

        /// <summary>Every request made to this server, in order.</summary>
        public readonly List<Request> Requests = new List<Request>();

        protected StandInServer(Type eventInterface)
        {
            this.eventInterface = eventInterface.GUID;
        }

        protected internal void Keep(string name, params object[] arguments)
        {
            Requests.Add(new Request(name, arguments));
        }

        /// <summary>Calls notify on every advised sink, as the server's event interface T.</summary>
        protected internal void Notify<T>(Action<T> notify)
        {
            foreach (T sink in sinks.OrderBy(pair => pair.Key).Select(pair => pair.Value).ToList())
            {
                notify(sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            if (riid != eventInterface)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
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
                throw new COMException("No sink advised with cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = eventInterface;
        }

        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out UCOMIEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
#pragma warning restore 618
}
