/*
 * Event data for bus consumer changes. Each RCBusChangeInfo pairs a non-null consumer descriptor
 * with the reason it changed, and the event args collect one or many of them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Agilent.RapidControl.DriverBusInterfaces
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), Guid("F268E764-9D73-4DB5-A09D-F84DDD4CD635")]
    public sealed class RCBusConsumersChangedEventArgs : EventArgs
    {
        private readonly List<RCBusChangeInfo> m_changedConsumers = new List<RCBusChangeInfo>();

        public RCBusConsumersChangedEventArgs(RCBusChangeInfo changedConsumer)
        {
            m_changedConsumers.Add(changedConsumer);
        }


        public RCBusConsumersChangedEventArgs(IEnumerable<RCBusChangeInfo> changedConsumers)
        {
            // Items are copied into the internal list at construction, so later changes to the
            // source sequence are not seen.
            m_changedConsumers.AddRange(changedConsumers);
        }

        public RCBusChangeInfo[] ChangedConsumers
        {
            // Returns a new array on every read, so callers cannot alter the stored list.
            get { return m_changedConsumers.ToArray(); }
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), Guid("4F3E8B89-BD43-417C-9C53-F2408215C299")]
    public sealed class RCBusChangeInfo
    {
        public RCBusChangeInfo(RCBusConsumerDescriptor changedConsumer, BusConsumerChangeReason reason)
        {
            if (changedConsumer == null)
                throw new ArgumentNullException("RCBusConsumerDescriptor is null");
            ChangedConsumer = changedConsumer;
            Reason = reason;
        }

        public BusConsumerChangeReason Reason { get; private set; }
        public RCBusConsumerDescriptor ChangedConsumer { get; private set; }
    }
}
