/*
 * Records one notification as a bindable record holding a ResumeId, a type, a title, a text and a
 * date, and provides NotifyLogCollection, a typed list of such records built on CollectionBase.
 * Each setter stores its field and raises PropertyChanged with the property's name, while the
 * six-argument constructor writes the fields directly without raising anything. Membership checks
 * in the collection go by instance identity because the entity does not override Equals.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows;

namespace SolbeRix.Library.Entity
{
    /// <summary>
    /// NotifyLog 通知日志表 资源
    /// </summary>
    [Serializable]
    public class NotifyLogEntity : INotifyPropertyChanged
    {

        #region INotifyPropertyChanged   接口的实现
        /// <summary>
        /// 属性改变
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region ctor
        public NotifyLogEntity() { }
        
        
        /// <summary>
        /// Bypasses the setters, so construction raises no PropertyChanged; NotifyId is taken
        /// exactly as given, with nothing in this class generating it.
        /// </summary>
        public NotifyLogEntity(int NotifyId, int ResumeId, int NotifyType, string NotifyTitle, string NotifyText, DateTime NotifyDate)
			: this()
		{
			_NotifyId = NotifyId;
			_ResumeId = ResumeId;
			_NotifyType = NotifyType;
			_NotifyTitle = NotifyTitle;
			_NotifyText = NotifyText;
			_NotifyDate = NotifyDate;
		}
        #endregion

        
        /// <summary>
        /// 自增列
        /// </summary>
        private int _NotifyId;
        /// <summary>
        /// 自增列
        /// </summary>
        public int NotifyId
        {
            get { return _NotifyId; }
            set 
            { 
                _NotifyId = value;
                FirePropertyChanged("NotifyId");
            }
        }
        /// <summary>
        /// 简历ID
        /// </summary>
        private int _ResumeId;
        /// <summary>
        /// 简历ID
        /// </summary>
        public int ResumeId
        {
            get { return _ResumeId; }
            set 
            { 
                _ResumeId = value;
                FirePropertyChanged("ResumeId");
            }
        }
        /// <summary>
        /// 通知类型
        /// </summary>
        private int _NotifyType;
        /// <summary>
        /// 通知类型
        /// </summary>
        public int NotifyType
        {
            // A plain int; the class defines no set of allowed values and the setter accepts any
            // number.
            get { return _NotifyType; }
            set 
            { 
                _NotifyType = value;
                FirePropertyChanged("NotifyType");
            }
        }
        /// <summary>
        /// 通知标题
        /// </summary>
        private string _NotifyTitle;
        /// <summary>
        /// 通知标题
        /// </summary>
        public string NotifyTitle
        {
            get { return _NotifyTitle; }
            set 
            { 
                _NotifyTitle = value;
                FirePropertyChanged("NotifyTitle");
            }
        }
        /// <summary>
        /// 通知内容
        /// </summary>
        private string _NotifyText;
        /// <summary>
        /// 通知内容
        /// </summary>
        public string NotifyText
        {
            get { return _NotifyText; }
            set 
            { 
                _NotifyText = value;
                FirePropertyChanged("NotifyText");
            }
        }
        /// <summary>
        /// 通知日期
        /// </summary>
        private DateTime _NotifyDate = DateTime.MinValue;
        /// <summary>
        /// 通知日期
        /// </summary>
        public DateTime NotifyDate
        {
            // An instance built without arguments reads DateTime.MinValue here rather than null
            // until a date is assigned.
            get { return _NotifyDate; }
            set 
            { 
                _NotifyDate = value;
                FirePropertyChanged("NotifyDate");
            }
        }
        
        /// <summary>
        /// Empty类
        /// </summary>
        public static readonly NotifyLogEntity Empty = new NotifyLogEntity();

        /// <summary>
        /// 判读是否为空
        /// </summary>
        public static bool IsNullOrEmpty(NotifyLogEntity e)
        {
            // Only null or the shared Empty instance count; equality is by reference, so a fresh
            // default instance returns false.
            return (e == null || e == NotifyLogEntity.Empty);
        }     
        
        /// <summary>
        /// FirePropertyChanged
        /// </summary>
        protected void FirePropertyChanged(string propertyName)
        {
            // Raises only when a handler is attached; handlers are not serialized with the object
            // because the event field is NonSerialized.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }


    /// <summary>
    /// Collection
    /// </summary>
    [Serializable]
    public class NotifyLogCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// this
        /// </summary>
        public NotifyLogEntity this[int i]
        {
            // Returns null for a slot holding another type, which Insert permits; an out-of-range
            // index throws ArgumentOutOfRangeException.
            get { return List[i] as NotifyLogEntity; }
            set { List[i] = value; }
        }

        /// <summary>
        /// 添加
        /// </summary>
        public void Add(NotifyLogEntity item)
        {
            // A null item is refused with ArgumentNullException by CollectionBase.
            List.Add(item);
        }

        /// <summary>
        /// 是否包含
        /// </summary>
        public bool Contains(NotifyLogEntity item)
        {
            // Matches the same instance only, since Equals is not overridden.
            return List.Contains(item);
        }

        /// <summary>
        /// 索引
        /// </summary>
        public int IndexOf(NotifyLogEntity item)
        {
            // Returns -1 when the instance is absent.
            return List.IndexOf(item);
        }
        /// <summary>
        /// 添加
        /// </summary>
        public void Insert(int index, object value)
        {
            // Takes any object, so keeping the list to NotifyLogEntity items rests with the
            // caller.
            List.Insert(index, value);
        }

        /// <summary>
        /// 移除
        /// </summary>
        public void Remove(NotifyLogEntity item)
        {
            // Throws ArgumentException from CollectionBase when the item is missing.
            List.Remove(item);
        }

        /// <summary>
        /// ToString
        /// </summary>
        public override string ToString()
        {
            // Fixed label regardless of contents.
            return "NotifyLogCollection";
        }
    }
}
