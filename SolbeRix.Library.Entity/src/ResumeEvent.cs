/*
 * Event data that carries one ResumeEntity as Data; the shared Empty instance leaves Data null.
 */
using System;

namespace SolbeRix.Library.Entity
{
    public class ResumeEvent : EventArgs
    {
        public static readonly ResumeEvent Empty = new ResumeEvent();

        public ResumeEvent()
        {

        }

        public ResumeEvent(ResumeEntity e)
        {
            this.Data = e;
        }

        public ResumeEntity Data { get; set; }
    }
}
