// Stands in for the COM component on this machine (no COM here): the connection-point plumbing a
// COM object offers its events through. Not part of the library; see README.md.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace garviVel.Stubs
{
    /// <summary>
    /// Base of the stand-ins that raise events. As the runtime does for a COM object, the event
    /// accessors go through the library's own provider, named by [ComEventInterface] on TEvents and
    /// created once with this object as host. The provider finds this object's one connection point,
    /// advises its sink helpers there, and Raise calls every advised sink through TSink.
    /// </summary>
    public abstract class EventSource<TEvents, TSink> : IConnectionPointContainer, IConnectionPoint
    {
        private readonly Guid sourceIid;
        private readonly SortedDictionary<int, TSink> sinks = new SortedDictionary<int, TSink>();
        private int lastCookie;
        private TEvents provider;

        /// <param name="coClassInterface">The library interface whose coclass names the source interface.</param>
        protected EventSource(Type coClassInterface)
        {
            Type coClass = coClassInterface.GetCustomAttribute<CoClassAttribute>().CoClass;
            string source = coClass.GetCustomAttribute<ComSourceInterfacesAttribute>().Value.Split('\0')[0];
            sourceIid = coClass.Assembly.GetType(source, true).GUID;
        }

        protected TEvents Events
        {
            get
            {
                lock (sinks)
                    return provider ??= (TEvents)Activator.CreateInstance(
                        typeof(TEvents).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, this);
            }
        }

        protected void Raise(Action<TSink> call)
        {
            TSink[] advised;
            lock (sinks) advised = sinks.Values.ToArray();
            foreach (TSink sink in advised) call(sink);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != sourceIid) throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            ppCP = this;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            lock (sinks) sinks.Add(pdwCookie = ++lastCookie, (TSink)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            lock (sinks) sinks.Remove(dwCookie);
        }

        public void GetConnectionInterface(out Guid pIID) => pIID = sourceIid;

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = this;

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
    }
}
