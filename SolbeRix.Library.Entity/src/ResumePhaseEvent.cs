/*
 * Event data that carries one ResumePhaseEntity as Data; the shared Empty instance leaves Data
 * null.
 */
using System;

namespace SolbeRix.Library.Entity
{
    public class ResumePhaseEvent : EventArgs
    {
        public static readonly ResumePhaseEvent Empty = new ResumePhaseEvent();

        public ResumePhaseEvent()
        {

        }

        public ResumePhaseEvent(ResumePhaseEntity e)
        {
            this.Data = e;
        }

        public ResumePhaseEntity Data { get; set; }
    }
}
