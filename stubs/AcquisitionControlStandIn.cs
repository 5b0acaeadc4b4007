// Stand-in for the data acquisition control's connection points. The control and its device are
// the host of this library and are not on these machines, nor is COM; this class plays the side of
// the control that the event provider talks to, so that subscriptions and events run through it.
namespace DATAQSDKLib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class AcquisitionControlStandIn : IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private readonly Dictionary<int, _DDataqSdkEvents> sinks = new Dictionary<int, _DDataqSdkEvents>();
        private int lastCookie;

        public ICollection<int> AdvisedCookies
        {
            get { return this.sinks.Keys; }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DDataqSdkEvents).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            // Advise in this stub casts the sink directly, so a sink lacking the events interface
            // throws InvalidCastException; COM's IConnectionPoint contract returns
            // CONNECT_E_CANNOTCONNECT instead.
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (_DDataqSdkEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!this.sinks.Remove(dwCookie))
            {
                throw new COMException("No sink is advised under cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        public void NewData(short count)
        {
            foreach (_DDataqSdkEvents sink in this.sinks.Values)
            {
                sink.NewData(count);
            }
        }

        public void OverRun()
        {
            foreach (_DDataqSdkEvents sink in this.sinks.Values)
            {
                sink.OverRun();
            }
        }

        public void ControlError(int code)
        {
            foreach (_DDataqSdkEvents sink in this.sinks.Values)
            {
                sink.ControlError(code);
            }
        }

        /// <summary>
        /// A real connection point returns enumerators, its interface ID and its container here;
        /// all four of these throw NotImplementedException in this stub.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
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
