/*
 * Event data that carries one NotifyLogEntity as Data; the shared Empty instance leaves Data null.
 */
using System;

namespace SolbeRix.Library.Entity
{
    public class NotifyLogEvent : EventArgs
    {
        public static readonly NotifyLogEvent Empty = new NotifyLogEvent();

        public NotifyLogEvent()
        {

        }

        public NotifyLogEvent(NotifyLogEntity e)
        {
            this.Data = e;
        }

        public NotifyLogEntity Data { get; set; }
    }
}
