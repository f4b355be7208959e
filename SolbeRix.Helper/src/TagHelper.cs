/*
 * Tracks seven tag slots, keyed 0 to 6, each marked used or free. GetTagDictionary must run first
 * to create every slot as free, SetTagStatus sets one slot, and GetUnUseTag hands out the lowest
 * free key and marks it used. For example, after SetTagStatus(0, true), GetUnUseTag returns 1 and
 * then 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolbeRix.Helper
{
    public class TagHelper : ITagHelper
    {
        #region IApplyTagHelper 成员

        /// <summary>
        /// 标签图片集合, 这里暂时只设7个标签图片
        /// </summary>

        public SortedDictionary<int, bool> TagImageCollection { get; set; }


        /// <summary>
        /// 获取标签图片集合
        /// </summary>
        public void GetTagDictionary()
        {
            TagImageCollection = new SortedDictionary<int, bool>();
            for (int i = 0; i < 7; i++)
            {
                TagImageCollection.Add(i, false);
            }
        }

        /// <summary>
        /// 设置标签状态
        /// </summary>
        /// <param name="tagID">标签 ID</param>
        /// <param name="isUse">True,被该简历使用，False 反之</param>
        public void SetTagStatus(int tagID, bool isUse)
        {
            // IDs outside the slot range and an uninitialised collection are ignored. ContainsKey
            // still guards a collection assigned through the setter with non-contiguous keys.
            if (TagImageCollection == null ||
                tagID < 0 ||
                tagID >= TagImageCollection.Count)
            {
                return;
            }

            if (TagImageCollection.ContainsKey(tagID))
            {
                
                TagImageCollection[tagID] = isUse;
            }
            
        }

        public int GetUnUseTag()
        {
         
            if (TagImageCollection == null)
            {
                return -1;
            }
            // Keys are walked in ascending order. The method returns right after marking a slot,
            // so the enumerator never advances past that change. A result of -1 means there is no
            // free slot or no collection.
            SortedDictionary<int, bool>.Enumerator em = TagImageCollection.GetEnumerator();
            KeyValuePair<int, bool> res;
            while (em.MoveNext())
            {
                res = (KeyValuePair<int, bool>)em.Current;
                if (false == res.Value)
                {
                    SetTagStatus(res.Key, true);
                    return res.Key;
                }
               
            }
            return -1;

        }
        #endregion
    }
}
