/*
 * Event data that carries one PhaseEntity as Data; the shared Empty instance leaves Data null.
 */
using System;

namespace SolbeRix.Library.Entity
{
    public class PhaseEvent : EventArgs
    {
        public static readonly PhaseEvent Empty = new PhaseEvent();

        public PhaseEvent()
        {

        }

        public PhaseEvent(PhaseEntity e)
        {
            this.Data = e;
        }

        public PhaseEntity Data { get; set; }
    }
}
