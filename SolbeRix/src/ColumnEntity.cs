using System;

namespace SolbeRix
{
	/// <summary>
	/// 单元格实体类
	/// </summary>
	public class ColumnEntity
	{
		/// <summary>
		/// 初始化单元格实体类的新实例
		/// </summary>
		public ColumnEntity()
		{
		}


		/// <summary>
		/// 初始化单元格实体类的新实例
		/// </summary>
		/// <param name="caption">显示名称</param>
		/// <param name="fileName">字段名</param>
		public ColumnEntity(string caption, string fileName)
		{
			// The fileName parameter is stored as FieldName; only the parameter name differs.
			this.Caption = caption;
			this.FieldName = fileName;
		}

		/// <summary>
		/// Gets or sets Caption
		/// Property Value type : string
		/// Description : 显示名称
		/// </summary>
		public string Caption
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets FieldName
		/// Property Value type : string
		/// Description : 字段名
		/// </summary>
		public string FieldName
		{
			get;
			set;
		}

	}

    /// <summary>
    /// 单元格实体集合类
    /// </summary>
    public class ColumnCollect : System.Collections.CollectionBase
    {
        /// <summary>
        /// 单元格实体索引访问器
        /// </summary>
        public ColumnEntity this[int index]
        {
            get
            {
                // The cast throws when the stored item is not a ColumnEntity, and the index must
                // be in 0..Count-1.
                return (ColumnEntity)List[index];
            }
            set
            {
                List[index] = value;
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="value">要添加的单元格实体</param>
        public int Add(ColumnEntity value)
        {
            // Returns the zero-based position the item was added at; duplicates and null are
            // allowed.
            return List.Add(value);
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="index">插入的位置</param>
        /// <param name="value">要插入的单元格实体</param>
        public void Insert(int index, ColumnEntity value)
        {
            List.Insert(index, value);
        }

        /// <summary>
        /// 索引
        /// </summary>
        /// <param name="value">要索引的单元格实体</param>
        public int IndexOf(ColumnEntity value)
        {
            return List.IndexOf(value);
        }

        /// <summary>
        /// 判断集合中是否存在给定单元格实体
        /// </summary>
        /// <param name="value">要判断的单元格实体</param>
        public bool Contains(ColumnEntity value)
        {
            return List.Contains(value);
        }

        /// <summary>
        /// 移除
        /// </summary>
        /// <param name="value">要移除的单元格实体</param>
        public void Remove(ColumnEntity value)
        {
            // Removes only the first matching entry; Contains and IndexOf compare by reference
            // since ColumnEntity does not override Equals.
            List.Remove(value);
        }

        /// <summary>
        /// 拷贝
        /// </summary>
        /// <param name="array">要拷贝到的数组</param>
        /// <param name="index">起始索引位置</param>
        public void CopyTo(ColumnEntity[] array, int index)
        {
            List.CopyTo(array, index);
        }
    }
}
