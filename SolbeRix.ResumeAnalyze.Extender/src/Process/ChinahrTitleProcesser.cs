/*
 * Parses a mail subject that the factory matched by 应聘 and a trailing run of digits, and pulls out
 * the position applied for and the candidate name. Both getters first drop a trailing run of 7 to
 * 50 digits or hyphens. They then treat the last space as the split between position and name. A
 * name written with single spaces between its characters is found by checking every second
 * character from the end.
 */
using System;
using System.Text.RegularExpressions;

namespace SolbeRix.ResumeAnalyze.Extender.Process
{
    public class ChinahrTitleProcesser : ITitleProcesser
    {
        private string _title;

        public ChinahrTitleProcesser(string title)
        {
            // Stored upper-cased and trimmed, although the factory passes the title in lower case.
            this._title = title.ToUpper().Trim();
        }

        public string Title
        {
            get { return this._title; }
            set { this._title = value; }
        }

        public string GetOffice()
        {
            string OriginalTitle = this._title;
            OriginalTitle = Regex.Replace(OriginalTitle, @"[\d-]{7,50}$", "").Trim();
            int lastIndex = OriginalTitle.LastIndexOf(" ");
            // When 应聘 is absent, IndexOf gives -1, so sIndex becomes 1.
            int sIndex = OriginalTitle.IndexOf("应聘") + 2;

            if (sIndex < lastIndex)
            {
                OriginalTitle = OriginalTitle.Substring(sIndex, lastIndex - sIndex).Trim();
                int size = -1;
                // Counts back over the characters at offsets 2, 4, 6 and so on from the end while
                // they are spaces. For "JAVA 张", size becomes 2 and "JAVA" is returned.
                for (int i = 2; i < OriginalTitle.Length; i += 2)
                {
                    if (char.Parse(" ") != OriginalTitle[OriginalTitle.Length - i])
                    {
                        break;
                    }
                    else
                    {
                        size = i;
                    }
                }

                if (size > 0)
                {
                    return OriginalTitle.Substring(0, OriginalTitle.Length - size);
                }

                return OriginalTitle;
            }
            return "";

        }

        public string GetName()
        {
            string OriginalTitle = this._title;
            OriginalTitle = Regex.Replace(OriginalTitle, @"[\d-]{7,50}$", "").Trim();
            int size = -1;
            // Example: "英才 应聘JAVA 张 三" has spaces at offsets 2 and 4 from the end, so size is 4
            // and the last four characters " 张 三" are returned.
            for (int i = 2; i < OriginalTitle.Length; i += 2)
            {
                if (char.Parse(" ") != OriginalTitle[OriginalTitle.Length - i])
                {
                    break;
                }
                else
                {
                    size = i;
                }
            }

            if (size > 0)
            {
                return OriginalTitle.Substring(OriginalTitle.Length - size, size);
            }

            int lastIndex = OriginalTitle.LastIndexOf(" ");

            if (lastIndex != -1)
            {
                OriginalTitle = OriginalTitle.Substring(lastIndex + 1).Trim();
                // Text after the last space longer than five characters is rejected, and "" is
                // returned.
                if (OriginalTitle.Length <= 5)
                {
                    return OriginalTitle;
                }
            }
            return "";
        }

        public string GetSource
        {
            get
            {
                return "中华英才";
            }
        }

    }
}
