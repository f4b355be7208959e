/*
 * Records errors, operation notes, opt-in usage events and a machine snapshot, each in its own
 * file under a hidden log folder beside the application. Errors, usage events and snapshots are
 * also added to the lists of LogBLL.Data, which Save persists. Errors and the usage summary also
 * go to the remote error service through one shared handler, without waiting for it. Set
 * JoinExperienced before calling Initializa, because the snapshot is only collected when the plan
 * is joined; Initializa also draws the UID that tags bug and usage records. All file writes take
 * the same lock, so concurrent calls append whole blocks instead of interleaving them.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using SolbeRix.Library.SerializeHelper;
using SolbeRix.Helper.MelsatixErrorService;

namespace SolbeRix.Helper
{
    /// <summary>
    /// Static logging: errors go to the local bug log and a remote error service, user details are
    /// written only when the experience plan is joined, and file writes share one lock.
    /// </summary>
    public class Log
    {
        /// <summary>
        /// Every path below is under this folder in the application's base directory, and all
        /// methods create the folder on demand.
        /// </summary>
        static string folder = string.Format("{0}log\\", AppDomain.CurrentDomain.BaseDirectory);

        /// <summary>
        /// The date is read once, when the class is first used, so a process running past midnight
        /// keeps appending to the file named for its start day, in the form bugyyyyMMdd.log.
        /// </summary>
        static string file = string.Format("{0}log\\bug{1}.log", AppDomain.CurrentDomain.BaseDirectory, DateTime.Now.ToString("yyyyMMdd"));

        static string information = string.Format("{0}log\\操作日志.log", AppDomain.CurrentDomain.BaseDirectory);

        static string experienced = string.Format("{0}log\\体验计划.log", AppDomain.CurrentDomain.BaseDirectory);

        static string userInformation = string.Format("{0}log\\用户信息.log", AppDomain.CurrentDomain.BaseDirectory);

        /// <summary>
        /// One lock for every file write in this class; the bytes are built outside it, and only
        /// the FileStream work is serialized.
        /// </summary>
        private static object obj = new object();

        private static char space = (char)('-');

        /// <summary>
        /// 参加用户体验计划
        /// </summary>
        public static bool JoinExperienced = false;

        /// <summary>
        /// Empty until Initializa runs, so records made earlier carry an empty UID;
        /// SendBackInformation later selects records by this value.
        /// </summary>
        public static string UID = string.Empty;

        /// <summary>
        /// One handler shared by Error and SendBackInformation; both post with the site name
        /// CVCollector and this machine's name.
        /// </summary>
        public static CVCollectorErrorHandler errorHandler = new CVCollectorErrorHandler();

        /// <summary>
        /// Takes the user snapshot first and then draws a fresh GUID; calling it again starts a new
        /// UID, after which SendBackInformation no longer picks up the earlier session's records.
        /// </summary>
        public static void Initializa()
        {
            GetUserInfo();
            UID = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Keeps a local record (the bug log and LogBLL's bug list), then sends the message and
        /// stack trace to the error service asynchronously.
        /// </summary>
        public static void Error(Exception exp)
        {
            // The local record is written before the remote call, so the bug is already in the
            // file and in BugList even if building or sending the service request fails.
            WriteFile(exp);

            // Only the message (as title) and the stack trace (as description) go out; source,
            // type and help link stay in the local bug entry.
            errorHandler.HandleErrorAsync(new MelsatixErrorService.ErrorEntity()
            {
                Description = exp.StackTrace,
                Hostname = System.Environment.MachineName,
                SiteName = "CVCollector",
                Title = exp.Message
            });

        }

        /// <summary>
        /// Appends the messages, after the time, to the operation log.
        /// </summary>
        public static void Information(params string[] exp)
        {
            // Example: Information("导入", "3") writes one line "<time> 导入 3" to 操作日志.log, with the
            // time given to four decimal places of a second, through the string overload of
            // WriteFile.
            WriteFile(string.Format("{0} {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffff"), string.Join(" ", exp)));
        }

        /// <summary>
        /// Records the operation only when the experience plan is joined: in LogBLL's records
        /// (saved by Save) and in the experience plan log.
        /// </summary>
        public static void Experienced(ExperiencedOperationType operationName)
        {
            // Opting out skips both the in-memory record and the file line.
            if (!JoinExperienced)
            {
                return;
            }

            // The operation's enum member name, not its number, is stored, and the same name
            // appears in the file line below.
            LogBLL.Data.ExperiencedList.Add(new Library.SerializeHelper.SuperEntity.ExperiencedEntity()
            {
                UID = UID,
                OperationDate = DateTime.Now,
                OperationType = operationName.ToString()
            });

            // The folder is created hidden only when it does not exist yet; an existing visible
            // folder keeps its attributes.
            if (!Directory.Exists(folder))
            {
                DirectoryInfo di = Directory.CreateDirectory(folder);
                di.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
            }

            // Line format: time, UID and operation name separated by spaces, then a newline,
            // encoded with Encoding.Default like every file in this class, so readers must use the
            // same encoding.
            byte[] bytes = Encoding.Default.GetBytes(string.Format("{0} {1} {2}{3}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffff"), UID, operationName, Environment.NewLine));

            lock (obj)
            {
                using (var fs = new FileStream(experienced, FileMode.Append, FileAccess.Write))
                {
                    fs.Write(bytes, 0, bytes.Length);
                }
            }
        }

        /// <summary>
        /// When the experience plan is joined, sends this session's recorded operations to the
        /// error service, asynchronously like Error.
        /// </summary>
        public static void SendBackInformation()
        {
            // Nothing is sent for non-participants, even if ExperiencedList already holds entries.
            if (!JoinExperienced)
            {
                return;
            }

            StringBuilder sb = new StringBuilder();
            foreach (Library.SerializeHelper.SuperEntity.ExperiencedEntity item in LogBLL.Data.ExperiencedList)
            {
                // Null entries and entries with another UID are skipped, so only this session's
                // operations are sent; an empty session still posts a report with an empty
                // description.
                if (item != null && item.UID == UID)
                {
                    sb.AppendFormat("{0:yyyy-MM-dd HH:mm:ss} {1}", item.OperationDate, item.OperationType).AppendLine();
                }
            }

            // Reuses the error-service channel: the title carries the UID and the description
            // holds one line per operation, timed to the second.
            errorHandler.HandleErrorAsync(new MelsatixErrorService.ErrorEntity()
            {
                Description = sb.ToString(),
                Hostname = System.Environment.MachineName,
                SiteName = "CVCollector",
                Title = "体验计划:" + UID
            });
        }

        /// <summary>
        /// Hands the shared LogBLL.Data, which Error, Experienced and GetUserInfo add to, to
        /// LogBLL.Save.
        /// </summary>
        public static void Save()
        {
            LogBLL.Save(LogBLL.Data);
        }

        /// <summary>
        /// Gathers environment facts into LogBLL.Data.UserInformationList and rewrites 用户信息.log
        /// with only the latest snapshot; it returns at once when the plan is not joined.
        /// </summary>
        protected static void GetUserInfo()
        {
            if (!JoinExperienced)
            {
                return;
            }

            if (!Directory.Exists(folder))
            {
                DirectoryInfo di = Directory.CreateDirectory(folder);
                di.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
            }

            Library.SerializeHelper.SuperEntity.UserInformation userInfo = new Library.SerializeHelper.SuperEntity.UserInformation();
            userInfo.CurrentDirectory = Environment.CurrentDirectory;
            userInfo.Date = DateTime.Now;
            userInfo.MachineName = Environment.MachineName;
            userInfo.ProcessorCount = Environment.ProcessorCount;
            userInfo.SystemDirectory = Environment.SystemDirectory;
            userInfo.UID = UID;
            userInfo.UserDomainName = Environment.UserDomainName;
            userInfo.UserName = Environment.UserName;
            userInfo.VersionString = Environment.OSVersion.VersionString;

            // The list entry is added before the try, so a failure while writing the file still
            // keeps the in-memory record.
            LogBLL.Data.UserInformationList.Add(userInfo);

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("+---用户体验计划");
                sb.AppendFormat("|---操作时间:{0}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffff")).AppendLine();
                sb.AppendFormat("|---CurrentDirectory:{0}", userInfo.CurrentDirectory).AppendLine();
                sb.AppendFormat("|---Date:{0}", userInfo.Date.ToString("yyyy-MM-dd HH:mm:ss.ffff")).AppendLine();
                sb.AppendFormat("|---MachineName:{0}", userInfo.MachineName).AppendLine();
                sb.AppendFormat("|---ProcessorCount:{0}", userInfo.ProcessorCount).AppendLine();
                sb.AppendFormat("|---SystemDirectory:{0}", userInfo.SystemDirectory).AppendLine();
                sb.AppendFormat("|---UID:{0}", userInfo.UID).AppendLine();
                sb.AppendFormat("|---UserDomainName:{0}", userInfo.UserDomainName).AppendLine();
                sb.AppendFormat("|---UserName:{0}", userInfo.UserName).AppendLine();
                sb.AppendFormat("|---VersionString:{0}", userInfo.VersionString).AppendLine();
                sb.AppendLine("\\------------------------------").AppendLine().AppendLine();

                // Deleting first and then opening with FileMode.Create leaves exactly one snapshot
                // block in the file.
                if (File.Exists(userInformation))
                {
                    File.Delete(userInformation);
                }

                byte[] bytes = Encoding.Default.GetBytes(sb.ToString());

                if (bytes != null)
                {
                    lock (obj)
                    {
                        using (var fs = new FileStream(userInformation, FileMode.Create, FileAccess.Write))
                        {
                            fs.Write(bytes, 0, bytes.Length);
                            fs.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Write failures are passed to Error, which appends them to the bug log and
                // reports them to the service instead of rethrowing to the caller.
                Error(ex);
            }
        }

        /// <summary>
        /// Used by Information: each element becomes its own line and a final newline closes the
        /// block, e.g. {"a","b"} becomes "a", newline, "b", newline; a null array writes nothing.
        /// </summary>
        private static void WriteFile(params string[] message)
        {
            if (message == null)
            {
                return;
            }

            if (!Directory.Exists(folder))
            {
                DirectoryInfo di = Directory.CreateDirectory(folder);
                di.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
            }

            string result = string.Join(Environment.NewLine, message) + Environment.NewLine;

            byte[] bytes = Encoding.Default.GetBytes(result);

            if (bytes != null)
            {
                lock (obj)
                {
                    using (var fs = new FileStream(information, FileMode.Append, FileAccess.Write))
                    {
                        fs.Write(bytes, 0, bytes.Length);
                        fs.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Adds a BugEntity to LogBLL.Data.BugList and appends a framed block to the dated bug
        /// file.
        /// </summary>
        private static void WriteFile(Exception exp)
        {
            Library.SerializeHelper.SuperEntity.BugEntity bug = new Library.SerializeHelper.SuperEntity.BugEntity();
            bug.UID = UID;
            bug.Date = DateTime.Now;
            bug.Description = exp.Message;
            bug.ErrorDetails = exp.StackTrace;
            bug.ErrorSource = exp.Source;
            bug.ErrorTargetType = exp.GetType().Name;
            bug.HelpeInformation = exp.HelpLink;

            LogBLL.Data.BugList.Add(bug);

            if (exp == null)
            {
                return;
            }

            if (!Directory.Exists(folder))
            {
                DirectoryInfo di = Directory.CreateDirectory(folder);
                di.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("+---Error");
            sb.AppendFormat("|---时间:{0}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffff")).AppendLine();
            sb.AppendFormat("|---类型:{0}", exp.GetType().Name).AppendLine();
            sb.AppendFormat("|---帮助:{0}", exp.HelpLink).AppendLine();
            // Newlines in the message become "; " so the 描述 entry stays on one line, while the
            // stack trace keeps its own line breaks and starts on the line after 详细.
            sb.AppendFormat("|---描述:{0}", exp.Message.Replace(Environment.NewLine, "; ")).AppendLine();
            sb.AppendFormat("|---来源:{0}", exp.Source).AppendLine();
            sb.AppendFormat("\\---详细:{0}{1}", Environment.NewLine, exp.StackTrace).AppendLine();
            sb.AppendLine("\\------------------------------").AppendLine().AppendLine();

            byte[] bytes = Encoding.Default.GetBytes(sb.ToString());

            if (bytes != null)
            {
                lock (obj)
                {
                    // Append mode collects every error of the process's start day in the one dated
                    // file.
                    using (var fs = new FileStream(file, FileMode.Append, FileAccess.Write))
                    {
                        fs.Write(bytes, 0, bytes.Length);
                        fs.Close();
                    }
                }
            }
        }
    }
}
