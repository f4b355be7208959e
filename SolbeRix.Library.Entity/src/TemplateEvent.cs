/*
 * Event data that carries one TemplateEntity as Data; the shared Empty instance leaves Data null.
 */
using System;

namespace SolbeRix.Library.Entity
{
    public class TemplateEvent : EventArgs
    {
        public static readonly TemplateEvent Empty = new TemplateEvent();

        public TemplateEvent()
        {

        }

        public TemplateEvent(TemplateEntity e)
        {
            this.Data = e;
        }

        public TemplateEntity Data { get; set; }
    }
}
