/*
 * Holds one recycle row, made of an id, a byte TypeId, a related ActionId and a creation time,
 * with each setter raising PropertyChanged under its property name after storing the value.
 */
using System;
using System.ComponentModel;
namespace SolbeRix.Library.Entity
{
    /// <summary>
	/// 实体类:RecycleEntity(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class RecycleEntity
    {
        public RecycleEntity()
        { }
        /// <summary>
        /// Assigns the fields directly and raises no change events; TypeId is a byte, so callers
        /// must fit their value into 0..255.
        /// </summary>
        public RecycleEntity(int Id, byte TypeId, int ActionId, DateTime CreateTime)
            : this()
        {
            _Id = Id;
            _TypeId = TypeId;
            _ActionId = ActionId;
            _CreateTime = CreateTime;
        }
        #region Model
        private int _Id;
        private byte _TypeId;
        private int _ActionId;
        /// <summary>
        /// Unlike PhaseEntity's Date, this defaults to DateTime.MinValue rather than to the moment
        /// of creation.
        /// </summary>
        private DateTime _CreateTime = DateTime.MinValue;
        /// <summary>
        /// 自增id
        /// </summary>
        [Description("自增id")]
        public int Id
        {
            set { _Id = value; FirePropertyChanged("Id"); }
            get { return _Id; }
        }
        /// <summary>
        /// 类型
        /// </summary>
        [Description("类型")]
        public byte TypeId
        {
            set { _TypeId = value; FirePropertyChanged("TypeId"); }
            get { return _TypeId; }
        }
        /// <summary>
        /// 相关id
        /// </summary>
        [Description("相关id")]
        public int ActionId
        {
            set { _ActionId = value; FirePropertyChanged("ActionId"); }
            get { return _ActionId; }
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
        public readonly static RecycleEntity Empty = new RecycleEntity();
        /// <summary>
        /// Compares by reference, so only null or the shared Empty instance counts as empty.
        /// </summary>
        public static Boolean IsNullOrEmpty(RecycleEntity e)
        {
            return e == null || e == Empty;
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void FirePropertyChanged(string propertyName)
        {
            // Handlers run synchronously inside the setter, after the field already holds the new
            // value, so a handler that reads the property sees the update.
            PropertyChangedEventArgs args = new PropertyChangedEventArgs(propertyName);
            if (PropertyChanged != null)
            {
                PropertyChanged(this, args);
            }
        }
    }
}
