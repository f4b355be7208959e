/*
 * Wraps CollectionBase as a list of RemarkEntity objects, with a typed indexer and methods that
 * forward to the base List. CollectionBase rejects null on Add and Insert.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace SolbeRix.Library.Entity
{
    //RemarkEntity Collections
    [Serializable]
    public class RemarkCollection : System.Collections.CollectionBase
    {
        public RemarkEntity this[int i]
        {
            get { return List[i] as RemarkEntity; }
            set { List[i] = value; }
        }
        public void Add(RemarkEntity item)
        {
            List.Add(item);
        }
        public bool Contains(RemarkEntity item)
        {
            return List.Contains(item);
        }
        public int IndexOf(RemarkEntity item)
        {
            return List.IndexOf(item);
        }
        /// <summary>
        /// Accepts any object; reading a non-RemarkEntity element through the indexer yields null.
        /// </summary>
        public void Insert(int index, object value)
        {
            List.Insert(index, value);
        }
        /// <summary>
        /// Removes the first element equal to item; CollectionBase throws ArgumentException when
        /// none matches.
        /// </summary>
        public void Remove(RemarkEntity item)
        {
            List.Remove(item);
        }
        public override string ToString()
        {
            return "RemarkCollection";
        }
    }
}
