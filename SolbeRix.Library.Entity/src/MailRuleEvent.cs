/*
 * Event arguments carrying a MailRuleEntity to handlers; Data stays null unless the entity
 * constructor or the setter assigns it.
 */
using System;

namespace SolbeRix.Library.Entity
{
    public class MailRuleEvent : EventArgs
    {
        public static readonly MailRuleEvent Empty = new MailRuleEvent();

        public MailRuleEvent()
        { }

        public MailRuleEvent(MailRuleEntity e): this()
        {
            Data = e;
        }
        public MailRuleEntity Data { get; set; }
    }
}
