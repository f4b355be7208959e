/*
 * Represents a resume source site as a bindable pair of byte id and name, and provides
 * SourceWebSiteCollection, a typed list of such pairs built on CollectionBase. Each setter stores
 * its field and raises PropertyChanged with the property's name; the two-argument constructor
 * writes the fields directly and raises nothing.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows;

namespace SolbeRix.Library.Entity
{
    /// <summary>
    /// SourceWebSite 简历来源 资源
    /// </summary>
    [Serializable]
    public class SourceWebSiteEntity : INotifyPropertyChanged
    {

        #region INotifyPropertyChanged   接口的实现
        /// <summary>
        /// 属性改变
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region ctor
        public SourceWebSiteEntity() { }
        
        
        /// <summary>
        /// Takes the id as a byte, so ids run from 0 through 255; no notification fires during
        /// construction.
        /// </summary>
        public SourceWebSiteEntity(byte SourceWebId, string SourceWebName)
			: this()
		{
			_SourceWebId = SourceWebId;
			_SourceWebName = SourceWebName;
		}
        #endregion

        
        /// <summary>
        /// 来源网站ID
        /// </summary>
        private byte _SourceWebId;
        /// <summary>
        /// 来源网站ID
        /// </summary>
        [Description("来源网站ID")]
        public byte SourceWebId
        {
            get { return _SourceWebId; }
            set 
            { 
                _SourceWebId = value;
                FirePropertyChanged("SourceWebId");
            }
        }
        /// <summary>
        /// 来源网站名称
        /// </summary>
        private string _SourceWebName;
        /// <summary>
        /// 来源网站名称
        /// </summary>
        [Description("来源网站名称")]
        public string SourceWebName
        {
            get { return _SourceWebName; }
            set 
            { 
                _SourceWebName = value;
                FirePropertyChanged("SourceWebName");
            }
        }
        
        /// <summary>
        /// Empty类
        /// </summary>
        public static readonly SourceWebSiteEntity Empty = new SourceWebSiteEntity();

        /// <summary>
        /// 判读是否为空
        /// </summary>
        public static bool IsNullOrEmpty(SourceWebSiteEntity e)
        {
            // Reference test: only null or the shared Empty count, not another instance with id 0
            // and a null name.
            return (e == null || e == SourceWebSiteEntity.Empty);
        }     
        
        /// <summary>
        /// FirePropertyChanged
        /// </summary>
        protected void FirePropertyChanged(string propertyName)
        {
            // Raises only with a subscriber; subscribers are not serialized because the event
            // field is NonSerialized.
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
    public class SourceWebSiteCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// this
        /// </summary>
        public SourceWebSiteEntity this[int i]
        {
            // The as cast yields null for other types placed through Insert; an out-of-range index
            // throws ArgumentOutOfRangeException.
            get { return List[i] as SourceWebSiteEntity; }
            set { List[i] = value; }
        }

        /// <summary>
        /// 添加
        /// </summary>
        public void Add(SourceWebSiteEntity item)
        {
            // A null item is rejected with ArgumentNullException by CollectionBase.
            List.Add(item);
        }

        /// <summary>
        /// 是否包含
        /// </summary>
        public bool Contains(SourceWebSiteEntity item)
        {
            // Finds only the same instance, since Equals is not overridden.
            return List.Contains(item);
        }

        /// <summary>
        /// 索引
        /// </summary>
        public int IndexOf(SourceWebSiteEntity item)
        {
            return List.IndexOf(item);
        }
        /// <summary>
        /// 添加
        /// </summary>
        public void Insert(int index, object value)
        {
            List.Insert(index, value);
        }

        /// <summary>
        /// 移除
        /// </summary>
        public void Remove(SourceWebSiteEntity item)
        {
            // Throws ArgumentException when the item is not in the list.
            List.Remove(item);
        }

        /// <summary>
        /// ToString
        /// </summary>
        public override string ToString()
        {
            // Fixed label regardless of contents.
            return "SourceWebSiteCollection";
        }
    }
}
