// Stand-in for the SoftKey ActiveX control (ocx 3.1.18.0), a Windows COM control that can't be
// had here: Mono on Linux has no COM activation. It holds only what the event providers call,
// the control's connection point for its source interface, and what the control does for them:
// Fire calls every advised sink as the control does through IDispatch, and Events does the
// runtime's part of creating the event provider that an event interface names.
namespace PrimaryInterOp.SoftKey.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;

#pragma warning disable CS0618 // The providers ask for the UCOM* connection point types.
    public sealed class SoftKeyOcx : UCOMIConnectionPointContainer, UCOMIConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Type sourceInterface;

        private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();

        private int lastCookie;

        /// <summary>
        /// Stands for the control that the coclass interface (SoftKeyBar, MenuBar) creates.
        /// </summary>
        public SoftKeyOcx(Type coClassInterface)
        {
            Type coClass = ((CoClassAttribute)coClassInterface.GetCustomAttributes(typeof(CoClassAttribute), false)[0]).CoClass;
            string sources = ((ComSourceInterfacesAttribute)coClass.GetCustomAttributes(typeof(ComSourceInterfacesAttribute), false)[0]).Value;
            this.sourceInterface = coClass.Assembly.GetType(sources.Split('\0')[0], true);
        }

        /// <summary>
        /// Creates the event provider that T's ComEventInterface attribute names, with this control as its container.
        /// </summary>
        public T Events<T>()
        {
            Type provider = ((ComEventInterfaceAttribute)typeof(T).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0]).EventProvider;
            return (T)Activator.CreateInstance(provider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
        }

        /// <summary>
        /// Calls the source interface's method of that DispId on every advised sink.
        /// </summary>
        public void Fire(int dispId, params object[] args)
        {
            MethodInfo method = this.sourceInterface.GetMethods().Single(m => ((DispIdAttribute)m.GetCustomAttributes(typeof(DispIdAttribute), false)[0]).Value == dispId);
            foreach (object sink in this.sinks.Values.ToList())
            {
                method.Invoke(sink, args);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            if (riid != this.sourceInterface.GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            this.sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out UCOMIEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
#pragma warning restore CS0618
}
