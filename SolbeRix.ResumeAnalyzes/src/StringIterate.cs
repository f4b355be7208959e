namespace SolbeRix.ResumeAnalyzes
{
    public interface IStringIterate
    {
        bool HashNext();
        string CurrentItem();
    }

    /// <summary>
    /// Walks a string one character at a time, so the n-th item is the character at offset n.
    /// </summary>
    public class StringIterate : IStringIterate
    {
        private readonly string content;
        private int position = -1;

        public StringIterate(string content)
        {
            this.content = content ?? "";
        }

        public bool HashNext()
        {
            return ++position < content.Length;
        }

        public string CurrentItem()
        {
            return content[position].ToString();
        }
    }
}
