/*
 * Loads the resume templates into ResumeAnalysePool once, then builds a first-character index of
 * template marks that ResumeStringAnalyzer uses to spot a template inside resume text. Both Load
 * overloads share LoadLock and the IsLoad flag, so whichever runs first does the work and later
 * calls do nothing until ReLoad clears the flag. The index is built from
 * ResumeAnalysePool.ResumeTemplateDict, so it is built only after the pool's loading calls.
 */
using System;
using System.Collections.Generic;
using SolbeRix.ResumeAnalyzes;

namespace SolbeRix.ResumeAnalyze.Extender
{
    public class AnalysisIniter
    {
        public static Dictionary<string, List<string[]>> ResumeTemplateCheckDict
            = new Dictionary<string, List<string[]>>();

        public static object LoadLock = new object();
        private static bool IsLoad = false;

        public static void Load()
        {
            lock (LoadLock)
            {
                if (!IsLoad)
                {
                    // The flag is set before loading starts, so if a load throws, later Load calls
                    // still skip the work.
                    IsLoad = true;
                    ResumeAnalysePool.Load();
                    LoadResumeTemplateCheckDictByXml();
                }
            }
        }

        public static void Load(string dir)
        {
            lock (LoadLock)
            {
                if (!IsLoad)
                {
                    IsLoad = true;

                    // A non-empty "template" app setting overrides the dir argument.
                    if (String.IsNullOrEmpty(System.Configuration.ConfigurationSettings.AppSettings["template"]))
                    {
                        ResumeAnalysePool.TemplateDir = dir;
                    }
                    else
                    {
                        ResumeAnalysePool.TemplateDir = System.Configuration.ConfigurationSettings.AppSettings["template"];
                    }
                    ResumeAnalysePool.LoadResumeTemplateByXML();

                    ResumeAnalysePool.LoadAttNameDictByXML();
                    LoadResumeTemplateCheckDictByXml();
                }
            }
        }

        /// <summary>
        /// Keys are the first characters of the marks in the template XML files; each entry is
        /// { mark, template name }.
        /// </summary>
        public static void LoadResumeTemplateCheckDictByXml()
        {
            // Cleared first so that a reload does not add duplicate entries.
            ResumeTemplateCheckDict.Clear();
            foreach (IResumeTemplate template in ResumeAnalysePool.ResumeTemplateDict.Values)
            {
                foreach (string mark in template.Marks)
                {
                    // Example: marks "ABC" and "AXY" both go into the list under key "A", in the
                    // order the templates are enumerated.
                    string first = mark.Substring(0, 1);
                    if (!ResumeTemplateCheckDict.ContainsKey(first))
                    {
                        ResumeTemplateCheckDict[first] = new List<string[]>();
                    }
                    ResumeTemplateCheckDict[first].Add(new string[] { mark, template.Name });
                }
            }
        }

        public static void ReLoad()
        {
            IsLoad = false;
            Load();
        }

        public static void ReLoad(string dir)
        {
            IsLoad = false;
            Load(dir);
        }
    }
}
