// Stand-in for Windows COM's part in joining event handlers to a COM server, which Mono on Linux
// doesn't do: creating the event provider of an X_Event interface, and advising a sink on a
// server's connection point.
using System;
using System.Runtime.InteropServices;

namespace Stubs
{
    public static class Com
    {
        /// <summary>
        /// Creates the event provider named by the [ComEventInterface] attribute of T for source,
        /// as the runtime does on Windows when a handler is added to a COM object's event.
        /// </summary>
        public static T CreateEventProvider<T>(object source)
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T)Activator.CreateInstance(attribute.EventProvider, source);
        }

#pragma warning disable 618
        /// <summary>
        /// Advises sink on source's connection point for eventInterface and returns the cookie, as
        /// AxHost.ConnectionPointCookie does on Windows.
        /// </summary>
        public static int Advise(object source, object sink, Type eventInterface)
        {
            Guid riid = eventInterface.GUID;
            UCOMIConnectionPoint point;
            ((UCOMIConnectionPointContainer)source).FindConnectionPoint(ref riid, out point);
            int cookie;
            point.Advise(sink, out cookie);
            return cookie;
        }
#pragma warning restore 618
    }
}
