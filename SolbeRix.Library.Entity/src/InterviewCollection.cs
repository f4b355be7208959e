/*
 * Wraps CollectionBase as a typed list of InterviewEntity objects. Unlike the other collections
 * here, Remove matches elements by InterviewId rather than by equality.
 */
using System;
using System.Collections;

namespace SolbeRix.Library.Entity
{
    [Serializable]
    public class InterviewCollection : CollectionBase
    {
        public InterviewEntity this[int i]
        {
            get { return List[i] as InterviewEntity; }
            set { List[i] = value; }
        }
        public void Add(InterviewEntity item)
        {
            List.Add(item);
        }
        public bool Contains(InterviewEntity item)
        {
            return List.Contains(item);
        }
        public int IndexOf(InterviewEntity item)
        {
            return List.IndexOf(item);
        }
        /// <summary>
        /// Accepts any object; the indexer returns null for an element that is not an
        /// InterviewEntity.
        /// </summary>
        public void Insert(int index, object value)
        {
            List.Insert(index, value);
        }
        /// <summary>
        /// Removes the first element whose InterviewId equals item's, even if it is a different
        /// object. Breaking right after the removal avoids walking shifted indices. A missing id
        /// leaves the list unchanged, and a null item throws once the list has elements.
        /// </summary>
        public void Remove(InterviewEntity item)
        {
            for (int i = 0; i < List.Count; i++)
            {
                if (this[i].InterviewId == item.InterviewId)
                {
                    List.Remove(this[i]);
                    break;
                }
            }
        }
        public override string ToString()
        {
            return "InterviewCollection";
        }
    }
}
