/*
 * Parses subjects that the factory matched by 应聘 and a hyphen near the end. The position lies
 * between 应聘 and the last hyphen, and the name comes after the last hyphen.
 */
using System;

namespace SolbeRix.ResumeAnalyze.Extender.Process
{
    public class ZhaopinTitleProcesser : ITitleProcesser
    {
        private string _title;

        public ZhaopinTitleProcesser(string title)
        {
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
            int lastIndex = OriginalTitle.LastIndexOf("-");
            // Example: "智联 应聘JAVA工程师-张三" puts sIndex just past 应聘 and gives office "JAVA工程师". If
            // 应聘 is missing, sIndex is 1.
            int sIndex = OriginalTitle.IndexOf("应聘") + 2;

            if (sIndex < lastIndex)
                return OriginalTitle.Substring(sIndex, lastIndex - sIndex).Trim();
            return "";

        }

        public string GetName()
        {
            string OriginalTitle = this._title;
            int lastIndex = OriginalTitle.LastIndexOf("-");

            // Text after the last hyphen is returned only when, once trimmed, it is five
            // characters or fewer; otherwise the result is "".
            if (lastIndex != -1)
            {
                OriginalTitle = OriginalTitle.Substring(lastIndex + 1).Trim();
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
                return "智联招聘";
            }
        }
    }
}
