/*
 * Event arguments holding a RemarkEntity in Data; the entity constructor chains to the
 * parameterless one before storing the entity.
 */
namespace SolbeRix.Library.Entity
{
    using System;
    public class RemarkEvent : EventArgs
    {
        public static readonly RemarkEvent Empty = new RemarkEvent();

        public RemarkEvent()
        { }

        public RemarkEvent(RemarkEntity e)
            : this()
        {
            this.Data = e;
        }
        public RemarkEntity Data { get; set; }
    }
}
