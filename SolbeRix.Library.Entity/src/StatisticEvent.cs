/*
 * Carries a StatisticEntity as an EventArgs payload; build it with the entity, or use the
 * parameterless constructor and set Data afterwards.
 */
namespace SolbeRix.Library.Entity
{
    using System;

    public class StatisticEvent : EventArgs
    {
        public static readonly StatisticEvent Empty = new StatisticEvent();

        public StatisticEvent()
        { }

        public StatisticEvent(StatisticEntity e)
            : this()
        {
            this.Data = e;
        }
        public StatisticEntity Data { get; set; }
    }
}
