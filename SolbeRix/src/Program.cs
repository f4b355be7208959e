using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.IO;
using System.Text;
using System.Management;
using Microsoft.Win32;
using SolbeRix.UeServices;
using SolbeRix.Helper;
using SolbeRix.Library.Entity;
using Timer = System.Windows.Forms.Timer;

namespace SolbeRix
{
    static class Program
    {
        /// <summary>
        /// Shared between Main, which shows it, and oTimer_Tick, which closes it.
        /// </summary>
        static FrmSplash frm = null;
        static MelsatixMail frmMain = null;
        /// <summary>
        /// Set when the type initializes, near process start. GetResumeInfo measures running
        /// seconds from this value.
        /// </summary>
        static DateTime _beginTime = DateTime.Now;
        /// <summary>
        /// InsertUeUserInfo raises this from the background thread without a null check, so Main
        /// attaches Program_Success before starting the thread.
        /// </summary>
        private static event EventHandler Success;
        static Thread ueTd;
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(String[] Args)
        {
            #region 插入用户数据
            try
            {
                Success += Program_Success;
                 ueTd = new Thread(InsertUeUserInfo);
                 ueTd.IsBackground = true;
                ueTd.Start();
            }
            catch
            {
                Success(null, new EventArgs());
            }
            #endregion
            
            // IsCurrentDataVesion returns true when no data file exists yet, so a first run skips
            // the upgrade.
            if (!IsCurrentDataVesion())
            {
                if (CommUtil.Data.DataVersion == "1.0.0.1")
                {
                    if (!UpdateData_Version_1_2())
                    {
                        MessageBox.Show("数据升级1.2失败");
                        // Startup stops here before any form is created.
                        return;
                    }
                }
                CommUtil.Data.DataVersion = "1.2.0.0";

            }
            #region 再次启动的时候启动第一个
            // Processes are matched by name only, and the list includes this process, so a count
            // above 1 means another copy with the same executable name is running. This check runs
            // after the data upgrade above.
            Process[] oProcessArr = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
            if (oProcessArr.Length > 1)
            {
                MessageBox.Show("简历捕快已经在运行了");
                return;//结束当前进程
            }
            #endregion
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //启动画面
            frm = new FrmSplash(0);
            frm.TopMost = false;
            frm.ShowInTaskbar = true;
            frm.ShowIcon = false;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Cursor = Cursors.WaitCursor;
            frm.Show();

            // The main form carries the splash form in its Tag.
            frmMain = new MelsatixMail();
            frmMain.Tag = frm;
            frmMain.Load += frmMain_Load;

            //添加全局记录对象，和启动入口,加入记录错误信息
            Log.JoinExperienced = File.Exists(AppDomain.CurrentDomain.BaseDirectory + "db\\UseExperiencedPlan.xml");
            // Log.JoinExperienced is set first, from whether db\UseExperiencedPlan.xml exists,
            // before logging is initialized and the startup event is recorded.
            Log.Initializa();
            Log.Experienced(ExperiencedOperationType.Startup);
            // These handlers are attached only after the forms above are built, so exceptions
            // thrown earlier in Main do not reach them.
            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            Application.Run(frmMain);
        }

        static void Program_Success(object sender, EventArgs e)
        {
            // Success is raised from InsertUeUserInfo, which runs on ueTd, so this aborts the
            // thread that raised it.
            ueTd.Abort();
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is wrapped through ToString, so the original type and stack trace
            // survive only as message text.
            Log.Error(new Exception(e.ExceptionObject.ToString()));
        }


