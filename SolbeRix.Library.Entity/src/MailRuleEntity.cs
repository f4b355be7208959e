/*
 * Stores one mail rule, made of an id, a JobId and two match strings for the sender and the
 * subject, plus a typed list of rules. Setters write the field and then raise PropertyChanged with
 * their property name, so a subscriber is notified on every assignment. The event field is marked
 * NonSerialized, so subscribers are left out when an instance is serialized, and the event is null
 * after deserialization until something subscribes again.
 */
using System;
using System.Collections;
using System.ComponentModel;
namespace SolbeRix.Library.Entity
{
    /// <summary>
	/// 实体类:MailRuleEntity(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class MailRuleEntity : INotifyPropertyChanged
    {
        public MailRuleEntity()
        { }
        /// <summary>
        /// Writes the backing fields directly, so building an instance this way raises no
        /// PropertyChanged events.
        /// </summary>
        public MailRuleEntity(int RuleId, int JobId, string RuleMailFrom, string RuleMailTitle)
            : this()
        {
            _RuleId = RuleId;
            _JobId = JobId;
            _RuleMailFrom = RuleMailFrom;
            _RuleMailTitle = RuleMailTitle;
        }
        #region Model
        private int _RuleId;
        private int _JobId;
        private string _RuleMailFrom;
        /// <summary>
        /// Both match strings default to null; the constructor and the setters accept null or empty
        /// text without checks.
        /// </summary>
        private string _RuleMailTitle;
        /// <summary>
        /// 规则id
        /// </summary>
        [Description("规则id")]
        public int RuleId
        {
            set { _RuleId = value; FirePropertyChanged("RuleId"); }
            get { return _RuleId; }
        }
        /// <summary>
        /// 文件夹ID
        /// </summary>
        [Description("文件夹ID")]
        public int JobId
        {
            set { _JobId = value; FirePropertyChanged("JobId"); }
            get { return _JobId; }
        }
        /// <summary>
        /// 邮件From包含
        /// </summary>
        [Description("邮件From包含")]
        public string RuleMailFrom
        {
            set { _RuleMailFrom = value; FirePropertyChanged("RuleMailFrom"); }
            get { return _RuleMailFrom; }
        }
        /// <summary>
        /// 邮件Title包含
        /// </summary>
        [Description("邮件Title包含")]
        public string RuleMailTitle
        {
            set { _RuleMailTitle = value; FirePropertyChanged("RuleMailTitle"); }
            get { return _RuleMailTitle; }
        }
        #endregion Model

        /// <summary>
        /// 空实体
        /// </summary>
        public readonly static MailRuleEntity Empty = new MailRuleEntity();
        /// <summary>
        /// True only for null or the shared Empty instance; a new MailRuleEntity() with identical
        /// zero and null values is a different reference and returns false.
        /// </summary>
        public static Boolean IsNullOrEmpty(MailRuleEntity e)
        {
            return e == null || e == Empty;
        }
        [field: NonSerialized]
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
    public class MailRuleCollection : CollectionBase
    {
        public MailRuleEntity this[int i]
        {
            get { return List[i] as MailRuleEntity; }
            set { List[i] = value; }
        }

        public void Add(MailRuleEntity item)
        {
            List.Add(item);
        }
        public Boolean Contains(MailRuleEntity item)
        {
            return List.Contains(item);
        }

        public int IndexOf(MailRuleEntity item)
        {
            return List.IndexOf(item);
        }

        /// <summary>
        /// Takes object rather than MailRuleEntity, so any non-null value is accepted, and the
        /// indexer then reads an item of another type back as null; index must lie in 0..Count.
        /// </summary>
        public void Insert(int index, object value)
        {
            List.Insert(index, value);
        }

        public void Remove(MailRuleEntity item)
        {
            List.Remove(item);
        }

        public override string ToString()
        {
            return "MailRuleCollection";
        }

    }
}
