using System;

namespace SolbeRix.Library.Entity
{
    /// <summary>
    /// 系统设置转移
    /// </summary>
    public class SysSettingsEvent : EventArgs
    {
        /// <summary>
        /// ctor
        /// </summary>
        public SysSettingsEvent() { }

        /// <summary>
        /// ctor
        /// </summary>
        public SysSettingsEvent(SysSettingsEntity e)
            : this()
        {
            // Keeps the given reference, null included. Data is null after the parameterless
            // constructor and on the shared Empty.
            this.Data = e;
        }

        /// <summary>
        /// 传输数据
        /// </summary>
        public SysSettingsEntity Data { get; set; }

        /// <summary>
        /// Empty类
        /// </summary>
        public static readonly SysSettingsEvent Empty = new SysSettingsEvent();

    }
}