        /// <summary>
        /// 启动完毕，定时器关闭启动画面窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void frmMain_Load(object sender, EventArgs e)
        {
            // This timer fires once. Its first tick, 500 ms after the main form's Load, closes the
            // splash and disposes the timer.
            Timer oTimer = new Timer();
            oTimer.Interval = 500;
            oTimer.Tag = frmMain;
            oTimer.Tick += oTimer_Tick;
            oTimer.Start();
        }
        /// <summary>
        /// 隐藏启动画面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void oTimer_Tick(object sender, EventArgs e)
        {
            frm.Close();
            Timer _form = (sender as Timer);
            if (_form != null)
            {
                _form.Dispose();
            }
        }
        /// <summary>
        /// 捕获未处理的异常
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Only the message and inner exception are carried over. The new Exception has no
            // stack trace of its own.
            Log.Error(new Exception(e.Exception.Message, e.Exception.InnerException));
        }
        /// <summary>
        /// 数据升级功能
        /// </summary>
        /// <returns></returns>
        public static bool UpdateData_Version_1_1()
        {
            // The order of this list decides the order in which tags are drawn from GetUnUseTag
            // and the millisecond offsets of the new tabs.
            var SystemTagItemList = new List<string>();
            SystemTagItemList.Add("未筛选");
            SystemTagItemList.Add("面试");
            SystemTagItemList.Add("拟录用");
            SystemTagItemList.Add("录用");
            SystemTagItemList.Add("储备");
            try
            {
                var dataEntity = CommUtil.Data;
                if (dataEntity == null)
                {
                    Log.Information("数据升级失败!");
                    return false;
                }

                #region 升级简历数据
                foreach (ResumeEntity item in dataEntity.ResumeCollection)
                {
                    // Each resume loses its full text, and SelfValue and Education are cut to
                    // their first 100 characters. A 150-character value keeps characters 0 to 99.
                    item.ResumeFullText = "";
                    if (!string.IsNullOrEmpty(item.SelfValue) && item.SelfValue.Length > 100)
                        item.SelfValue = item.SelfValue.Substring(0, 100);
                    if (!string.IsNullOrEmpty(item.Education) && item.Education.Length > 100)
                        item.Education = item.Education.Substring(0, 100);
                    item.TagId = 6;//直接把所有的简历标签移除 默认给一个灰色的标签

                    // Phase names are remapped: 筛选 and 未筛选 both become 未筛选, names in
                    // SystemTagItemList stay as they are, and anything else becomes 自建. A resume
                    // on 全部, for example, ends up on 自建 because 全部 is not in the list.
                    if (item.PhaseName == "筛选" || item.PhaseName == "未筛选")
                        item.PhaseName = "未筛选";
                    else if (!SystemTagItemList.Contains(item.PhaseName))
                        item.PhaseName = "自建";
                }
                #endregion

                #region 重新构建一个新的页签

                var intTime = 0;
                var nowDateTime = DateTime.Now;

                var phaseCollection = new SortedDictionary<string, PhaseEntity>();
                var newPhase = new PhaseEntity();
                //创建全部页签
                newPhase = new PhaseEntity();
                newPhase.Name = "全部";
                newPhase.IsSystemItem = true;
                // The 全部 tab takes -1 for both TagID and PhaseID, so it holds no tag from
                // GetUnUseTag.
                newPhase.TagID = -1;
                newPhase.PhaseID = -1;
                newPhase.Date = DateTime.Now.AddMilliseconds(intTime++);
                phaseCollection.Add(newPhase.DateSerial, newPhase);

                foreach (var item in SystemTagItemList)
                {
                    newPhase = new PhaseEntity();
                    newPhase.Name = item;
                    if (item == "未筛选")
                        newPhase.IsSystemItem = true;
                    else
                        newPhase.IsSystemItem = false;
                    // Each system tab copies its new TagID into PhaseID. The 自建 tab added after
                    // the loop gets a TagID but keeps PhaseID at its default.
                    newPhase.TagID = CommUtil.TagHelper.GetUnUseTag();
                    newPhase.PhaseID = (int)newPhase.TagID;
                    // The offsets run 0 for 全部, 1 to 5 for the five list entries, and 6 for 自建,
                    // giving seven tabs with distinct Dates.
                    newPhase.Date = DateTime.Now.AddMilliseconds(intTime++);
                    phaseCollection.Add(newPhase.DateSerial, newPhase);

                }
                newPhase = new PhaseEntity();
                newPhase.Name = "自建";
                newPhase.IsSystemItem = false;
                newPhase.TagID = CommUtil.TagHelper.GetUnUseTag();
                newPhase.Date = DateTime.Now.AddMilliseconds(intTime++);
                phaseCollection.Add(newPhase.DateSerial, newPhase);


                #endregion



                // Assigning the new dictionary raises OnChanged with the old dictionary as
                // oldValue.
                dataEntity.PhaseCollection = phaseCollection;

                //保存，重新启动
                DataBLL.Save(dataEntity);

                // DataBLL.Save logs and swallows its own errors, so this success message is
                // written whether or not the file was saved.
                Log.Information("数据升级成功!");
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                Log.Information("数据升级失败!");
                return false;
            }

            return true;
        }
        /// <summary>
        /// Moves the first 未归档 child found under a 筛选库 folder to the front of the root list,
        /// renames that folder, and renames resumes whose JobName is 未归档. Nothing is saved here.
        /// </summary>
        public static bool UpdateData_Version_1_2()
        {
            try
            {
                var dataEntity = CommUtil.Data;
                if (dataEntity == null)
                {
                    Log.Information("数据升级失败!");
                    return false;
                }

                // This is the live list inside the tree, so the Insert below changes the data
                // itself, not a copy.
                List<FolderNodeEntity> BNodes = dataEntity.FolderNodeEntity.BNodes;
                FolderNodeEntity NodeTemp = new FolderNodeEntity();
                foreach (FolderNodeEntity node in BNodes)
                {
                    if (node.ImageIndex == JIMAGE.筛选库)
                    {
                        if (node.BNodes.Count>0)
                        {
                            // The break straight after Remove matters, because continuing a
                            // foreach over a list that was just modified would throw
                            // InvalidOperationException.
                            foreach (var item in node.BNodes)
                            {
                                if (item.ImageIndex == JIMAGE.未归档)
                                {
                                    node.BNodes.Remove(item);
                                    item.Name = item.DisplayName = JOBTREE.未分类简历;
                                    // If several 筛选库 folders each held such a child, NodeTemp
                                    // keeps the last one found, and only that one is inserted. The
                                    // others are removed and lost.
                                    NodeTemp = item;
                                    break;
                                }
                            }
                        }
                        node.DisplayName = node.Name = JOBTREE.筛选库;
                    }
                }
                // Only a found unarchived child is inserted; the blank node created above is not.
                if (NodeTemp.Name != null)
                {
                    // -1 is below the default OrderBy of 0 that every other node has.
                    NodeTemp.OrderBy = -1;
                    // The insert happens after the outer loop ends, since changing BNodes while
                    // enumerating it would throw.
                    BNodes.Insert(0, NodeTemp);
                }

                foreach (ResumeEntity res in dataEntity.ResumeCollection)
                {
                    if (res.JobName == "未归档")
                    {
                        res.JobName = "未分类简历";
                    }
                }
            }
            catch (Exception ex)
            {

                Log.Error(ex);
                Log.Information("数据升级失败!捕捉到异常" + ex.Message);
                return false;
            }

            return true;
        }
        static void InsertUeUserInfo()
        {
            try
            {
                // On a first run IsFirstStart creates guid.data and returns null. The second call
                // inside this branch then finds the file, registers with the service, appends the
                // marker and returns the ID, so registration happens during the same start.
                if (IsFirstStart() == null)
                {
                    long.Parse(IsFirstStart());
                    Success.Invoke(null, new EventArgs());
                }
                Success.Invoke(null, new EventArgs());
            }
            catch
            {
                Success.Invoke(null, new EventArgs());
            }
        }

