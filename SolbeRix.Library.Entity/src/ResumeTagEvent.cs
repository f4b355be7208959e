/*
 * Event data that carries one ResumeTagEntity as Data; the shared Empty instance leaves Data null.
 */
using System;

namespace SolbeRix.Library.Entity
{
    public class ResumeTagEvent : EventArgs
    {
        public static readonly ResumeTagEvent Empty = new ResumeTagEvent();

        public ResumeTagEvent()
        {

        }

        public ResumeTagEvent(ResumeTagEntity e)
        {
            this.Data = e;
        }

        public ResumeTagEntity Data { get; set; }
    }
}
