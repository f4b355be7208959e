/*
 * Event data that carries one SourceWebSiteEntity as Data; the shared Empty instance has Data left
 * null.
 */
using System;

namespace SolbeRix.Library.Entity
{
    public class SourceWebSiteEvent : EventArgs
    {
        public static readonly SourceWebSiteEvent Empty = new SourceWebSiteEvent();

        public SourceWebSiteEvent()
        {

        }

        public SourceWebSiteEvent(SourceWebSiteEntity e)
        {
            this.Data = e;
        }

        public SourceWebSiteEntity Data { get; set; }
    }
}