        /// <summary>
        /// Sends a start record with the external IP, then the hardware figures. A failure in GetIP
        /// or in either call is logged and swallowed.
        /// </summary>
        static void InsertByServices(long userID)
        {
            var client = new RecruitUserInfoServices();
            try
            {
                //插入到UE软件启用表
                client.AddUeUserStart(userID, GetIP());
                //插入到UE硬件表
                string[] userComInfo = GetUserComputerInfo();
                client.AddUeHardwareStat(userID, userComInfo[0], userComInfo[1], userComInfo[2], userComInfo[3]);
            }
            catch (Exception ex) { Log.Error(ex); }
        }

        static string IsFirstStart()
        {
            string fullFileName = AppDomain.CurrentDomain.BaseDirectory + "db\\guid.data";
            if (File.Exists(fullFileName))
            {
                StreamReader reader = new StreamReader(fullFileName);
                string userID = reader.ReadLine();
                reader.Close();
                reader.Dispose();
                // IndexOf greater than 0 needs at least one character before the marker. The file
                // line normally reads "<digits>成功", so an existing marker skips the service call.
                if (userID.IndexOf("成功") > 0)
                    return userID;
                else
                {
                    // long.Parse throws if the line is not numeric, and InsertUeUserInfo catches
                    // that. The marker is appended even when InsertByServices failed, since that
                    // method swallows its own errors.
                    InsertByServices(long.Parse(userID));
                    Write("成功");
                    return userID;
                }
            }
            else
            {
                Write();
                return null;
            }

        }
        static void Write()
        {
            string fullFileName = AppDomain.CurrentDomain.BaseDirectory + "db\\guid.data";
            // ToFileTimeUtc is the count of 100-ns intervals since 1601 UTC. Its decimal digits
            // become the user ID that IsFirstStart and GetResumeInfo parse later.
            string info = DateTime.Now.ToFileTimeUtc().ToString();
            // The file is opened in append mode and written as UTF-16 through Encoding.Unicode.
            StreamWriter w = new StreamWriter(fullFileName, true, Encoding.Unicode);
            w.Write(info);
            w.Close();
        }

