/*
 * Typed CollectionBase list of RecycleEntity objects; every member forwards to the base List,
 * which rejects null on Add and Insert.
 */
using System;
using System.Collections;

namespace SolbeRix.Library.Entity
{
    [Serializable]
    public class RecycleCollection : CollectionBase
    {
        public RecycleEntity this[int i]
        {
            get { return List[i] as RecycleEntity; }
            set { List[i] = value; }
        }
        public void Add(RecycleEntity item)
        {
            List.Add(item);
        }
        public bool Contains(RecycleEntity item)
        {
            return List.Contains(item);
        }
        public int IndexOf(RecycleEntity item)
        {
            return List.IndexOf(item);
        }
        /// <summary>
        /// Takes any object; the indexer's as-cast turns a non-RecycleEntity element into null.
        /// </summary>
        public void Insert(int index, object value)
        {
            List.Insert(index, value);
        }
        /// <summary>
        /// Removes the first equal element; CollectionBase throws ArgumentException if none
        /// matches.
        /// </summary>
        public void Remove(RecycleEntity item)
        {
            List.Remove(item);
        }
        public override string ToString()
        {
            return "RecycleCollection";
        }
    }
}
