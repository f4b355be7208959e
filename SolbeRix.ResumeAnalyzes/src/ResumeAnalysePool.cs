/*
 * Holds the shared data that ResumeAnalyser and ResumeTemplate.Analyse read, so Load must run
 * before any résumé is analysed. Each loader fills a new dictionary and assigns it to the static
 * field only at the end. A file that fails to parse therefore leaves the previous contents in
 * place, and a reader never sees a half-filled dictionary.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace SolbeRix.ResumeAnalyzes
{
    /// <summary>
    /// Holds the templates (every *.xml of TemplateDir whose root is &lt;template&gt;) and the
    /// attribute-name dictionary (attname.xml: labels found in résumés mapped onto attribute names).
    /// </summary>
    public static class ResumeAnalysePool
    {
        public static Dictionary<string, IResumeTemplate> ResumeTemplateDict = new Dictionary<string, IResumeTemplate>();

        public static Dictionary<string, string> AttNameDict = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private static string templateDir = @"db\template\";

        /// <summary>
        /// A relative folder is taken from the program's folder; '\' is read as the separator.
        /// </summary>
        public static string TemplateDir
        {
            // Path.Combine returns an absolute templateDir unchanged; a relative one such as the
            // default becomes db/template/ under BaseDirectory where the separator is '/'.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, templateDir.Replace('\\', Path.DirectorySeparatorChar)); }
            set { templateDir = value; }
        }

        public static void Load()
        {
            LoadResumeTemplateByXML();
            LoadAttNameDictByXML();
        }

        public static void LoadResumeTemplateByXML()
        {
            Dictionary<string, IResumeTemplate> dict = new Dictionary<string, IResumeTemplate>();
            foreach (string file in Directory.GetFiles(TemplateDir, "*.xml"))
            {
                XElement root = XDocument.Load(file).Root;
                // Files with another root are skipped; of two templates with the same name, the
                // one read last is kept.
                if (root.Name == "template")
                {
                    ResumeTemplate template = new ResumeTemplate(root);
                    dict[template.Name] = template;
                }
            }
            ResumeTemplateDict = dict;
        }

        public static void LoadAttNameDictByXML()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (XElement att in XDocument.Load(Path.Combine(TemplateDir, "attname.xml")).Root.Elements("att"))
            {
                foreach (string label in Split(att, "labels"))
                {
                    // A label listed under several keys maps to the key read last; lookups ignore
                    // case.
                    dict[label] = (string)att.Attribute("key");
                }
            }
            AttNameDict = dict;
        }

        internal static string[] Split(XElement element, string name)
        {
            // A missing attribute gives an empty array, and "a||b|" gives { "a", "b" }.
            return ((string)element.Attribute(name) ?? "").Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
