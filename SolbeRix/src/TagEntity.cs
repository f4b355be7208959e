using System;
using SolbeRix.Library.Entity;
namespace SolbeRix
{
	/// <summary>
	/// 简历标签实体类
	/// </summary>
	public class TagEntity
	{
		/// <summary>
		/// 初始化标签实体类的新实例
		/// </summary>
		public TagEntity()
		{
		}


		/// <summary>
		/// 初始化标签实体类的新实例
		/// </summary>
		/// <param name="tag">标签</param>
		public TagEntity(ResumeTagEntity tag)
		{
			// A null tag throws here; Caption and FieldName both take the tag name.
			this.FieldName = this.Caption = tag.TagName;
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
    /// 标签实体集合类
    /// </summary>
    public class TagCollect : System.Collections.CollectionBase
    {
        /// <summary>
        /// 标签实体索引访问器
        /// </summary>
        public TagEntity this[int index]
        {
            get
            {
                return (TagEntity)List[index];
            }
            set
            {
                List[index] = value;
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="value">要添加的标签实体</param>
        public int Add(TagEntity value)
        {
            // Returns the zero-based index of the added tag; nothing stops the same name being
            // added twice.
            return List.Add(value);
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="index">插入的位置</param>
        /// <param name="value">要插入的标签实体</param>
        public void Insert(int index, TagEntity value)
        {
            List.Insert(index, value);
        }

        /// <summary>
        /// 索引
        /// </summary>
        /// <param name="value">要索引的标签实体</param>
        public int IndexOf(TagEntity value)
        {
            return List.IndexOf(value);
        }

        /// <summary>
        /// 判断集合中是否存在给定标签实体
        /// </summary>
        /// <param name="value">要判断的标签实体</param>
        public bool Contains(TagEntity value)
        {
            return List.Contains(value);
        }

        /// <summary>
        /// 移除
        /// </summary>
        /// <param name="value">要移除的标签实体</param>
        public void Remove(TagEntity value)
        {
            // Only the first occurrence of this exact instance is removed.
            List.Remove(value);
        }

        /// <summary>
        /// 拷贝
        /// </summary>
        /// <param name="array">要拷贝到的数组</param>
        /// <param name="index">起始索引位置</param>
        public void CopyTo(TagEntity[] array, int index)
        {
            List.CopyTo(array, index);
        }
    }

}
