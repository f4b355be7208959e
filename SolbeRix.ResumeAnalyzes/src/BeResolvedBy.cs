namespace SolbeRix.ResumeAnalyzes
{
    /// <summary>
    /// What a résumé is read from: the mail's HTML or text (or an imported file's text), the
    /// sender list as stored in InboxEntity.From, and the subject.
    /// </summary>
    public class BeResolvedBy
    {
        public string Title { get; set; }
        public string Office { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Content { get; set; }
    }
}
