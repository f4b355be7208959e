namespace SolbeRix.Helper
{
    /// <summary>
    /// Reports download progress as total bytes and bytes read so far.
    /// </summary>
    public delegate void DownloadProgressHandler(string filename, int totalBytes, int bytesRead);

    public delegate void DownloadCompleteHandler(string filename, byte[] data);

    /// <summary>
    /// What the user picked to import from: a mail message, a file or a folder.
    /// </summary>
    public enum ChooseType
    {
        None,
        Email,
        File,
        Folder,

        // Names the callers use (FormProcess); each equals the member it means.
        MailChoose = Email,
        LocalChoose = File,
        OutLookChoose = 4
    }
}
