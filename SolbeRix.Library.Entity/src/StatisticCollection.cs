/*
 * Wraps CollectionBase as a list of StatisticEntity objects, with a typed indexer, Add, Contains,
 * IndexOf and Remove forwarding to the base List. CollectionBase rejects null on Add and Insert.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace SolbeRix.Library.Entity
{
    //StatisticEntity Collections
    [Serializable]
    public class StatisticCollection : System.Collections.CollectionBase
    {
        public StatisticEntity this[int i]
        {
            get { return List[i] as StatisticEntity; }
            set { List[i] = value; }
        }
        public void Add(StatisticEntity item)
        {
            List.Add(item);
        }
        public bool Contains(StatisticEntity item)
        {
            return List.Contains(item);
        }
        public int IndexOf(StatisticEntity item)
        {
            return List.IndexOf(item);
        }
        /// <summary>
        /// Accepts any object; the indexer's as-cast returns null for an element that is not a
        /// StatisticEntity.
        /// </summary>
        public void Insert(int index, object value)
        {
            List.Insert(index, value);
        }
        /// <summary>
        /// Removes the first element equal to item; CollectionBase throws ArgumentException when
        /// none matches.
        /// </summary>
        public void Remove(StatisticEntity item)
        {
            List.Remove(item);
        }
        public override string ToString()
        {
            return "StatisticCollection";
        }
    }
}
