/*
 * Turns a résumé's text into named attributes using a copy of a template. Analyse merges the label
 * and heading tables of attname.xml, the general template and this one, with later entries
 * overriding earlier ones. It converts HTML to text and walks it line by line: a heading line
 * closes one section and opens the next, and other lines are scanned for "label: value" fields.
 * Patterns then run over the whole text, and Set keeps the first value stored for each name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace SolbeRix.ResumeAnalyzes
{
    public interface IResumeTemplate
    {
        string Name { get; }
        string[] Domains { get; }
        string[] Marks { get; }
        IResumeTemplate Copy();
        Resume Analyse(string content);
    }

    /// <summary>
    /// A template read from XML: the sender domains and text marks of its site, labels beyond
    /// attname.xml (&lt;att key labels&gt;), section headings (&lt;section key labels&gt;; one without a
    /// key only ends the section before it) and patterns for values written without a label
    /// (&lt;pattern key&gt;, group v is the value). A site template also uses the "general" one.
    /// </summary>
    public class ResumeTemplate : IResumeTemplate
    {
        private readonly List<KeyValuePair<string, string>> atts = new List<KeyValuePair<string, string>>();
        private readonly List<KeyValuePair<string, string>> sections = new List<KeyValuePair<string, string>>();
        private readonly List<KeyValuePair<string, Regex>> patterns = new List<KeyValuePair<string, Regex>>();
        /// <summary>
        /// Written by each Analyse call; Copy gives every call its own field while the lists stay
        /// shared and are only read.
        /// </summary>
        private Resume resume;

        public ResumeTemplate(XElement root)
        {
            Name = (string)root.Attribute("name");
            Domains = ResumeAnalysePool.Split(root, "domains");
            Marks = ResumeAnalysePool.Split(root, "marks");
            foreach (XElement e in root.Elements())
            {
                // A missing key becomes "", and Set ignores "" keys, so a keyless section heading
                // only closes the section before it.
                string key = (string)e.Attribute("key") ?? "";
                if (e.Name == "pattern")
                {
                    patterns.Add(new KeyValuePair<string, Regex>(key, new Regex(e.Value, RegexOptions.Multiline | RegexOptions.IgnoreCase)));
                }
                foreach (string label in ResumeAnalysePool.Split(e, "labels"))
                {
                    (e.Name == "att" ? atts : sections).Add(new KeyValuePair<string, string>(label, key));
                }
            }
        }

        public string Name { get; private set; }
        public string[] Domains { get; private set; }
        public string[] Marks { get; private set; }

        public IResumeTemplate Copy()
        {
            return (IResumeTemplate)MemberwiseClone();
        }

        public Resume Analyse(string content)
        {
            resume = new Resume();
            IResumeTemplate found;
            ResumeTemplate general = Name != "general" && ResumeAnalysePool.ResumeTemplateDict.TryGetValue("general", out found) ? found as ResumeTemplate : null;

            Dictionary<string, string> labels = new Dictionary<string, string>(ResumeAnalysePool.AttNameDict, StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> headings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (ResumeTemplate t in new ResumeTemplate[] { general, this }.Where(t => t != null))
            {
                t.atts.ForEach(a => labels[a.Key] = a.Value);
                t.sections.ForEach(s => headings[s.Key] = s.Value);
            }
            // A label counts only at the line start or after a tab, space, comma or semicolon
            // (ASCII or full-width), and must be followed by a colon or a tab.
            Regex field = new Regex(@"(?<=^|[\t ,，;；])(?<l>" + Alternation(labels.Keys) + @")[ ]*(?:[:：][ \t]*|\t)", RegexOptions.IgnoreCase);
            // A heading must begin the line, may sit inside 【】 or [], and must be followed by a
            // colon, a space or tab, or the line end; the text after it is captured as rest.
            Regex heading = new Regex(@"^[【\[]?(?<h>" + Alternation(headings.Keys) + @")[】\]]?(?:[ \t]*[:：]|[ \t]|$)[ \t]*(?<rest>.*)$", RegexOptions.IgnoreCase);

            string text = ToText(content);
            string sectionKey = null;
            StringBuilder section = new StringBuilder();
            foreach (string raw in text.Split('\n'))
            {
                // Table cells and '|' separators become single tabs.
                string line = Regex.Replace(raw, @"[ \t]*[\t|｜][ \t|｜]*", "\t").Trim();
                // With no labels, Alternation returns "" and the group would match empty text,
                // hence the Count checks here and below.
                Match h = headings.Count > 0 ? heading.Match(line) : Match.Empty;
                if (h.Success)
                {
                    // Flushes the previous section; before the first heading, sectionKey is null
                    // and Set ignores it.
                    Set(sectionKey, section.ToString());
                    sectionKey = headings[h.Groups["h"].Value];
                    section.Clear();
                    // Text after the heading on the same line starts the new section; heading
                    // lines are not scanned for fields.
                    line = h.Groups["rest"].Value;
                }
                else if (labels.Count > 0)
                {
                    ReadFields(line, field, labels);
                }
                // Lines inside a section are both read for fields above and kept as the section's
                // text.
                if (sectionKey != null && line.Length > 0)
                {
                    section.AppendLine(line.Replace('\t', ' '));
                }
            }
            Set(sectionKey, section.ToString());

            // This template's patterns run before general's, and all of them run after the line
            // pass, so a value already found by a label or a section is not replaced.
            foreach (KeyValuePair<string, Regex> p in patterns.Concat(general != null ? general.patterns : new List<KeyValuePair<string, Regex>>()))
            {
                Match m = p.Value.Match(text);
                if (m.Success)
                {
                    Set(p.Key, m.Groups["v"].Success ? m.Groups["v"].Value : m.Value);
                }
            }
            return resume;
        }

        private void ReadFields(string line, Regex field, Dictionary<string, string> labels)
        {
            MatchCollection ms = field.Matches(line);
            for (int i = 0; i < ms.Count; i++)
            {
                // A value runs from the end of this label's match to the start of the next one,
                // keeping only its first non-empty tab-separated piece: in "性别：男\t学历：本科", the text
                // "男\t" gives "男".
                int start = ms[i].Index + ms[i].Length;
                int end = i + 1 < ms.Count ? ms[i + 1].Index : line.Length;
                string value = line.Substring(start, Math.Max(0, end - start)).Split('\t').Select(v => v.Trim()).FirstOrDefault(v => v.Length > 0);
                Set(labels[ms[i].Groups["l"].Value], value);
            }
        }

        /// <summary>
        /// Keeps the first value found for a name, in the form the résumé list filters on.
        /// </summary>
        private void Set(string key, string value)
        {
            // Empty keys and null values, such as a label with nothing after it, are dropped.
            if (String.IsNullOrEmpty(key) || value == null || resume[key] != null)
            {
                return;
            }
            value = Normalise(key, value.Trim());
            // Normalise gives "" for an unreadable phone, email or work-years value; that value is
            // not stored, so the name stays free for a later pass.
            if (value.Length > 0)
            {
                resume[key] = new ResumeAtt(new string[] { key, value });
            }
        }

        /// <summary>
        /// Entries are checked in table order and the first substring wins: "硕士研究生" gives 硕士
        /// because 硕士 comes before 研究生. MBA is matched against the upper-cased value.
        /// </summary>
        private static readonly string[][] Degrees =
        {
            new[] { "博士", "博士" }, new[] { "硕士", "硕士" }, new[] { "MBA", "硕士" }, new[] { "研究生", "研究生" },
            new[] { "本科", "本科" }, new[] { "学士", "本科" }, new[] { "大专", "大专" }, new[] { "专科", "大专" },
            new[] { "中专", "中专" }, new[] { "中技", "中专" }, new[] { "高中", "高中" }
        };

        public static string Normalise(string key, string value)
        {
            Match m;
            switch (key)
            {
                case "性别":
                    return value.Contains("女") ? "女" : value.Contains("男") ? "男" : "保密";
                case "学历":
                    string[] degree = Degrees.FirstOrDefault(d => value.ToUpper().Contains(d[0]));
                    return degree == null ? value : degree[1];
                case "手机":
                    // Spaces, dashes and brackets are removed first, so "+86 100-0000-0000" yields
                    // "10000000000". The digit lookarounds reject an 11-digit run inside a longer
                    // number.
                    m = Regex.Match(Regex.Replace(value, @"[\s\-()（）]", ""), @"(?<!\d)(?:\+?86)?(1\d{10})(?!\d)");
                    return m.Success ? m.Groups[1].Value : "";
                case "电子邮件":
                    return Regex.Match(value, @"[\w.+-]+@[\w-]+(\.[\w-]+)+").Value;
                case "出生年月":
                    m = Regex.Match(value, @"((?:19|20)\d{2})\s*[年\-/.]\s*(\d{1,2})");
                    // A year and a month such as 19xx年3月 give "19xx-03"; an unmatched value is
                    // kept as written.
                    return m.Success ? m.Groups[1].Value + "-" + m.Groups[2].Value.PadLeft(2, '0') : value;
                case "工作年限":
                    m = Regex.Match(value, @"\d+");
                    if (m.Success)
                    {
                        return m.Value;
                    }
                    m = Regex.Match(value, "[一二两三四五六七八九十]+");
                    if (m.Success)
                    {
                        // 两 is read as 二, so "两年" gives 2 and "十二年" gives 12.
                        return ChineseNumber(m.Value.Replace('两', '二')).ToString();
                    }
                    return value.Contains("应届") || value.Contains("无") ? "0" : "";
                default:
                    return value;
            }
        }

        private static int ChineseNumber(string numeral)
        {
            const string digits = "〇一二三四五六七八九";
            // Without 十, the first character's digit is used ("三" → 3). With 十, "十" gives 10, "十五"
            // 15, "二十" 20 and "二十三" 23.
            int ten = numeral.IndexOf('十');
            if (ten < 0)
            {
                return digits.IndexOf(numeral[0]);
            }
            int tens = ten == 0 ? 1 : digits.IndexOf(numeral[ten - 1]);
            int ones = ten + 1 < numeral.Length ? digits.IndexOf(numeral[ten + 1]) : 0;
            return tens * 10 + ones;
        }

        private static string Alternation(IEnumerable<string> labels)
        {
            // Labels are sorted longest first and escaped, so a label is tried before any shorter
            // label it begins with, and characters such as '(' match literally.
            return string.Join("|", labels.OrderByDescending(l => l.Length).Select(Regex.Escape));
        }

        /// <summary>
        /// Plain text of an HTML body: block ends and rows become line breaks, cells tabs.
        /// </summary>
        public static string ToText(string content)
        {
            string text = content.Replace("\r", "");
            if (Regex.IsMatch(text, @"<\s*/?\s*(html|body|br|p|div|table|tr|td|span|font)\b", RegexOptions.IgnoreCase))
            {
                RegexOptions o = RegexOptions.IgnoreCase | RegexOptions.Singleline;
                text = Regex.Replace(text, @"<(script|style)\b.*?</\1\s*>|<!--.*?-->", "", o);
                // Whitespace, including the page's own line breaks, collapses before block tags
                // become breaks, so only the markup decides where lines end.
                text = Regex.Replace(text, @"\s+", " ");
                text = Regex.Replace(text, @"<\s*/?\s*(br|p|div|tr|li|table|h\d)\b[^>]*>", "\n", o);
                text = Regex.Replace(text, @"<\s*/\s*(td|th)\s*>", "\t", o);
                // Entities are decoded after the tags are removed, so an encoded "&lt;" in the
                // text is not taken for a tag.
                text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", ""));
            }
            return text.Replace('\u00a0', ' ').Replace('\u3000', ' ');
        }
    }
}
