/*
 * Describes a phase with a name, content, a tag, a system flag and a creation time, and derives
 * from them a style file path and a compact timestamp string. As in the other entities, every
 * setter stores its value and then raises PropertyChanged with its own property name. The event is
 * NonSerialized, so handlers are not carried through serialization. PhaseCollection stores phases
 * in the CollectionBase list and casts them back on read.
 */
using System;
using System.Collections;
using System.ComponentModel;
namespace SolbeRix.Library.Entity
{
    /// <summary>
	/// 实体类:PhaseEntity(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class PhaseEntity : INotifyPropertyChanged
    {
        public string FileName
        {
            get
            {
                // Joins the application base directory, a db subfolder and Name plus .style; with
                // base directory C:\App\ and Name Interview the result is
                // C:\App\db\Interview.style, and a null Name gives C:\App\db\.style.
                return string.Format("{0}db\\{1}.style", AppDomain.CurrentDomain.BaseDirectory, this.Name);
            }
        }
        public string DateSerial
        {
            get
            {
                // Formats Date as two-digit year, month, day, 24-hour hour, minute, second and
                // four fraction digits, a 16-character string whose text order follows time order
                // within one century.
                return this.Date.ToString("yyMMddHHmmssffff");
            }
        }
		public PhaseEntity()
		{}
		public PhaseEntity(int? TagID, int PhaseID, bool IsSystemItem, string Name, string Content, DateTime Date)
			: this()
		{
			_TagID = TagID;
			_PhaseID = PhaseID;
			_IsSystemItem = IsSystemItem;
			_Name = Name;
			_Content = Content;
			_Date = Date;
		}
        #region Model
        private int _PhaseID;
        /// <summary>
        /// TagID starts at -1 rather than null, while the constructor can still store null because
        /// its parameter is int?.
        /// </summary>
        private int? _TagID = -1;
        private bool _IsSystemItem;
        private string _Name;
        private string _Content;
        /// <summary>
        /// Date defaults to the moment the instance is created, so Empty carries the time at which
        /// the class was first initialized.
        /// </summary>
        private DateTime _Date = DateTime.Now;
        public int PhaseID
        {
            set { _PhaseID = value; FirePropertyChanged("PhaseID"); }
            get { return _PhaseID; }
        }
        /// <summary>
        /// 阶段标签
        /// </summary>
        [Description("阶段标签")]
        public int? TagID
        {
            set { _TagID = value; FirePropertyChanged("TagID"); }
            get { return _TagID; }
        }
        public bool IsSystemItem
        {
            set { _IsSystemItem = value; FirePropertyChanged("IsSystemItem"); }
            get { return _IsSystemItem; }
        }
        /// <summary>
        /// 阶段名称
        /// </summary>
        public string Name
        {
            set { _Name = value; FirePropertyChanged("Name"); }
            get { return _Name; }
        }
        /// <summary>
        /// 阶段内容
        /// </summary>
        public string Content
        {
            set { _Content = value; FirePropertyChanged("Content"); }
            get { return _Content; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Date
        {
            set { _Date = value; FirePropertyChanged("Date"); }
            get { return _Date; }
        }
        #endregion Model

		/// <summary>
		/// 空实体
		/// </summary>
		public readonly static PhaseEntity Empty = new PhaseEntity();
		public static Boolean IsNullOrEmpty(PhaseEntity e)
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
    public class PhaseCollection : CollectionBase
    {	
    	public PhaseEntity this[int i]
		{
			get{ return List[i] as PhaseEntity;} 
			set { List[i] = value; } 
		}

		public void Add(PhaseEntity item)
		{
			List.Add(item);
		}
		public Boolean Contains(PhaseEntity item)
		{
			return List.Contains(item);
		}

		public int IndexOf(PhaseEntity item)
		{
			return List.IndexOf(item);
		}

		public void Insert(int index, object value)
		{
			List.Insert(index, value);
		}

		public void Remove(PhaseEntity item)
		{
			List.Remove(item);
		}

		public override string ToString()
		{
			return "PhaseCollection";
		}
    	
    }
}
