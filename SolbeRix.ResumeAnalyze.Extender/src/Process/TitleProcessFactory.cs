/*
 * Chooses a subject-line processor by looking for a site marker in the first ten characters of the
 * lower-cased title, together with site-specific patterns. The checks run in order, the first
 * match wins, and otherwise the result is null.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace SolbeRix.ResumeAnalyze.Extender.Process
{
    public class TitleProcessFactory
    {
        public static ITitleProcesser Instance(string title)
        {
            title = title.Trim().ToLower();
            // Titles under 20 characters, empty ones included, get no processor, which also keeps
            // Substring(0, 10) in range.
            if (title.Length < 20)
            {
                return null;
            }

            string head = title.Substring(0, 10);

            if (head.Contains("51job") && title.Contains("申请") && title.Contains("－"))
            {
                return new MyJobTitleProcesser(title);
            }

            if (head.Contains("chinahr") || head.Contains("英才"))
            {
                if (title.Contains("应聘") && Regex.IsMatch(title, @"[\d]{7,20}$"))
                {
                    return new ChinahrTitleProcesser(title);
                }
            }

            if (head.Contains("zhaopin") || head.Contains("智联"))
            {
                // Requires 应聘, a hyphen within the last six characters, and a last character that
                // is not a digit.
                if (title.Contains("应聘") && title.Substring(title.Length - 6).Contains("-") && !Regex.IsMatch(title, @"[\d]$"))
                {
                    return new ZhaopinTitleProcesser(title);
                }
            }

            return null;
        }

    }
}
