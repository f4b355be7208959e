/*
 * Models a calendar entry with a name, start, end, location and description, plus a typed list of
 * entries. Setters store the value and raise PropertyChanged under the property name; the
 * constructor bypasses them. ScheduleCollection keeps entries in the internal list that
 * CollectionBase owns and returns them cast back to ScheduleEntity.
 */
using System;
using System.Collections;
using System.ComponentModel;
namespace SolbeRix.Library.Entity
{
    /// <summary>
	/// 实体类:ScheduleEntity(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class ScheduleEntity
	{
		public ScheduleEntity()
		{}
		public ScheduleEntity(int ScheduleId, string ScheduleName, DateTime ScheduleStart, DateTime ScheduleEnd, string ScheduleLocation, string ScheduleDescription)
			: this()
		{
			_ScheduleId = ScheduleId;
			_ScheduleName = ScheduleName;
			_ScheduleStart = ScheduleStart;
			_ScheduleEnd = ScheduleEnd;
			_ScheduleLocation = ScheduleLocation;
			_ScheduleDescription = ScheduleDescription;
		}
        #region Model
        private int _ScheduleId;
        private string _ScheduleName;
        /// <summary>
        /// Start and end both default to DateTime.MinValue, and nothing here checks that
        /// ScheduleEnd is not earlier than ScheduleStart.
        /// </summary>
        private DateTime _ScheduleStart=DateTime.MinValue;
        private DateTime _ScheduleEnd=DateTime.MinValue;
        private string _ScheduleLocation;
        private string _ScheduleDescription;
        public int ScheduleId
        {
            set {_ScheduleId=value;FirePropertyChanged("ScheduleId");}
            get{return _ScheduleId;}
        }
        public string ScheduleName
        {
            set{ _ScheduleName=value;FirePropertyChanged("ScheduleName");}
            get{return _ScheduleName;}
        }
        public DateTime ScheduleStart
        {
            set{ _ScheduleStart=value;FirePropertyChanged("ScheduleStart");}
            get{return _ScheduleStart;}
        }
        public DateTime ScheduleEnd
        {
            set{ _ScheduleEnd=value;FirePropertyChanged("ScheduleEnd");}
            get{return _ScheduleEnd;}
        }
        public string ScheduleLocation
        {
            set{ _ScheduleLocation=value;FirePropertyChanged("ScheduleLocation");}
            get{return _ScheduleLocation;}
        }
        public string ScheduleDescription
        {
            set{ _ScheduleDescription=value;FirePropertyChanged("ScheduleDescription");}
            get{return _ScheduleDescription;}
        }
        #endregion Model

		/// <summary>
		/// 空实体
		/// </summary>
		public readonly static ScheduleEntity Empty = new ScheduleEntity();
		/// <summary>
		/// A separately constructed empty schedule does not match; only null or the Empty reference
		/// returns true.
		/// </summary>
		public static Boolean IsNullOrEmpty(ScheduleEntity e)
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
    public class ScheduleCollection : CollectionBase
    {	
    	public ScheduleEntity this[int i]
		{
			// The as cast yields null for an element of another type; an index outside 0..Count-1
			// throws ArgumentOutOfRangeException from CollectionBase.
			get{ return List[i] as ScheduleEntity;} 
			set { List[i] = value; } 
		}

		public void Add(ScheduleEntity item)
		{
			List.Add(item);
		}
		public Boolean Contains(ScheduleEntity item)
		{
			// Matching uses Equals, and ScheduleEntity does not override it, so a copy with equal
			// fields is not found; only the same instance is.
			return List.Contains(item);
		}

		public int IndexOf(ScheduleEntity item)
		{
			return List.IndexOf(item);
		}

		public void Insert(int index, object value)
		{
			List.Insert(index, value);
		}

		public void Remove(ScheduleEntity item)
		{
			// CollectionBase throws ArgumentNullException for null and ArgumentException when the
			// item is not in the list.
			List.Remove(item);
		}

		public override string ToString()
		{
			// Returns a fixed name, not the number or the content of the items.
			return "ScheduleCollection";
		}
    	
    }
}
