/*
 * Records one client action for statistics: its type, its duration in seconds, the client id,
 * hardware ids, a text description and a creation time. Each setter writes its field and then
 * raises PropertyChanged with its property name, so a subscriber sees every assignment. The
 * constructor fills all seven fields without raising events, and IsNullOrEmpty treats only null
 * and the shared Empty instance as empty.
 */
using System;
using System.ComponentModel;
namespace SolbeRix.Library.Entity
{
    /// <summary>
	/// 实体类:StatisticEntity(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class StatisticEntity
    {
        public StatisticEntity()
        { }
        /// <summary>
        /// HardWareIds and ActionText are adjacent string parameters, so passing them in swapped
        /// order still compiles; the fields take the values in parameter order.
        /// </summary>
        public StatisticEntity(int ActionId, string ClientId, byte ActionType, int ActionTotalTime, string HardWareIds, string ActionText, DateTime CreateTime)
            : this()
        {
            _ActionId = ActionId;
            _ClientId = ClientId;
            _ActionType = ActionType;
            _ActionTotalTime = ActionTotalTime;
            _HardWareIds = HardWareIds;
            _ActionText = ActionText;
            _CreateTime = CreateTime;
        }
        #region Model
        private int _ActionId;
        private string _ClientId;
        private byte _ActionType;
        /// <summary>
        /// ActionTotalTime counts seconds as an int, so spans up to int.MaxValue seconds fit, and
        /// no check rejects negative values.
        /// </summary>
        private int _ActionTotalTime;
        private string _HardWareIds;
        private string _ActionText;
        /// <summary>
        /// CreateTime defaults to DateTime.MinValue until it is assigned.
        /// </summary>
        private DateTime _CreateTime = DateTime.MinValue;
        /// <summary>
        /// 操作ID
        /// </summary>
        [Description("操作ID")]
        public int ActionId
        {
            set { _ActionId = value; FirePropertyChanged("ActionId"); }
            get { return _ActionId; }
        }
        /// <summary>
        /// 客户端guid
        /// </summary>
        [Description("客户端guid")]
        public string ClientId
        {
            set { _ClientId = value; FirePropertyChanged("ClientId"); }
            get { return _ClientId; }
        }
        /// <summary>
        /// 操作类型
        /// </summary>
        [Description("操作类型")]
        public byte ActionType
        {
            set { _ActionType = value; FirePropertyChanged("ActionType"); }
            get { return _ActionType; }
        }
        /// <summary>
        /// 操作时长(秒)
        /// </summary>
        [Description("操作时长(秒)")]
        public int ActionTotalTime
        {
            set { _ActionTotalTime = value; FirePropertyChanged("ActionTotalTime"); }
            get { return _ActionTotalTime; }
        }
        /// <summary>
        /// 客户端硬件码
        /// </summary>
        [Description("客户端硬件码")]
        public string HardWareIds
        {
            set { _HardWareIds = value; FirePropertyChanged("HardWareIds"); }
            get { return _HardWareIds; }
        }
        /// <summary>
        /// 操作内容描述
        /// </summary>
        [Description("操作内容描述")]
        public string ActionText
        {
            set { _ActionText = value; FirePropertyChanged("ActionText"); }
            get { return _ActionText; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        [Description("创建时间")]
        public DateTime CreateTime
        {
            set { _CreateTime = value; FirePropertyChanged("CreateTime"); }
            get { return _CreateTime; }
        }
        #endregion Model

        /// <summary>
        /// 空实体
        /// </summary>
        public readonly static StatisticEntity Empty = new StatisticEntity();
        /// <summary>
        /// Comparison is by reference, so a new StatisticEntity() with default fields is not Empty.
        /// </summary>
        public static Boolean IsNullOrEmpty(StatisticEntity e)
        {
            return e == null || e == Empty;
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void FirePropertyChanged(string propertyName)
        {
            // The event argument carries only the property name, so a handler must read the
            // property itself to get the new value.
            PropertyChangedEventArgs args = new PropertyChangedEventArgs(propertyName);
            if (PropertyChanged != null)
            {
                PropertyChanged(this, args);
            }
        }
    }
}
