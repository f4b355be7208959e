/*
 * Wraps CollectionBase as a list of TemplateEntity objects, with a typed indexer and methods
 * forwarding to the base List. CollectionBase rejects null on Add and Insert.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace SolbeRix.Library.Entity
{
    //TemplateEntity Collections
    [Serializable]
    public class TemplateCollection : System.Collections.CollectionBase
    {
        public TemplateEntity this[int i]
        {
            get { return List[i] as TemplateEntity; }
            set { List[i] = value; }
        }
        public void Add(TemplateEntity item)
        {
            List.Add(item);
        }
        public bool Contains(TemplateEntity item)
        {
            return List.Contains(item);
        }
        public int IndexOf(TemplateEntity item)
        {
            return List.IndexOf(item);
        }
        /// <summary>
        /// Takes any object; reading a non-TemplateEntity element back through the indexer gives
        /// null.
        /// </summary>
        public void Insert(int index, object value)
        {
            List.Insert(index, value);
        }
        /// <summary>
        /// Removes the first element equal to item, which is reference equality since
        /// TemplateEntity defines no Equals; CollectionBase throws ArgumentException when none
        /// matches.
        /// </summary>
        public void Remove(TemplateEntity item)
        {
            List.Remove(item);
        }
        public override string ToString()
        {
            return "TemplateCollection";
        }
    }
}
