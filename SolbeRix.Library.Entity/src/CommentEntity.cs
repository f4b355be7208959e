/*
 * Holds one comment row tied to a resume id, plus a typed list of such rows. Each property setter
 * stores its field and then calls FirePropertyChanged with its own property name, so a handler
 * attached to PropertyChanged hears every assignment, even one that repeats the current value. The
 * constructor writes the fields directly and raises no events. CommentCollection keeps items in
 * the non-generic list that CollectionBase owns and casts them back to CommentEntity on read.
 */
using System;
using System.Collections;
using System.ComponentModel;
namespace SolbeRix.Library.Entity
{
    /// <summary>
	/// 实体类:CommentEntity(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class CommentEntity
    {
        public CommentEntity()
        { }
        public CommentEntity(int CommentId, int ResumeId, string CommentText, DateTime CommentTime)
            : this()
        {
            _CommentId = CommentId;
            _ResumeId = ResumeId;
            _CommentText = CommentText;
            _CommentTime = CommentTime;
        }
        #region Model
        private int _CommentId;
        private int _ResumeId;
        private string _CommentText;
        /// <summary>
        /// CommentTime starts at DateTime.MinValue, not the current time, until the constructor or
        /// the setter assigns it.
        /// </summary>
        private DateTime _CommentTime = DateTime.MinValue;
        /// <summary>
        /// 备注Id
        /// </summary>
        [Description("备注Id")]
        public int CommentId
        {
            set { _CommentId = value; FirePropertyChanged("CommentId"); }
            get { return _CommentId; }
        }
        /// <summary>
        /// 简历Id
        /// </summary>
        [Description("简历Id")]
        public int ResumeId
        {
            set { _ResumeId = value; FirePropertyChanged("ResumeId"); }
            get { return _ResumeId; }
        }
        /// <summary>
        /// 备注内容
        /// </summary>
        [Description("备注内容")]
        public string CommentText
        {
            set { _CommentText = value; FirePropertyChanged("CommentText"); }
            get { return _CommentText; }
        }
        /// <summary>
        /// 备注时间
        /// </summary>
        [Description("备注时间")]
        public DateTime CommentTime
        {
            set { _CommentTime = value; FirePropertyChanged("CommentTime"); }
            get { return _CommentTime; }
        }
        #endregion Model

        /// <summary>
        /// 空实体
        /// </summary>
        public readonly static CommentEntity Empty = new CommentEntity();
        /// <summary>
        /// Empty is one shared instance and == here compares references, so a separately built
        /// default CommentEntity with the same zero and null values returns false.
        /// </summary>
        public static Boolean IsNullOrEmpty(CommentEntity e)
        {
            return e == null || e == Empty;
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void FirePropertyChanged(string propertyName)
        {
            // The args object is built before the null check, so it is allocated even when no
            // handler is attached; any handler runs synchronously on the setter's thread, after
            // the field already holds the new value.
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
    public class CommentCollection : CollectionBase
    {
        public CommentEntity this[int i]
        {
            // The as cast turns an element of another type into null instead of throwing; an index
            // outside 0..Count-1 throws ArgumentOutOfRangeException.
            get { return List[i] as CommentEntity; }
            set { List[i] = value; }
        }

        public void Add(CommentEntity item)
        {
            List.Add(item);
        }
        public Boolean Contains(CommentEntity item)
        {
            // Contains and IndexOf match with Equals, which CommentEntity does not override, so
            // only the same instance is found, not a copy with equal fields.
            return List.Contains(item);
        }

        public int IndexOf(CommentEntity item)
        {
            return List.IndexOf(item);
        }

        public void Insert(int index, object value)
        {
            List.Insert(index, value);
        }

        public void Remove(CommentEntity item)
        {
            // CollectionBase throws ArgumentNullException for a null item and ArgumentException
            // for an item not in the list.
            List.Remove(item);
        }

        public override string ToString()
        {
            return "CommentCollection";
        }

    }
}
