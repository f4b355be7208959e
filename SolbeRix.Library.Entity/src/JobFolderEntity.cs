/*
 * Describes a job folder as a bindable record of id, parent id, name, state and creation time, and
 * provides JobFolderCollection, a typed list of such records built on CollectionBase. Each
 * field-backed setter stores its value and raises PropertyChanged with the property's name; the
 * five-argument constructor fills the fields directly and raises nothing. JobParentID is kept as a
 * plain number, and the nested JobFolder collection is only a reference the caller may fill;
 * nothing in this file links the two.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows;

namespace SolbeRix.Library.Entity
{
    /// <summary>
    /// JobFolder 职位文件夹 资源
    /// </summary>
    [Serializable]
    public class JobFolderEntity : INotifyPropertyChanged
    {
        /// <summary>
        /// Auto-property outside both constructors and without change notification, so it is null
        /// until a caller assigns a collection.
        /// </summary>
        public JobFolderCollection JobFolder { get; set; }
        #region INotifyPropertyChanged   接口的实现
        /// <summary>
        /// 属性改变
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region ctor
        public JobFolderEntity() { }
        
        
        /// <summary>
        /// Writes the backing fields directly, so no PropertyChanged fires and JobFolder stays
        /// null.
        /// </summary>
        public JobFolderEntity(int JobId, int JobParentID, string JobName, byte JobState, DateTime JobCreateTime)
			: this()
		{
			_JobId = JobId;
			_JobParentID = JobParentID;
			_JobName = JobName;
			_JobState = JobState;
			_JobCreateTime = JobCreateTime;
		}
        #endregion

        
        /// <summary>
        /// 职位编号
        /// </summary>
        private int _JobId;
        /// <summary>
        /// 职位编号
        /// </summary>
        public int JobId
        {
            get { return _JobId; }
            set 
            { 
                _JobId = value;
                FirePropertyChanged("JobId");
            }
        }
        /// <summary>
        /// 父职位编号
        /// </summary>
        private int _JobParentID;
        /// <summary>
        /// 父职位编号
        /// </summary>
        public int JobParentID
        {
            get { return _JobParentID; }
            set 
            { 
                _JobParentID = value;
                FirePropertyChanged("JobParentID");
            }
        }
        /// <summary>
        /// 职位名称
        /// </summary>
        private string _JobName;
        /// <summary>
        /// 职位名称
        /// </summary>
        public string JobName
        {
            get { return _JobName; }
            set 
            { 
                _JobName = value;
                FirePropertyChanged("JobName");
            }
        }
        /// <summary>
        /// 职位状态
        /// </summary>
        private byte _JobState;
        /// <summary>
        /// 职位状态
        /// </summary>
        public byte JobState
        {
            // A byte, so only values from 0 to 255 fit; the setter adds no check of its own.
            get { return _JobState; }
            set 
            { 
                _JobState = value;
                FirePropertyChanged("JobState");
            }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime _JobCreateTime = DateTime.MinValue;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime JobCreateTime
        {
            get { return _JobCreateTime; }
            set 
            { 
                _JobCreateTime = value;
                FirePropertyChanged("JobCreateTime");
            }
        }
        
        /// <summary>
        /// Empty类
        /// </summary>
        public static readonly JobFolderEntity Empty = new JobFolderEntity();

        /// <summary>
        /// 判读是否为空
        /// </summary>
        public static bool IsNullOrEmpty(JobFolderEntity e)
        {
            // Reference comparison: only null or the shared Empty instance qualify, not another
            // default-constructed folder with the same values.
            return (e == null || e == JobFolderEntity.Empty);
        }     
        
        /// <summary>
        /// FirePropertyChanged
        /// </summary>
        protected void FirePropertyChanged(string propertyName)
        {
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
    public class JobFolderCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// this
        /// </summary>
        public JobFolderEntity this[int i]
        {
            // The as cast gives null rather than throwing if the slot holds some other type, which
            // Insert's object parameter allows; an index outside 0 to Count-1 makes CollectionBase
            // throw ArgumentOutOfRangeException.
            get { return List[i] as JobFolderEntity; }
            set { List[i] = value; }
        }

        /// <summary>
        /// 添加
        /// </summary>
        public void Add(JobFolderEntity item)
        {
            // CollectionBase's default validation rejects a null item with ArgumentNullException.
            List.Add(item);
        }

        /// <summary>
        /// 是否包含
        /// </summary>
        public bool Contains(JobFolderEntity item)
        {
            // Relies on Equals, which the entity does not override, so only the very same instance
            // is found, not a copy with equal values.
            return List.Contains(item);
        }

        /// <summary>
        /// 索引
        /// </summary>
        public int IndexOf(JobFolderEntity item)
        {
            return List.IndexOf(item);
        }
        /// <summary>
        /// 添加
        /// </summary>
        public void Insert(int index, object value)
        {
            // Accepts any object, unlike Add; an index beyond Count throws
            // ArgumentOutOfRangeException.
            List.Insert(index, value);
        }

        /// <summary>
        /// 移除
        /// </summary>
        public void Remove(JobFolderEntity item)
        {
            // CollectionBase throws ArgumentException when the item is not in the list, so call
            // Contains first when it may be absent.
            List.Remove(item);
        }

        /// <summary>
        /// ToString
        /// </summary>
        public override string ToString()
        {
            // Returns a fixed label, not the count or the items.
            return "JobFolderCollection";
        }
    }
}
