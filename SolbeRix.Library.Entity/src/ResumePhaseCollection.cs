/*
 * Wraps CollectionBase as a list of ResumePhaseEntity objects, with a typed indexer and methods
 * forwarding to the base List. CollectionBase rejects null on Add and Insert.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace SolbeRix.Library.Entity
{
    [Serializable]
    public class ResumePhaseCollection : System.Collections.CollectionBase
    {
        public ResumePhaseEntity this[int i]
        {
            get { return List[i] as ResumePhaseEntity; }
            set { List[i] = value; }
        }
        public void Add(ResumePhaseEntity item)
        {
            List.Add(item);
        }
        public bool Contains(ResumePhaseEntity item)
        {
            return List.Contains(item);
        }
        public int IndexOf(ResumePhaseEntity item)
        {
            return List.IndexOf(item);
        }
        /// <summary>
        /// Accepts any object; the indexer yields null for an element that is not a
        /// ResumePhaseEntity.
        /// </summary>
        public void Insert(int index, object value)
        {
            List.Insert(index, value);
        }
        /// <summary>
        /// Removes the first element equal to item; CollectionBase throws ArgumentException when
        /// none matches.
        /// </summary>
        public void Remove(ResumePhaseEntity item)
        {
            List.Remove(item);
        }
        public override string ToString()
        {
            return "ResumePhaseCollection";
        }
    }
}
