/*
 * Contract for pulling the position, candidate name and source label from a subject.
 */
namespace SolbeRix.ResumeAnalyze.Extender.Process
{
    public interface ITitleProcesser
    {
        string Title { get; set; }
        string GetOffice();
        string GetName();
        string GetSource { get; }

    }
}
