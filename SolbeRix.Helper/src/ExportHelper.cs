/*
 * Copies stored résumé pages and their attachment folders from the application's
 * db\original_message folder into DestFolder on a thread-pool worker. BeginExport records the
 * count and starts ExportCollection asynchronously. ExportCollection walks the collection and
 * calls Export for each entity until IsCancel is set, and RxportCallback then hands the tally to
 * OnCompleted. Export reuses one lazily created ExportInfo object across all entities, fills it
 * with the latest paths and raises OnProcess, while ExportCollection keeps its own separate tally
 * of non-null results. A failure inside Export raises OnError and sets IsCancel, which ends the
 * loop.
 */
using System;
using System.IO;

namespace SolbeRix.Helper
{
    /// <summary>
    /// 简历库  导出帮助类
    /// </summary>
    public class ExportHelper : IControl
    {
        private FileInfo _file;
        /// <summary>
        /// Checked before each entity in ExportCollection and again in Export, and set by Export
        /// when a copy fails. Nothing here resets it, so a later BeginExport on the same instance
        /// stops at once unless the caller clears it first.
        /// </summary>
        public bool IsCancel { get; set; }
        public string DestFolder { get; set; }
        /// <summary>
        /// Set from coll.Count in BeginExport and copied into the tally's Total.
        /// </summary>
        public int ExportTotal { get; set; }
        /// <summary>
        /// Records whether the target that was last overwritten was the HTML page or the attachment
        /// folder.
        /// </summary>
        public enum ExportFileType
        {
            HTML,
            Folder
        }
        private ExportEventEx _exportCount;
        /// <summary>
        /// Created on first read and then shared by every call to Export, so OnProcess handlers
        /// receive the same object each time. Fields that the current entity does not set keep the
        /// values left by an earlier entity; for example, DestPath is written only when an existing
        /// target is overwritten.
        /// </summary>
        public ExportEventEx ExportInfo
        {
            get
            {
                if (_exportCount == null)
                {
                    _exportCount = new ExportEventEx();
                    return _exportCount;
                }
                return _exportCount;
            }
            set { _exportCount = value; }
        }
        public class ExportEventEx : EventArgs
        {
            public static readonly ExportEventEx Empty = new ExportEventEx();
            public ExportEventEx() { }
            /// <summary>
            /// 导出总数
            /// </summary>
            public int Total { get; set; }

            /// <summary>
            /// 已导出数量
            /// </summary>
            public int ExportedCount { get; set; }

            /// <summary>
            /// 源文件路径
            /// </summary>
            public string SourcePath { get; set; }

            /// <summary>
            /// 目标文件路径
            /// </summary>
            public string DestPath { get; set; }

            /// <summary>
            /// 目标文件夹
            /// </summary>
            public string FolderName { get; set; }

            /// <summary>
            /// 文件类型
            /// </summary>
            public ExportFileType ExPortType { get; set; }

            /// <summary>
            /// 导出时间
            /// </summary>
            public DateTime UpdateTime { get; set; }

