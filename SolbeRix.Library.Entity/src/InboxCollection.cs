/*
 * Stores InboxEntity items in an ordered, serializable list; every member forwards to the
 * inherited List, which handles storage, index bounds checks and equality lookups.
 */
using System;
using System.Collections. Generic;
using System.Linq;

namespace SolbeRix.Library. Entity
{
    [Serializable]
    public class InboxCollection: System.Collections.CollectionBase
    {
        public InboxCollection()
        {
        }

        public InboxEntity this[int i]
        {
            get{
                // The as cast yields null rather than throwing when the element at i is not an
                // InboxEntity.
                return this.List[i] as InboxEntity;
            }
            set { this.List[i] = value; }
        }

        public void Add(InboxEntity item)
        {
            this.List.Add(item);
        }

        public bool Contains(InboxEntity item)
        {
            return this.List.Contains(item);
        }

        public int IndexOf(InboxEntity item)
        {
            return this.List.IndexOf(item);
        }

        public void Insert(int index, object value)
        {
            this.List.Insert(index,value);
        }

        public void Remove(InboxEntity item)
        {
            this.List.Remove(item);
        }

        public override string ToString()
        {
            // Returns a fixed name, not a summary of the items.
            return "InboxCollection";
        }
    }

}
