/*
 * Wraps a RecycleEntity as event arguments; the shared Empty instance starts with null Data, and
 * Data can be reassigned later.
 */
using System;

namespace SolbeRix.Library.Entity
{
    public class RecycleEvent : EventArgs
    {
        public static readonly RecycleEvent Empty = new RecycleEvent();

        public RecycleEvent()
        { }

        public RecycleEvent(RecycleEntity e)
            : this()
        {
            Data = e;
        }
        public RecycleEntity Data { get; set; }
    }
}
