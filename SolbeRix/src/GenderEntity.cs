using System;

namespace SolbeRix
{
	/// <summary>
	/// 性别实体类
	/// </summary>
	public class GenderEntity
	{
		/// <summary>
		/// 初始化性别实体类的新实例
		/// </summary>
		public GenderEntity()
		{
		}


		/// <summary>
		/// 初始化性别实体类的新实例
		/// </summary>
		/// <param name="gender">性别</param>
		public GenderEntity(string gender)
		{
            // Caption and FieldName hold the same text, so a gender is both shown and matched by
            // its label.
            this.FieldName = this.Caption = gender;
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
    /// 性别实体集合类
    /// </summary>
    public class GenderCollect : System.Collections.CollectionBase
    {
        /// <summary>
        /// 性别实体索引访问器
        /// </summary>
        public GenderEntity this[int index]
        {
            get
            {
                return (GenderEntity)List[index];
            }
            set
            {
                List[index] = value;
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="value">要添加的性别实体</param>
        public int Add(GenderEntity value)
        {
            // Returns the new item's index; duplicate genders are not rejected.
            return List.Add(value);
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="index">插入的位置</param>
        /// <param name="value">要插入的性别实体</param>
        public void Insert(int index, GenderEntity value)
        {
            List.Insert(index, value);
        }

        /// <summary>
        /// 索引
        /// </summary>
        /// <param name="value">要索引的性别实体</param>
        public int IndexOf(GenderEntity value)
        {
            return List.IndexOf(value);
        }

        /// <summary>
        /// 判断集合中是否存在给定性别实体
        /// </summary>
        /// <param name="value">要判断的性别实体</param>
        public bool Contains(GenderEntity value)
        {
            return List.Contains(value);
        }

        /// <summary>
        /// 移除
        /// </summary>
        /// <param name="value">要移除的性别实体</param>
        public void Remove(GenderEntity value)
        {
            // Removes the first reference-equal entry only; two entities with the same text are
            // distinct items.
            List.Remove(value);
        }

        /// <summary>
        /// 拷贝
        /// </summary>
        /// <param name="array">要拷贝到的数组</param>
        /// <param name="index">起始索引位置</param>
        public void CopyTo(GenderEntity[] array, int index)
        {
            List.CopyTo(array, index);
        }
    }
}
