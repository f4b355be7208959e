/*
 * Picks a resume template by walking the content item by item and looking up each item in
 * AnalysisIniter.ResumeTemplateCheckDict. For a key that is found, it compares that key's marks
 * against the content at the current position, and the first mark that matches names the template.
 * With no match, the "general" template is used, and the caller receives the result of Copy() on
 * the chosen template.
 */
using System;
using System.Collections.Generic;
using SolbeRix.ResumeAnalyzes;

namespace SolbeRix.ResumeAnalyze.Extender
{
    /// <summary>
    /// Picks a template by scanning the content for keys from ResumeTemplateCheckDict.
    /// </summary>
    public class ResumeStringAnalyzer
    {

        private IResumeTemplate Template;

        public IResumeTemplate GetResumeTemplate(string content)
        {
            IStringIterate iter = new StringIterate(content);
            // index is incremented once per item and is used as the offset where marks are
            // compared, so it stands for the item's character position.
            int index = 0;
            Template = null;
            while (iter.HashNext())
            {
                string item = iter.CurrentItem();

                if (AnalysisIniter.ResumeTemplateCheckDict.ContainsKey(item))
                {
                    string resumeTag = GetResumeTag(content, item, index);
                    if (!resumeTag.Equals(""))
                    {
                        Template = ResumeAnalysePool.ResumeTemplateDict[resumeTag];
                        break;
                    }

                }

                index++;
            }

            if (Template == null)
            {
                Template = ResumeAnalysePool.ResumeTemplateDict["general"];
            }

            return Template.Copy();
        }

        public string GetResumeTag(string content, string first, int index)
        {
            List<string[]> checkKeyList = AnalysisIniter.ResumeTemplateCheckDict[first];

            string subString;
            // Entries are tried in list order, and the first equal one wins.
            foreach (string[] entry in checkKeyList)
            {
                subString = SubString(content, index, entry[0].Length);
                if (subString.Equals(entry[0]))
                {
                    return entry[1];
                }
            }
            return "";
        }
        public string SubString(string content, int start, int length)
        {
            // Clamps to the content: "abc" from 1 with length 5 gives "bc", and a start at or past
            // the end returns the whole content.
            if (content.Length > start)
            {
                if (content.Length >= start + length)
                {
                    return content.Substring(start, length);
                }
                else
                {
                    return content.Substring(start);
                }
            }
            return content;
        }
    }
}
