/*
 * Wraps CollectionBase as a list of ResumeAgentEntity objects, with a typed indexer, Add,
 * Contains, IndexOf and Remove forwarding to the base List. CollectionBase rejects null on Add and
 * Insert.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace SolbeRix.Library.Entity
{
    //ResumeAgentEntity Collections
    [Serializable]
    public class ResumeAgentCollection : CollectionBase
    {
        public ResumeAgentEntity this[int i]
        {
            get { return List[i] as ResumeAgentEntity; }
            set { List[i] = value; }
        }
        public void Add(ResumeAgentEntity item)
        {
            List.Add(item);
        }
        public bool Contains(ResumeAgentEntity item)
        {
            return List.Contains(item);
        }
        public int IndexOf(ResumeAgentEntity item)
        {
            return List.IndexOf(item);
        }
        /// <summary>
        /// Takes any object; the indexer's as-cast returns null for an element that is not a
        /// ResumeAgentEntity.
        /// </summary>
        public void Insert(int index, object value)
        {
            List.Insert(index, value);
        }
        /// <summary>
        /// Removes the first element equal to item; CollectionBase throws ArgumentException when
        /// none matches.
        /// </summary>
        public void Remove(ResumeAgentEntity item)
        {
            List.Remove(item);
        }
        public override string ToString()
        {
            return "ResumeAgentCollection";
        }
    }
}
