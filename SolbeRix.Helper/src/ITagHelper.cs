/*
 * Declares a tag helper: a settable SortedDictionary from Int32 tag IDs to Boolean flags, plus
 * methods over tag IDs.
 */
using System;
using System.Collections.Generic;

namespace SolbeRix.Helper
{
    public interface ITagHelper
    {
        SortedDictionary<Int32, Boolean> TagImageCollection { get; set; }

        void GetTagDictionary();

        void SetTagStatus(Int32 tagID, Boolean isUse);

        Int32 GetUnUseTag();
        
    }
}
