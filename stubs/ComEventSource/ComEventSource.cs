// Stand-in for a COM object that raises events (a connectable object), which this machine cannot
// create, having no COM: IConnectionPointContainer with one IConnectionPoint per event interface,
// found by the interface's IID, each keeping its advised sinks by cookie; Raise fires an event as
// the object does, by calling each sink through the event interface. Like COM, FindConnectionPoint
// hands the connection point out as a COM object (a runtime wrapper over a small native IUnknown),
// so that the event providers' Marshal.ReleaseComObject accepts it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ComEventSource
{
    public class EventSource : IConnectionPointContainer
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();

        public EventSource(params Type[] eventInterfaces)
        {
            foreach (Type t in eventInterfaces)
                points[t.GUID] = new ConnectionPoint();
        }

        /// <summary>How often a connection point was looked up.</summary>
        public int Lookups { get; private set; }

        public int Sinks(Type eventInterface) => points[eventInterface.GUID].Sinks.Count;

        public void Raise(Type eventInterface, string method, params object[] args)
        {
            var m = eventInterface.GetMethod(method);
            foreach (object sink in points[eventInterface.GUID].Sinks.Values.ToList())
                m.Invoke(sink, args);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!points.TryGetValue(riid, out ConnectionPoint cp))
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            Lookups++;
            ppCP = (IConnectionPoint)ComWrapper.Wrap(cp);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        sealed class ConnectionPoint : IConnectionPoint
        {
            public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
            int lastCookie;

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++lastCookie;
                Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!Sinks.Remove(dwCookie))
                    throw new COMException("No sink with cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }

            public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
            public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
        }
    }

    /// <summary>
    /// A native IUnknown (vtable, the managed object's IUnknown, reference count) that answers every
    /// other interface from the managed object; the runtime wraps it as a COM object.
    /// </summary>
    static class ComWrapper
    {
        delegate int QueryInterfaceFn(IntPtr self, ref Guid iid, out IntPtr ppv);
        delegate int RefFn(IntPtr self);
        static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
        static readonly QueryInterfaceFn queryInterface = QueryInterface;
        static readonly RefFn addRef = AddRef, release = Release;
        static readonly IntPtr vtable = Marshal.AllocHGlobal(3 * IntPtr.Size);

        static ComWrapper()
        {
            Marshal.WriteIntPtr(vtable, 0, Marshal.GetFunctionPointerForDelegate(queryInterface));
            Marshal.WriteIntPtr(vtable, IntPtr.Size, Marshal.GetFunctionPointerForDelegate(addRef));
            Marshal.WriteIntPtr(vtable, 2 * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(release));
        }

        public static object Wrap(object o)
        {
            IntPtr self = Marshal.AllocHGlobal(3 * IntPtr.Size);
            Marshal.WriteIntPtr(self, 0, vtable);
            Marshal.WriteIntPtr(self, IntPtr.Size, Marshal.GetIUnknownForObject(o));
            Marshal.WriteInt32(self, 2 * IntPtr.Size, 1);
            object rcw = Marshal.GetObjectForIUnknown(self);
            Release(self);
            return rcw;
        }

        static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
        {
            if (iid != IID_IUnknown)
                return Marshal.QueryInterface(Marshal.ReadIntPtr(self, IntPtr.Size), ref iid, out ppv);
            ppv = self;
            AddRef(self);
            return 0;
        }

        static int AddRef(IntPtr self)
        {
            int n = Marshal.ReadInt32(self, 2 * IntPtr.Size) + 1;
            Marshal.WriteInt32(self, 2 * IntPtr.Size, n);
            return n;
        }

        static int Release(IntPtr self)
        {
            int n = Marshal.ReadInt32(self, 2 * IntPtr.Size) - 1;
            Marshal.WriteInt32(self, 2 * IntPtr.Size, n);
            if (n == 0)
            {
                Marshal.Release(Marshal.ReadIntPtr(self, IntPtr.Size));
                Marshal.FreeHGlobal(self);
            }
            return n;
        }
    }
}
