/*
 * Parses subjects that the factory matched by 51job, 申请 and a full-width hyphen. The position sits
 * between 申请 and the last hyphen, and the name comes after that hyphen.
 */
using System;

namespace SolbeRix.ResumeAnalyze.Extender.Process
{
    public class MyJobTitleProcesser : ITitleProcesser
    {
        private string _title;

        public MyJobTitleProcesser(string title)
        {
            // Full-width hyphens become ASCII ones so the getters can split on "-", and 贵公司 is
            // removed. For example, "51JOB 申请贵公司JAVA工程师－张三" gives office "JAVA工程师" and name "张三".
            this._title = title.ToUpper().Trim().Replace("－", "-").Replace("贵公司", "");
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
            // Without 申请, sIndex is 1 and the position starts near the beginning.
            int sIndex = OriginalTitle.IndexOf("申请") + 2;

            if (sIndex < lastIndex)
                return OriginalTitle.Substring(sIndex, lastIndex - sIndex).Trim();
            return "";
        }

        public string GetName()
        {
            string OriginalTitle = this._title;
            int lastIndex = OriginalTitle.LastIndexOf("-");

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
                return "前程无忧";
            }
        }
    }
}
