using System;
using System.Collections.Generic;
using SolbeRix.ResumeAnalyzes;

namespace SolbeRix.ResumeAnalyze.Extender
{
    /// <summary>
    /// Loads templates once per process; IsLoad is set before loading, so a load that throws is
    /// never retried except through ReLoad.
    /// </summary>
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

                    // The "template" app setting overrides the dir argument when it is present and
                    // non-empty.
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

        public static void LoadResumeTemplateCheckDictByXml()
        {
        }

        /// <summary>
        /// IsLoad is cleared outside the lock, so two concurrent calls may both reload.
        /// </summary>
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
