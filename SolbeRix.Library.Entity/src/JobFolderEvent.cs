/*
 * Event data that carries one JobFolderEntity as Data; the shared Empty instance leaves Data null.
 */
using System;

namespace SolbeRix.Library.Entity
{
    public class JobFolderEvent : EventArgs
    {
        public static readonly JobFolderEvent Empty = new JobFolderEvent();

        public JobFolderEvent()
        {

        }

        public JobFolderEvent(JobFolderEntity e)
        {
            this.Data = e;
        }

        public JobFolderEntity Data { get; set; }
    }
}
