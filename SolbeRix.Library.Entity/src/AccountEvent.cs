/*
 * Event data that carries one AccountEntity as Data; the shared Empty instance leaves Data null.
 */
using System;

namespace SolbeRix.Library.Entity
{
    public class AccountEvent : EventArgs
    {
        public static readonly AccountEvent Empty = new AccountEvent();

        public AccountEvent()
        {

        }

        public AccountEvent(AccountEntity e)
        {
            this.Data = e;
        }

        public AccountEntity Data { get; set; }
    }
}
