/*
 * Event data that carries one InboxEntity as Data; the shared Empty instance has Data null.
 */
using System;

namespace SolbeRix.Library.Entity
{
    public class InboxEvent : EventArgs
    {
        public static readonly InboxEvent Empty = new InboxEvent();

        public InboxEvent()
        {

        }

        public InboxEvent(InboxEntity e)
        {
            this.Data = e;
        }

        public InboxEntity Data { get; set; }
    }
}
