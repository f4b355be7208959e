/*
 * Turns a BeResolvedBy into a Resume by running the core ResumeAnalyser and then letting a
 * subject-line processor from TitleProcessFactory fill in the candidate's name and the position
 * applied for. ReplaceByTitle writes the parsed values both back onto the BeResolvedBy and into
 * the resume's attributes.
 */
using System;
using SolbeRix.ResumeAnalyzes;
using SolbeRix.ResumeAnalyze.Extender.Process;

namespace SolbeRix.ResumeAnalyze.Extender
{
    public class Analyser
    {
        public static Resume GetResume(BeResolvedBy beresolver, bool check)
        {
            Resume resume = ResumeAnalyser.GetResume(beresolver);
            // ReplaceByTitle has to run after parsing because it fills the name only when the
            // parse left it empty.
            ReplaceByTitle(resume, beresolver);
            return resume;
        }

        public static void ReplaceByTitle( Resume res, BeResolvedBy beresolver)
        {
            string title = "";
            // A null or empty title stays "", which the factory rejects as shorter than 20
            // characters, so neither object is changed.
            if (!string.IsNullOrEmpty(beresolver.Title))
            {
                title = beresolver.Title.ToLower();
            }

            ITitleProcesser titleProcesser = TitleProcessFactory.Instance(title);
            if (titleProcesser != null)
            {
                // Office and Name on beresolver are overwritten even when the processor returns
                // "".
                beresolver.Office = titleProcesser.GetOffice();
                beresolver.Name = titleProcesser.GetName();
                // A name parsed from the resume body wins over the one from the subject; a
                // position from the subject wins over the body's.
                if (res["姓名"] == null || String.IsNullOrEmpty(res["姓名"].Val))
                {
                    res["姓名"] = new ResumeAtt(new string[] { "姓名", beresolver.Name });
                }
                if (!String.IsNullOrEmpty(beresolver.Office))
                {
                    res["投递职位"] = new ResumeAtt(new string[] { "投递职位", beresolver.Office });
                }
            }
        }

        public static bool IsResume(Resume resume)
        {
            // More than five parsed attributes counts as a resume; five or fewer does not.
            return (resume.Count > 5);
        }

        public static bool IsResume(BeResolvedBy beresolver)
        {
            return true;
        }
    }
}
