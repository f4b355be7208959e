/*
 * Wraps CollectionBase as a list of AccountEntity objects, with a typed indexer, Add, Contains,
 * IndexOf and Remove that forward to the base List. CollectionBase rejects null on Add and Insert
 * with ArgumentNullException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace SolbeRix.Library.Entity
{
    //AccountEntity Collections
    [Serializable]
    public class AccountCollection : System.Collections.CollectionBase
    {
        public AccountEntity this[int i]
        {
            get { return List[i] as AccountEntity; }
            set { List[i] = value; }
        }
        public void Add(AccountEntity item)
        {
            List.Add(item);
        }
        public bool Contains(AccountEntity item)
        {
            return List.Contains(item);
        }
        public int IndexOf(AccountEntity item)
        {
            return List.IndexOf(item);
        }
        /// <summary>
        /// Insert takes any object, and the indexer's as-cast returns null for an element that is
        /// not an AccountEntity.
        /// </summary>
        public void Insert(int index, object value)
        {
            List.Insert(index, value);
        }
        /// <summary>
        /// Removes the first element equal to item; CollectionBase throws ArgumentException when
        /// none matches.
        /// </summary>
        public void Remove(AccountEntity item)
        {
            List.Remove(item);
        }
        public override string ToString()
        {
            return "AccountCollection";
        }
    }
}