            /// <summary>
            /// 文件大小
            /// </summary>
            public long Size { get; set; }
        }
        /// <summary>
        /// Raised once per exported entity, on the worker thread, with the shared ExportInfo.
        /// </summary>
        public event EventHandler<ExportEventEx> OnProcess;
        /// <summary>
        /// Raised once per BeginExport from the callback, on a worker thread, with the tally from
        /// ExportCollection.
        /// </summary>
        public event EventHandler<ExportEventEx> OnCompleted;
        public event EventHandler<ExportEventEx> OnRepeat;
        /// <summary>
        /// Raised with the exception message when copying an entity fails.
        /// </summary>
        public event EventHandler<ErrorEvent> OnError;
        public IFrm FrmParent { get; set; }
        public ExportHelper(IFrm frm, string destfolder)
        {
            FrmParent = frm;
            DestFolder = destfolder;
        }
        /// <summary>
        /// coll.Count is read here before anything else, so coll must not be null. The method
        /// returns at once; the delegate itself is passed as the async state so the callback can
        /// call EndInvoke on it.
        /// </summary>
        public void BeginExport(Library.Entity.ResumeCollection coll)
        {
            ExportTotal = coll.Count;
            ExportDelegate d = ExportCollection;
            d.BeginInvoke(coll, RxportCallback, d);
        }
        /// <summary>
        /// Runs on the worker thread, so OnCompleted handlers that touch UI must marshal their
        /// calls. EndInvoke rethrows any exception that escaped ExportCollection; such exceptions,
        /// and any thrown by the handlers, are only logged, and in the first case OnCompleted is
        /// not raised.
        /// </summary>
        private void RxportCallback(IAsyncResult ar)
        {
            try
            {
                if (ar.AsyncState is ExportDelegate)
                {
                    ExportDelegate d = ar.AsyncState as ExportDelegate;
                    var result = d.EndInvoke(ar);
                    if (OnCompleted != null)
                        OnCompleted(this, result ?? new ExportEventEx());
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
        private delegate ExportEventEx ExportDelegate(Library.Entity.ResumeCollection e);
        /// <summary>
        /// A null or empty collection yields an empty result with Total 0. Example with four
        /// entities: the first is copied (count 1), the second has no source and returns null, the
        /// third throws inside Export, which sets IsCancel, and the loop then breaks before the
        /// fourth, so ExportedCount is 1.
        /// </summary>
        private ExportEventEx ExportCollection(Library.Entity.ResumeCollection e)
        {
            if (e == null)
                return new ExportEventEx();
            if (e.Count <= 0)
                return new ExportEventEx();
            var exportInfo = new ExportEventEx();
            exportInfo.FolderName = DestFolder;
            exportInfo.Total = this.ExportTotal;
            try
            {
                foreach (Library.Entity.ResumeEntity entity in e)
                {
                    if (IsCancel)
                        break;
                    var temp = Export(entity);
                    if (temp != null)
                        ++exportInfo.ExportedCount;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return exportInfo;
        }
        /// <summary>
        /// Returns the shared ExportInfo on success and null when cancelled, when the entity is
        /// null, when there is no source, or when a copy fails.
        /// </summary>
        private ExportEventEx Export(Library.Entity.ResumeEntity entity)
        {
            if (IsCancel) return null;
            if (entity == null) return null;
            try
            {
                if (entity == null)
                    OnError(this, new ErrorEvent { ErrorMessage = "ResumeEntity is null", ErrorTye = ErrorType.Error });

                //只导出原始邮件

                // The files were saved under the cleaned name (ResumeEntityHelper.GetSafeFileName),
                // so they are looked up under it.
                string name = ResumeEntityHelper.GetSafeFileName(entity.Name);
                // With the safe name abc and ResumeId 42, this gives BaseDirectory +
                // db\original_message\abc(42).html, and destpath gives DestFolder\abc(42).html.
                string sourcepath = string.Format(@"{0}db\original_message\{1}({2}).html", AppDomain.CurrentDomain.BaseDirectory, name, entity.ResumeId);
                string destpath = string.Format(@"{0}\{1}({2}).html", DestFolder, name, entity.ResumeId);
                string source = string.Format(@"{0}db\original_message\{1}({2})\", AppDomain.CurrentDomain.BaseDirectory, name, entity.ResumeId);

                // A résumé with neither its page nor its folder is not counted as exported.
                if (!File.Exists(sourcepath) && !Directory.Exists(source))
                    return null;
                // File.Copy is called without overwrite, so an existing target is first made
                // writable and deleted; otherwise the copy would throw.
                if (File.Exists(sourcepath))
                {
                    ExportInfo.SourcePath = sourcepath;
                    if (File.Exists(destpath))
                    {
                        ExportInfo.DestPath = destpath;
                        ExportInfo.ExPortType = ExportFileType.HTML;
                        // Passing true makes SetReadOnly assign IsReadOnly = false, which clears
                        // the flag so that the delete can succeed.
                        SetReadOnly(destpath, true);
                        File.Delete(destpath);
                        File.Copy(sourcepath, destpath);
                    }
                    else
                        File.Copy(sourcepath, destpath);
                }

                //导出附件
                string dest = string.Format(@"{0}", DestFolder);
                if (Directory.Exists(source))
                {
                    ExportInfo.SourcePath = source;
                    // For abc and 42, this gives DestFolder\abc(42), the same name as the source
                    // subfolder.
                    string dirname = Path.Combine(
                        dest,
                        string.Format(@"{0}({1})", name, entity.ResumeId));
                    if (Directory.Exists(dirname))
                    {
                        ExportInfo.DestPath = dirname;
                        ExportInfo.ExPortType = ExportFileType.Folder;
                        // Removing the old folder first keeps files from an earlier export out of
                        // the new copy.
                        DeleteFolder(dirname);
                        CopyDirectory(source, dirname);
                    }
                    else
                        CopyDirectory(source, dirname);
                    // source ends with a separator, so the folder's name is taken from dirname.
                    ExportInfo.FolderName = Path.GetFileName(dirname);

                }

                // This counter lives on the shared object and is never reset here, so it keeps
                // counting across every BeginExport on this instance.
                ++ExportInfo.ExportedCount;
                if (OnProcess != null)
                    OnProcess(this, ExportInfo ?? new ExportEventEx());
                return ExportInfo;
            }
            catch (Exception ex)
            {
                if (OnError != null)
                {
                    OnError(this, new ErrorEvent { ErrorMessage = ex.Message, ErrorTye = ErrorType.Error });
                }
                Log.Error(ex);
                // One failure stops the rest of the batch, because ExportCollection checks
                // IsCancel before each entity.
                this.IsCancel = true;
            }
            return null;
        }
        /// <summary>
        /// Copies subfolders recursively first, then creates destDirName and copies its files,
        /// overwriting any that exist. Each child keeps the text from its last backslash on; for
        /// example, source\img becomes destDirName\img.
        /// </summary>
        private void CopyDirectory(string sourceDirName, string destDirName)
        {
            if (!Directory.Exists(sourceDirName))
            { return; }
            string[] directories = Directory.GetDirectories(sourceDirName);
            if (directories.Length > 0)
            {
                foreach (string dir in directories)
                {
                    CopyDirectory(dir, destDirName + dir.Substring(dir.LastIndexOf("\\")));
                }
            }
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }
            string[] files = Directory.GetFiles(sourceDirName);
            if (files.Length > 0)
            {
                foreach (string file in files)
                {
                    File.Copy(file, destDirName + file.Substring(file.LastIndexOf("\\")), true);
                }
            }
        }
        /// <summary>
        /// Sets IsReadOnly to the opposite of isRead.
        /// </summary>
        private void SetReadOnly(string filePath, bool isRead)
        {
            _file = new FileInfo(filePath);
            _file.IsReadOnly = !isRead;
        }
        /// <summary>
        /// Clears the read-only flag only on files directly inside path before deleting the whole
        /// tree; files in subfolders keep their flag.
        /// </summary>
        public void DeleteFolder(string path)
        {
            DirectoryInfo di = new DirectoryInfo(path);

            FileInfo[] fileinfolist = di.GetFiles();
            foreach (FileInfo fi in fileinfolist)
            {
                if (fi != null)
                {
                    //判断是否已设置成只读文件
                    if (fi.IsReadOnly)
                        fi.IsReadOnly = false;
                }
            }
            Directory.Delete(path, true);
        }

        /// <summary>
        /// For HTML, fills UpdateTime and Size from the file; for Folder, fills only UpdateTime. It
        /// returns null on null input or any other enum value, and returns exportInfo unchanged
        /// when the path does not exist.
        /// </summary>
        private ExportEventEx GetFileInfo(ExportEventEx exportInfo, string path, ExportFileType fileType)
        {
            if (exportInfo == null || path == null) return null;
            switch (fileType)
            {
                case ExportFileType.HTML:
                    if (File.Exists(path))
                    {
                        FileInfo fileInfo = new FileInfo(path);
                        exportInfo.UpdateTime = fileInfo.LastWriteTime;
                        exportInfo.Size = fileInfo.Length;
                    }
                    return exportInfo;
                case ExportFileType.Folder:
                    if (Directory.Exists(path))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(path);
                        exportInfo.UpdateTime = dirInfo.LastWriteTime;
                    }
                    return exportInfo;
            }
            return null;
        }
    }
}
