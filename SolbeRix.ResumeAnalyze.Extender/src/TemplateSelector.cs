/*
 * Chooses a resume template by the sender's email domain, by template name, or by how many
 * attributes a resume has. It returns the result of Copy() on the matching entry in
 * ResumeAnalysePool.ResumeTemplateDict.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolbeRix.ResumeAnalyzes;

namespace SolbeRix.ResumeAnalyze.Extender
{
    public class TemplateSelector
    {
        static Dictionary<string, string> DomainTemplateDictionary = new Dictionary<string, string>();

        static TemplateSelector()
        {
            DomainTemplateDictionary = new Dictionary<string, string>();
            DomainTemplateDictionary["chinahr.com"] = "chinahr";
            DomainTemplateDictionary["zhaopin.com"] = "zhaopin";
            DomainTemplateDictionary["51job.com"] = "51job";
        }

        public static IResumeTemplate Instance(BeResolvedBy besesolver)
        {

            if (!String.IsNullOrEmpty(besesolver.Email) && besesolver.Email.Contains("@"))
            {
                string result = besesolver.Email;
                // Only the piece after the first '@' is read. For example, "51job.com>;" trims to
                // "51job.com" and maps to "51job"; unmapped domains fall through to null.
                string[] temp = result.Split(new char[] { '@' }, StringSplitOptions.RemoveEmptyEntries);
                if (temp.Length < 2)
                {
                    return null;
                }
                string tail = temp[1].Trim().TrimEnd(';', '>').ToLower();

                if (DomainTemplateDictionary.ContainsKey(tail))
                {
                    return ResumeAnalysePool.ResumeTemplateDict[DomainTemplateDictionary[tail]].Copy();
                }

            }

            return null;
        }

        public static IResumeTemplate Instance(string name)
        {
            // An unknown name throws KeyNotFoundException from the dictionary indexer.
            return ResumeAnalysePool.ResumeTemplateDict[name].Copy();
        }

        public static IResumeTemplate Instance(Resume resume)
        {
            if (resume != null)
            {
                // Resumes with 12 or fewer attributes get "general"; larger or null resumes get
                // null.
                if (resume.Count <= 12)
                {
                    return TemplateSelector.Instance("general");
                }
            }
            return null;
        }
    }
}