        static void Write(string message)
        {
            string fullFileName = AppDomain.CurrentDomain.BaseDirectory + "db\\guid.data";
            // The message is appended with no newline, so it joins the timestamp on the first
            // line, the line that ReadLine returns.
            StreamWriter w = new StreamWriter(fullFileName, true, Encoding.Unicode);
            w.Write(message);
            w.Close();
        }
        /// <summary>
        /// 获取用户IP
        /// </summary>
        /// <returns></returns>
        static string GetIP()
        {
            Uri loginUri = new Uri(Properties.Settings.Default.IpLookupUrl);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(loginUri);

            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.ContentLength = 0;
            request.CookieContainer = new CookieContainer();
            // The request is a POST with an empty body, so zero bytes are written and the request
            // stream is requested before GetResponse.
            request.GetRequestStream().Write(new byte[] { }, 0, 0);
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            // The response text is decoded as GB18030.
            System.IO.StreamReader reader = new System.IO.StreamReader(response.GetResponseStream(), System.Text.Encoding.GetEncoding("GB18030"));
            String ip = reader.ReadToEnd();

            reader.Close();
            request.Abort();
            response.Close();
            // Takes the text between the first '[' and the last ']'.
            ip = ip.Substring(ip.IndexOf('[') + 1, ip.LastIndexOf(']') - ip.IndexOf('[') - 1);
            return ip;
        }
        /// <summary>
        /// 获得电脑配置信息
        /// </summary>
        /// <returns>cpu，内存，硬盘大小,操作系统</returns>
        static string[] GetUserComputerInfo()
        {
            // The order cpu, memory, disk, os matches the argument order of AddUeHardwareStat in
            // InsertByServices.
            return new string[] { GetCPU(), GetPhisicalMemory().ToString(), GetDiskSize(), GetOS() };
        }

        #region 获取硬盘大小
        /// <summary>
        /// 获取硬盘大小
        /// </summary>
        /// <returns></returns>
        static string GetDiskSize()
        {
            DriveInfo[] allDrives = DriveInfo.GetDrives();
            long totalSize = 0;
            foreach (DriveInfo drive in allDrives)
            {
                if (drive.IsReady)
                    totalSize = totalSize + drive.TotalSize;
            }
            // Sizes are summed over every ready drive, then divided with integer division by
            // 1073741824, so the fraction is dropped. 1.5 GiB in total reports "1G".
            totalSize = totalSize / (1024 * 1024 * 1024);
            return totalSize + "G";
        }
        #endregion

        #region 获取操作系统信息
        /// <summary>
        /// 获取操作系统信息
        /// </summary>
        /// <returns></returns>
        static string GetOS()
        {
            RegistryKey rk = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows NT\\CurrentVersion");
            // Reads ProductName under the Windows NT CurrentVersion registry key.
            string osName = rk.GetValue("ProductName").ToString();
            return osName;
        }
        #endregion

