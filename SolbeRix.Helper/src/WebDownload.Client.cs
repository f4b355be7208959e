/*
 * Download runs synchronously and sets Filename from the response headers before the body is read.
 * It reads the body block by block into a preallocated array when the length is known, or else
 * into a growing list of bytes. It calls the progress handler after each block and returns the
 * bytes as an array. Each call overwrites Filename.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;

namespace SolbeRix.Helper
{
    /// <summary>
    /// Downloads one URL into memory through a DownloadInfo, reporting progress after every block
    /// read. Filename is the name the server gives (Content-Disposition) or the last segment of
    /// the address.
    /// </summary>
    public class WebDownload
    {
        public string Filename { get; set; }

        public byte[] Download(string url, DownloadProgressHandler onProgress)
        {
            DownloadInfo info = new DownloadInfo();
            info.OnProgress = onProgress;
            info.Request = WebRequest.Create(url);

            using (WebResponse response = info.Request.GetResponse())
            {
                string disposition = response.Headers["Content-Disposition"];
                int at = disposition == null ? -1 : disposition.IndexOf("filename=", StringComparison.OrdinalIgnoreCase);
                // For "attachment; filename=\"cv.doc\"" the text after the 9 characters of
                // "filename=" is "\"cv.doc\"", and trimming quotes, spaces and semicolons gives
                // cv.doc. Without the header, the unescaped last path segment of the response
                // address is used.
                Filename = at >= 0
                    ? disposition.Substring(at + 9).Trim('"', ' ', ';')
                    : Path.GetFileName(Uri.UnescapeDataString(response.ResponseUri.AbsolutePath));

                // WebResponse reports -1 when no length is sent; that case, like 0, selects the
                // list path.
                info.dataLength = (int)response.ContentLength;
                info.useFastBuffers = info.dataLength > 0;
                if (info.useFastBuffers)
                {
                    info.dataBufferFast = new byte[info.dataLength];
                }
                else
                {
                    info.dataBufferSlow = new ArrayList();
                }

                using (info.ResponseStream = response.GetResponseStream())
                {
                    int read;
                    while ((read = info.ResponseStream.Read(info.BufferRead, 0, info.BufferRead.Length)) > 0)
                    {
                        if (info.useFastBuffers)
                        {
                            // bytesProcessed is the write offset, so each block lands right after
                            // the previous one.
                            Array.Copy(info.BufferRead, 0, info.dataBufferFast, info.bytesProcessed, read);
                        }
                        else
                        {
                            for (int i = 0; i < read; i++)
                            {
                                info.dataBufferSlow.Add(info.BufferRead[i]);
                            }
                        }

                        info.bytesProcessed += read;
                        if (info.OnProgress != null)
                        {
                            // Filename is already set here; the total passed is -1 or 0 when the
                            // server gave no length.
                            info.OnProgress(Filename, info.dataLength, info.bytesProcessed);
                        }
                    }
                }
            }

            if (info.useFastBuffers)
            {
                // A body shorter than announced would leave zeros at the end, so the array is cut
                // to the bytes actually read.
                if (info.bytesProcessed < info.dataLength)
                {
                    Array.Resize(ref info.dataBufferFast, info.bytesProcessed);
                }

                return info.dataBufferFast;
            }

            return (byte[])info.dataBufferSlow.ToArray(typeof(byte));
        }
    }
}
