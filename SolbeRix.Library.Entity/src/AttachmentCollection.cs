/*
 * Wraps CollectionBase as a list of AttachmentEntity objects, with a typed indexer, Add, Contains,
 * IndexOf and Remove that all forward to the base List. CollectionBase rejects null on Add and
 * Insert.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace SolbeRix.Library.Entity
{
    //AttachmentEntity Collections
    [Serializable]
    public class AttachmentCollection : System.Collections.CollectionBase
    {
        public AttachmentEntity this[int i]
        {
            get { return List[i] as AttachmentEntity; }
            set { List[i] = value; }
        }
        public void Add(AttachmentEntity item)
        {
            List.Add(item);
        }
        public bool Contains(AttachmentEntity item)
        {
            return List.Contains(item);
        }
        public int IndexOf(AttachmentEntity item)
        {
            return List.IndexOf(item);
        }
        /// <summary>
        /// Accepts any object; reading a non-AttachmentEntity element back through the indexer
        /// yields null.
        /// </summary>
        public void Insert(int index, object value)
        {
            List.Insert(index, value);
        }
        /// <summary>
        /// Removes the first element equal to item; CollectionBase throws ArgumentException when
        /// none matches.
        /// </summary>
        public void Remove(AttachmentEntity item)
        {
            List.Remove(item);
        }
        public override string ToString()
        {
            return "AttachmentCollection";
        }
    }
}
