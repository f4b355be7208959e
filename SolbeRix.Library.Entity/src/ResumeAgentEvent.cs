/*
 * Event arguments passing a ResumeAgentEntity to handlers; Empty is one static instance whose
 * settable Data starts null and is shared by every user.
 */
using System;

namespace SolbeRix.Library.Entity
{
    public class ResumeAgentEvent : EventArgs
    {
        public static readonly ResumeAgentEvent Empty = new ResumeAgentEvent();

        public ResumeAgentEvent()
        { }

        public ResumeAgentEvent(ResumeAgentEntity e)
            : this()
        {
            Data = e;
        }
        public ResumeAgentEntity Data { get; set; }
    }
}
