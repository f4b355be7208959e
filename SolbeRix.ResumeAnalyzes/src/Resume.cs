using System.Collections.Generic;

namespace SolbeRix.ResumeAnalyzes
{
    /// <summary>
    /// One named value of a résumé, built from { name, value }.
    /// </summary>
    public class ResumeAtt
    {
        public ResumeAtt(string[] att)
        {
            Name = att[0];
            Val = att.Length > 1 && att[1] != null ? att[1] : "";
        }

        public string Name { get; private set; }
        public string Val { get; private set; }
    }

    /// <summary>
    /// The attributes read from one résumé, by name; the indexer gives null for a missing name.
    /// </summary>
    public class Resume
    {
        public Dictionary<string, ResumeAtt> Attributes = new Dictionary<string, ResumeAtt>();

        public ResumeAtt this[string name]
        {
            get
            {
                ResumeAtt att;
                return Attributes.TryGetValue(name, out att) ? att : null;
            }
            set { Attributes[name] = value; }
        }

        public int Count
        {
            get { return Attributes.Count; }
        }
    }
}
