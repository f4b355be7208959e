/*
 * Fills the source statistics page. Overall source counts feed one grid and the overall chart, and
 * per-job rows from CommUtil feed a second grid. The per-job chart is built here by counting the
 * résumés of each job folder by source.
 */
using System.Collections.Generic;
using DevExpress.XtraTreeList;
using SolbeRix;
using SolbeRix.Helper;
using SolbeRix.Library.Entity;

namespace Melsatix.UserControl.CommunicationList
{
    /// <summary>
    /// 简历来源统计: the statistics page of the phases (XtraUserControlChartForTabpage) fed with the
    /// résumé sources instead: the sources overall, and per job folder.
    /// </summary>
    public class XtraUserControlChartForSource : XtraUserControlChartForTabpage
    {
        public void BindSource(TreeList jobTree)
        {
            Dictionary<string, int> all = CommUtil.BindChartAll_Source();
            BindGridViewAll(CommUtil.BindGridViewAll_Source(all));
            BindGridViewJob(CommUtil.BindGridViewJob_Source(jobTree));
            BindChartAll(all);
            Dictionary<string, Dictionary<string, int>> jobs = new Dictionary<string, Dictionary<string, int>>();
            foreach (string job in CommUtil.GetJobNodes(jobTree).Keys)
            {
                // The deleted-résumé folder gets no entry, so its résumés are skipped below.
                if (job != CON.已删除简历)
                    jobs[job] = new Dictionary<string, int>();
            }
            foreach (ResumeEntity resume in CommUtil.Data.ResumeCollection)
            {
                if (resume.JobName == null || !jobs.ContainsKey(resume.JobName))
                    continue;
                // Résumés without a source are counted under 其他; for example, two such résumés in
                // job A give A: 其他=2.
                string source = string.IsNullOrEmpty(resume.SourceName) ? "其他" : resume.SourceName;
                int count;
                // A source not seen yet leaves count at 0, so the first résumé stores 1.
                jobs[resume.JobName].TryGetValue(source, out count);
                jobs[resume.JobName][source] = count + 1;
            }
            BindCharJob(jobs);
        }
    }
}
