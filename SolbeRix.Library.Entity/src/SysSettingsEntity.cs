/*
 * Holds system settings: company and contact names, an opt-in flag, a card id and password, and a
 * settings id, plus a typed list of settings objects. Setters store their value and then raise
 * PropertyChanged under the property name. The constructor takes five of the six values and leaves
 * ActionId at zero, so callers set it through its property, which raises an event.
 * SysSettingsCollection stores items in the list that CollectionBase owns and casts them back on
 * read.
 */
using System;
using System.Collections;
using System.ComponentModel;
namespace SolbeRix.Library.Entity
{
    /// <summary>
	/// 实体类:SysSettingsEntity(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class SysSettingsEntity
    {
        public SysSettingsEntity()
        { }
        public SysSettingsEntity(string CorpName, string LinkName, bool IsAccept, string SmsId, string SmsPassword)
            : this()
        {
            _CorpName = CorpName;
            _LinkName = LinkName;
            _IsAccept = IsAccept;
            _SmsId = SmsId;
            _SmsPassword = SmsPassword;
        }
        #region Model
        private string _CorpName;
        private string _LinkName;
        /// <summary>
        /// IsAccept is false when the parameterless constructor is used.
        /// </summary>
        private bool _IsAccept;
        private string _SmsId;
        /// <summary>
        /// SmsPassword is stored and returned as plain text by this class, and because the class is
        /// Serializable the value is included when an instance is serialized.
        /// </summary>
        private string _SmsPassword;
        private int _ActionId;
        /// <summary>
        /// 公司名称
        /// </summary>
        [Description("公司名称")]
        public string CorpName
        {
            set { _CorpName = value; FirePropertyChanged("CorpName"); }
            get { return _CorpName; }
        }
        /// <summary>
        /// 联系人
        /// </summary>
        [Description("联系人")]
        public string LinkName
        {
            set { _LinkName = value; FirePropertyChanged("LinkName"); }
            get { return _LinkName; }
        }
        /// <summary>
        /// 是否接受用户体验计划
        /// </summary>
        [Description("是否接受用户体验计划")]
        public bool IsAccept
        {
            set { _IsAccept = value; FirePropertyChanged("IsAccept"); }
            get { return _IsAccept; }
        }
        /// <summary>
        /// 充值卡id
        /// </summary>
        [Description("充值卡id")]
        public string SmsId
        {
            set { _SmsId = value; FirePropertyChanged("SmsId"); }
            get { return _SmsId; }
        }
        /// <summary>
        /// 充值卡密码
        /// </summary>
        [Description("充值卡密码")]
        public string SmsPassword
        {
            set { _SmsPassword = value; FirePropertyChanged("SmsPassword"); }
            get { return _SmsPassword; }
        }
        /// <summary>
        /// 设置id
        /// </summary>
        [Description("设置id")]
        public int ActionId
        {
            set { _ActionId = value; FirePropertyChanged("ActionId"); }
            get { return _ActionId; }
        }
        #endregion Model

        /// <summary>
        /// 空实体
        /// </summary>
        public readonly static SysSettingsEntity Empty = new SysSettingsEntity();
        /// <summary>
        /// True only for null or the shared Empty reference; Empty's fields match those of any
        /// fresh instance, yet a fresh instance returns false.
        /// </summary>
        public static Boolean IsNullOrEmpty(SysSettingsEntity e)
        {
            return e == null || e == Empty;
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void FirePropertyChanged(string propertyName)
        {
            PropertyChangedEventArgs args = new PropertyChangedEventArgs(propertyName);
            if (PropertyChanged != null)
            {
                PropertyChanged(this, args);
            }
        }
    }

    /// <summary>
    /// 数据集
    /// </summary>
    [Serializable]
    public class SysSettingsCollection : CollectionBase
    {
        public SysSettingsEntity this[int i]
        {
            // An element of another type, which Insert accepts because it takes object, reads back
            // as null through this cast.
            get { return List[i] as SysSettingsEntity; }
            set { List[i] = value; }
        }

        public void Add(SysSettingsEntity item)
        {
            List.Add(item);
        }
        public Boolean Contains(SysSettingsEntity item)
        {
            return List.Contains(item);
        }

        public int IndexOf(SysSettingsEntity item)
        {
            return List.IndexOf(item);
        }

        public void Insert(int index, object value)
        {
            // index may range from 0 to Count, and a null value throws ArgumentNullException from
            // CollectionBase.
            List.Insert(index, value);
        }

        public void Remove(SysSettingsEntity item)
        {
            List.Remove(item);
        }

        public override string ToString()
        {
            // Returns a constant label rather than describing the contained settings.
            return "SysSettingsCollection";
        }

    }
}