        #region 获取物理内存大小
        /// <summary>
        /// 获取物理内存大小
        /// </summary>
        /// <returns></returns>
        static string GetPhisicalMemory()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher();
            searcher.Query = new SelectQuery("Win32_PhysicalMemory", "", new string[] { "Capacity" });
            ManagementObjectCollection collection = searcher.Get();
            ManagementObjectCollection.ManagementObjectEnumerator em = collection.GetEnumerator();
            long capacity = 0;
            while (em.MoveNext())
            {
                ManagementBaseObject baseObj = em.Current;
                if (baseObj.Properties["Capacity"].Value != null)
                {
                    try
                    {
                        capacity += long.Parse(baseObj.Properties["Capacity"].Value.ToString());
                    }
                    catch
                    {
                        // One unparsable Capacity value ends the loop and returns "0" with no "G"
                        // suffix.
                        return "0";
                    }
                }

            }
            // Integer division again: two 4 GiB modules, 8589934592 bytes, give "8G".
            capacity = capacity / (1024 * 1024 * 1024);
            return capacity + "G";
        }
        #endregion

        #region 获取处理器信息
        /// <summary>
        /// 获取处理器信息
        /// </summary>
        /// <returns></returns>
        static string GetCPU()
        {
            string cpuInfo = string.Empty;
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
            foreach (ManagementObject mo in searcher.Get())
            {
                // Only the first processor is read because of the break. The result starts and
                // ends with "\n", and it is empty if WMI returns no processor.
                cpuInfo = cpuInfo + "\n" + string.Format("Name : " + mo["Name"].ToString());
                cpuInfo += "\n";//多Cpu情况
                break;
            }
            return cpuInfo;
        }
        #endregion

        /// <summary>
        /// 发送运行数据到服务器
        /// </summary>
        public static void SendBack()
        {
            // Parses GetResumeInfo's strings back into the service's typed arguments. A parse or
            // network failure is logged and nothing is sent.
            RecruitUserInfoServices client = new RecruitUserInfoServices();
            try
            {
                string[] resumeInfo = GetResumeInfo();
                client.AddUeSoftwareStat(long.Parse(resumeInfo[0]), int.Parse(resumeInfo[1]), int.Parse(resumeInfo[2]), int.Parse(resumeInfo[3]), resumeInfo[4], int.Parse(resumeInfo[5]),resumeInfo[6]);
            }
            catch(Exception ex) { Log.Error(ex); }
        }
        /// <summary>
        /// 获得简历文件的记录数
        /// </summary>
        /// <returns></returns>
        static string[] GetResumeInfo()
        {
            string[] result = new string[7];
            StreamReader reader = new StreamReader(AppDomain.CurrentDomain.BaseDirectory + "db\\guid.data");
            string userID = reader.ReadLine();
            // Drops the two-character marker so that "<digits>成功" becomes just the digits that
            // SendBack parses with long.Parse.
            if (userID.IndexOf("成功") > 0)
                userID = userID.Substring(0, userID.Length - 2);
            reader.Close();
            reader.Dispose();
            result[0] = userID;
            result[1] = CommUtil.Data.ResumeCollection.Count.ToString();//所有简历数
            var resumes = CommUtil.Data.ResumeCollection;
            int count = 0;
            foreach (ResumeEntity r in resumes)
            {
                if (r.JobName == JOBTREE.未分类简历)
                    count++;
            }
            // Counts the resumes whose JobName equals JOBTREE.未分类简历, the folder name used since
            // the 1.2 upgrade.
            result[2] = count.ToString();//未分类的简历数
            result[3] = CommUtil.Data.PhaseCollection.Count.ToString();//页签总数
            foreach (var item in CommUtil.Data.PhaseCollection)
            {
                var phase = item.Value;
                // result[4] starts as null, and concatenating onto null treats it as empty. Tab
                // names come out in key order, each followed by ";", for example "全部;未筛选;".
                result[4] += phase.Name + ";";
            }
            // Whole seconds since _beginTime, with the fraction cut off.
            result[5] = ((int)(DateTime.Now - _beginTime).TotalSeconds).ToString();
            result[6] = GetIP();
            return result;
        }
        /// <summary>
        /// 判断当前数据版本是否正确
        /// </summary>
        /// <returns></returns>
        public static bool IsCurrentDataVesion()
        {
            // No data file means there is nothing to upgrade, so the version counts as current.
            if (!File.Exists(DataBLL.FileName))
            {
                return true;
            }
            if (CommUtil.Data.DataVersion == null || CommUtil.Data.DataVersion != "1.2.0.0")
            {
                return false;
            }
            return true;
        }
    }
}
