using System;
using System.Net;
using System.IO;
using System.Collections;
using System.Threading;
namespace SolbeRix.Helper
{
    // The same two delegates stand in DownloadCompleteHandler.cs, whose pair (progress with the
    // file name, total and bytes read) is the one built; this pair stays out of the build.
#if DOWNLOAD_DELEGATES_OF_WEBDOWNLOAD
    public delegate void DownloadCompleteHandler(string fileName,byte[] fileBytes);
    public delegate void DownloadProgressHandler(int progress,int progressMax);
#endif

    /// <summary>
    /// Downloads a single URL on its own thread and hands the bytes to OnComplete.
    /// </summary>
    public sealed class DownloadHelper
    {
        
        public event DownloadCompleteHandler OnComplete;
        public event DownloadProgressHandler OnProgress;
        
        string url = "";
        string fileName = "";

        public DownloadHelper()
        {

        }
        public DownloadHelper(System.String url)
        {
            this.url = url;
        }
        public DownloadHelper(System.String url,string fileName)
        {
            this.url = url;
            this.fileName = fileName;
        }

        public String URL
        {
            get
            {
                return url;
            }
            set
            {
                url = value;
            }
        }
        public string FileName
        {
            get
            {
                return fileName;
            }
            set
            {
                fileName = value;
            }
        }
        /// <summary>
        /// This silently does nothing unless an OnComplete handler is attached and the URL is not
        /// empty. Each call starts another thread.
        /// </summary>
        public void Start()
        {
            if (OnComplete != null && url != "")
            {
               

                Thread downloadThread;
                downloadThread = new Thread(webDownload);
                downloadThread.Start();           
            }
        }
        /// <summary>
        /// Runs on the download thread, so both OnComplete and OnProgress are raised off the UI
        /// thread. A non-empty FileName takes precedence over the name WebDownload reports.
        /// </summary>
        private void webDownload()
        {
            WebDownload wd = new WebDownload();
            byte [] fileBytes = wd.Download(url,OnProgress);  
            if (!string.IsNullOrEmpty(fileName))
            {
                OnComplete(fileName, fileBytes);
            }
            else
            {
                OnComplete(wd.Filename, fileBytes);
            } 
            
        }

    }
    

    /// <summary>
    /// Per-download state. Reads go through a 1024-byte buffer, and dataLength starts at -1.
    /// </summary>
    class DownloadInfo
    {
        public byte[] BufferRead;                 // buffer for read
        const Int32 BufferSize = 1024;          // size of buffer
        public byte[] dataBufferFast;             // 即将传回调用方的字节流式数据存储区
        public ArrayList dataBufferSlow;        // very slow - buffer to use while content length is not known
        public bool useFastBuffers = true;        // true to use 'fast' buffers - faster than an ArrayList
        public Int32 bytesProcessed;          // counter of processed bytes
        public Int32 dataLength = -1;
        public WebRequest Request;
        public Stream ResponseStream;
        public DownloadProgressHandler OnProgress = null;
        public DownloadInfo()
        {
            BufferRead = new byte[BufferSize];      // initialize buffer for read
        }
    }
}
