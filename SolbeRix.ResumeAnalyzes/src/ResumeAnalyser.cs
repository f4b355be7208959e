/*
 * Picks one loaded template for a mail or file, then returns what a copy of it reads from the
 * content.
 */
using System;
using System.Text.RegularExpressions;

namespace SolbeRix.ResumeAnalyzes
{
    public static class ResumeAnalyser
    {
        /// <summary>
        /// Reads the résumé with the template of the site that sent it, else of the site its text
        /// names, else the "general" one.
        /// </summary>
        public static Resume GetResume(BeResolvedBy beresolver)
        {
            string content = beresolver.Content ?? "";
            IResumeTemplate template = null;
            // Email may hold several addresses, and each domain after '@' is lower-cased;
            // "a.example.com" matches a template domain "example.com".
            foreach (Match m in Regex.Matches(beresolver.Email ?? "", @"@([\w.-]+)"))
            {
                string domain = m.Groups[1].Value.ToLower();
                foreach (IResumeTemplate t in ResumeAnalysePool.ResumeTemplateDict.Values)
                {
                    // The null check keeps the first template found, in dictionary order.
                    if (template == null && Array.Exists(t.Domains, d => domain == d || domain.EndsWith("." + d)))
                    {
                        template = t;
                    }
                }
            }
            foreach (IResumeTemplate t in ResumeAnalysePool.ResumeTemplateDict.Values)
            {
                if (template == null && Array.Exists(t.Marks, mark => content.IndexOf(mark, StringComparison.OrdinalIgnoreCase) >= 0))
                {
                    template = t;
                }
            }
            // Analyse keeps its result in a field, so a copy is used. The dictionary indexer
            // throws KeyNotFoundException when no "general" template was loaded.
            return (template ?? ResumeAnalysePool.ResumeTemplateDict["general"]).Copy().Analyse(content);
        }
    }
}
