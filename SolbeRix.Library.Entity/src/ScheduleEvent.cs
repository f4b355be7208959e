using System;

namespace SolbeRix.Library.Entity
{
    /// <summary>
    /// 日程项目转移
    /// </summary>
    public class ScheduleEvent : EventArgs
    {
        /// <summary>
        /// ctor
        /// </summary>
        public ScheduleEvent() { }

        /// <summary>
        /// ctor
        /// </summary>
        public ScheduleEvent(ScheduleEntity e)
            : this()
        {
            // Keeps the given reference, null included. Data is also null after the parameterless
            // constructor and on the shared Empty.
            this.Data = e;
        }

        /// <summary>
        /// 传输数据
        /// </summary>
        public ScheduleEntity Data { get; set; }

        /// <summary>
        /// Empty类
        /// </summary>
        public static readonly ScheduleEvent Empty = new ScheduleEvent();

    }
}
