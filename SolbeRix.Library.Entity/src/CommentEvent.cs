/*
 * Event data that carries one CommentEntity as Data; the shared Empty instance leaves Data null.
 */
using System;

namespace SolbeRix.Library.Entity
{
    public class CommentEvent : EventArgs
    {
        public static readonly CommentEvent Empty = new CommentEvent();

        public CommentEvent()
        {

        }

        public CommentEvent(CommentEntity e)
        {
            this.Data = e;
        }

        public CommentEntity Data { get; set; }
    }
}
