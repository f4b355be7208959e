/*
 * Shows one selected résumé in a tabbed control. The tabs hold the résumé HTML plus attachments,
 * the interview appointments as text, a communication log built as HTML, and an advert page, with
 * a collapsible remark bar below. LoadResumeEntity is the entry point. When it gets an entity and
 * SelectedResumeCollection is set, it shows the pages and fills each view from files under the
 * application's db folder, from the scheduler's appointments and from NotifyLogBLL; otherwise
 * ClearCurrentResume hides the pages and shows the advert page instead. FrmParent is the host
 * frame: setting it subscribes to its send-completed events so the logs reload, and the action
 * handlers forward to it. Remark edits are written back into SharedResumeEntity, and isLoadDate
 * and colapsedTimer coordinate the remark editor and its collapse animation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SolbeRix;
using SolbeRix.Helper;
using SolbeRix.Library.BLL;
using SolbeRix.Library.Entity;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab;

namespace Melsatix.UserControl.CommunicationList
{
    public partial class CommunicationList : DevExpress.XtraEditors.XtraUserControl,
        SolbeRix.Helper.IControl
    {
        /// <summary>
        /// 共享
        /// </summary>
        public ResumeEntity SharedResumeEntity { get; set; }

        /// <summary>
        /// 共享
        /// </summary>
        public SolbeRix.IScheduler ISchedulerControl { get; set; }

        /// <summary>
        /// 共享
        /// </summary>
        public ResumeCollection SelectedResumeCollection { get; set; }

        /// <summary>
        /// 备注栏是否展开
        /// </summary>
        public  bool IsRemarkExtend { get; set; }

        /// <summary>
        /// True only while LoadRemark fills editRemark, so that editRemark_TextChanged ignores text
        /// the code sets and enables Btn_SaveRemark only for user edits.
        /// </summary>
        private bool isLoadDate;
        #region 构造
        public CommunicationList()
        {
            // InitializeComponent must run first so the designer controls exist before the timer
            // is set up and before any FrmParent assignment hooks events that redraw those
            // controls.
            InitializeComponent();
            // Drives the remark bar animation. Each tick moves the panel heights by 20 pixels, so
            // a full collapse or expand of the 40-pixel panelControl5 takes two ticks, about 40ms.
            colapsedTimer = new Timer();
            colapsedTimer.Interval = 20;// 20ms
            colapsedTimer.Tick += ColapsedTimerTick;
        }
        /// <summary>
        /// Chains to the parameterless constructor so the controls and timer exist before the
        /// FrmParent setter subscribes handlers that reload the communication browser.
        /// </summary>
        public CommunicationList(SolbeRix.Helper.IFrm frmParent):this()
        {
            this.FrmParent = frmParent;
        }
        #endregion

        /// <summary>
        /// 公用，添加页签
        /// </summary>
        [Obsolete("必须和构造函数一起调用")]
        public void LoadMenu()
        {
            // Builds one BarButtonItem per parent tab page except the one named "全部". Each
            // button's Caption and Name are both the page name, which the click handler later
            // reads back as the phase name.
            foreach (var item in FrmParent.TablePage.Values)
            {
                if (item.Name != "全部")
                {
                    var bar = new BarButtonItem();
                    bar.Caption = bar.Name = item.Name;
                    bar.ItemClick += barButtonItem_phase_ItemClick;
                }
            }
        }
        /// <summary>
        /// Requires SharedResumeEntity to be set. It copies the clicked caption into the entity's
        /// PhaseName, then asks the frame to reload so the change is reflected.
        /// </summary>
        private void barButtonItem_phase_ItemClick(object sender, ItemClickEventArgs e)
        {
            SharedResumeEntity.PhaseName = e.Item.Caption.ToString();
            FrmParent.RefreshData();
        }

        #region 静态方法

        /// <summary>
        /// Removes every character from Path.GetInvalidPathChars, one Replace per character, and
        /// returns an empty string for null or empty input. Backslashes are not in that set, so
        /// directory separators survive, which lets LoadAttachments pass a whole folder path
        /// through it.
        /// </summary>
        public static string GetSafePath(string folderName)
        {
            if (string.IsNullOrEmpty(folderName))
            {
                return string.Empty;
            }

            char[] invalidNameArray = System.IO.Path.GetInvalidPathChars();

            foreach (char item in invalidNameArray)
            {
                folderName = folderName.Replace(item.ToString(), "");
            }
            return folderName;
        }

        /// <summary>
        /// Like GetSafePath but uses GetInvalidFileNameChars, which also covers separators and
        /// characters such as ':' and '?'. For example, "a:b?c" becomes "abc". Callers use it on
        /// the résumé name before embedding it in a file path.
        /// </summary>
        public static string GetSafeFileName(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return string.Empty;
            }

            char[] invalidNameArray = System.IO.Path.GetInvalidFileNameChars();

            foreach (char item in invalidNameArray)
            {
                fileName = fileName.Replace(item.ToString(), "");
            }
            return fileName;
        }

        #endregion

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            // Clears only the interview text; other views are reset by ClearCurrentResume or
            // overwritten by the next LoadResumeEntity.
            txtInterview.Text=string.Empty;
        }

        /// <summary>
        /// 加载当前简历
        /// </summary>
        /// <param name="entity"></param>
        public void LoadResumeEntity(ResumeEntity entity)
        {
            // A missing entity or a missing collection is treated the same way: the view is
            // emptied and hidden rather than partly loaded.
            if (entity == null || SelectedResumeCollection == null)
            {
                ClearCurrentResume();
                return;
            }

            // Pages and remark bar are made visible before loading. The entity is stored before
            // the loaders run, so event handlers fired during loading see the new résumé.
            SetTabPagesVisible(true);
            SetRemarkVisible(true);
            SharedResumeEntity = entity;

            LoadResume(entity);
            LoadInterviewRecord(entity);
            LoadRemark(entity);
            LoadCommunicationList(entity);
            LoadAttachments(entity);
        }

        /// <summary>
        /// 清空当前简历
        /// </summary>
        public void ClearCurrentResume()
        {
            // Clearing SharedResumeEntity makes the FrmParent completion handlers skip reloading
            // until another résumé is loaded.
            SharedResumeEntity = null;
            lvAttachment.Visible = false;
            lvAttachment.Items.Clear();
            // A chained assignment: all four targets receive string.Empty, evaluated right to
            // left.
            webBrowser_简历.DocumentText =
                lbSubject.Text = webBrowser_通信记录.DocumentText = tbRemark.Text = string.Empty;
            btnNewInterview.Visible = false;
            SetTabPagesVisible(false);
            SetRemarkVisible(false);
        }

        /// <summary>
        /// 设置标签项是否可见
        /// </summary>
        /// <param name="isVisible"></param>
        private void SetTabPagesVisible(bool isVisible)
        {
            // Résumé and interview pages follow the flag while xtraTabPage5, the advert page, gets
            // the opposite. Pages 3 and 4 are left as they are, hidden by the designer.
            xtraTabPage1.PageVisible = 
                xtraTabPage2.PageVisible = 
                isVisible;
            xtraTabPage5.PageVisible = (!isVisible);
        }
        /// <summary>
        /// 设置备注栏是否可见
        /// </summary>
        /// <param name="isVisible"></param>
        private void SetRemarkVisible(bool isVisible)
        {
            panelControl3.Visible = (isVisible);
        }
        /// <summary>
        /// 打印
        /// </summary>
        public void PerformPrint()
        {
            try
            {
                // The résumé browser's own print dialog is used when the platform implements it.
                webBrowser_简历.ShowPrintDialog();
            }
            catch (NotImplementedException)
            {
                // Mono's WebBrowser cannot print: the résumé's text goes to a print preview instead
                using (PrintPreviewDialog preview = new PrintPreviewDialog())
                {
                    // The fallback dereferences the entity, so printing through it needs a loaded
                    // résumé.
                    preview.Document = CreatePrintDocument(SharedResumeEntity);
                    preview.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// 简历正文的打印文档, 按页边距分页
        /// </summary>
        private PrintDocument CreatePrintDocument(ResumeEntity entity)
        {
            // Same path scheme as LoadResume. The saved HTML file is preferred, and ResumeFullText
            // is used when no file exists; an empty string is used when both are absent.
            string resourcePath = string.Format("{0}db\\original_message\\{1}({2}).html",
                                       AppDomain.CurrentDomain.BaseDirectory, GetSafeFileName(entity.Name), entity.ResumeId);
            // Encoding.Default reads the file with the system's default code page.
            string html = File.Exists(resourcePath) ? File.ReadAllText(resourcePath, Encoding.Default) : entity.ResumeFullText ?? string.Empty;
            // Script and style blocks, <br> tags and closing block tags such as </p>, </tr>,
            // </div>, </li> and </h1> to </h6> become line breaks. This keeps paragraph structure
            // once the remaining tags are stripped. Singleline lets a script block span several
            // lines.
            html = Regex.Replace(html, "<(script|style)[^>]*>.*?</\\1>|<br[^>]*>|</(p|tr|div|li|h\\d)>", "\n", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            // Strips every remaining tag, then decodes entities such as &amp; into characters.
            string text = WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]+>", string.Empty)).Trim();
            PrintDocument document = new PrintDocument();
            document.DocumentName = entity.Name;
            // Index of the first character not yet printed. It is shared by both handlers through
            // the closure.
            int printed = 0;
            // Resetting on BeginPrint lets the same document be rendered more than once, for
            // example by a preview and then a real print, starting from the first character each
            // time.
            document.BeginPrint += delegate { printed = 0; };
            document.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                int chars, lines;
                // Measures how many of the remaining characters fit inside the page margins with
                // the control's Font. chars receives that count, and the same count is drawn on
                // the next line.
                e.Graphics.MeasureString(text.Substring(printed), Font, e.MarginBounds.Size, StringFormat.GenericDefault, out chars, out lines);
                e.Graphics.DrawString(text.Substring(printed, chars), Font, Brushes.Black, e.MarginBounds, StringFormat.GenericDefault);
                printed += chars;
                // Example: for 5000 characters with 1800 fitting per page, pages hold 1800, 1800
                // and 1400 characters, and printed reaches 5000 on page three. The chars > 0 test
                // ends the job when nothing fits, so an empty text gives one blank page instead of
                // looping.
                e.HasMorePages = chars > 0 && printed < text.Length;
            };
            return document;
        }
        /// <summary>
        /// 载入广告
        /// </summary>
        public void LoadAdvertisement()
        {
            // A local advert page under db\ad is preferred; a fixed remote page is the fallback
            // when the file is absent.
            string resourcePath = string.Format("{0}db\\ad\\advertise.html",
                                       AppDomain.CurrentDomain.BaseDirectory);
            if (File.Exists(resourcePath))
            {
                webBrowser_AdOne.Navigate(resourcePath, false);
            }
            else
            {
                webBrowser_AdOne.Navigate("http://recruit.example/advertise/index.html");
            }
        }

        #region 加载方法
        /// <summary>
        /// 载入简历
        /// </summary>
        /// <param name="entity"></param>
        private void LoadResume(ResumeEntity entity)
        {
            // Marks the in-memory entity as read whenever it is displayed.
            entity.IsRead = 1;
            lbSubject.Text = entity.ResumeTilte;

            // Saved résumé files are named "<safe name>(<ResumeId>).html" under
            // db\original_message in the application base directory.
            string resourcePath = string.Format("{0}db\\original_message\\{1}({2}).html",
                                       AppDomain.CurrentDomain.BaseDirectory, GetSafeFileName(entity.Name), entity.ResumeId);
            if (File.Exists(resourcePath))
            {
                webBrowser_简历.Navigate(resourcePath, false);
            }
            else
            {
                // Without a file, the HTML is injected as DocumentText. A document is created
                // first so that OpenNew can replace the previous résumé's content.
                if (null == webBrowser_简历.Document)
                {
                    webBrowser_简历.Navigate("about:blank");
                }
                // Mono's WebBrowser has no Document even after that
                if (null != webBrowser_简历.Document)
                {
                    webBrowser_简历.Document.OpenNew(true);
                }
                webBrowser_简历.DocumentText = entity.ResumeFullText;
            }

            // Hooking the window error event keeps script errors in résumé HTML from raising
            // browser error prompts.
            if (null != webBrowser_简历.Document && null != webBrowser_简历.Document.Window)
            {
                webBrowser_简历.Document.Window.Error += Window_Error;
            }
        }

        void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            // Marking the error handled suppresses the browser's default script-error handling.
            e.Handled = true;
        }
        /// <summary>
        /// 载入面试记录
        /// </summary>
        /// <param name="entity"></param>
        private void LoadInterviewRecord(ResumeEntity entity)
        {
            // The text is cleared first because the per-appointment overload appends to it.
            txtInterview.Text = string.Empty;
            // With no scheduler attached, nothing is loaded and btnNewInterview keeps its current
            // visibility.
            if (ISchedulerControl != null)
            {
                this.Cursor = Cursors.WaitCursor;
                btnNewInterview.Visible = true;
                // Scans every appointment and matches by ResumeId, not by reference. Matches whose
                // InterviewEntity field is not an InterviewEntity are skipped; matches are
                // appended in the storage's item order.
                foreach (Appointment item in ISchedulerControl.SchedulerStorageControl.Appointments.Items)
                {
                    ResumeEntity resumeEntity = item.CustomFields["ResumeEntity"] as ResumeEntity;
                    if (resumeEntity != null && entity.ResumeId == resumeEntity.ResumeId)
                    {
                        var interview = item.CustomFields["InterviewEntity"] as InterviewEntity;
                        if (interview != null)
                        {
                            LoadInterviewRecord(item);
                        }
                    }
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 载入通信记录
        /// </summary>
        /// <param name="entity"></param>
        private void LoadCommunicationList(ResumeEntity entity)
        {
            // Queries the notification log with an entity that has only ResumeId set, then renders
            // whatever collection comes back.
            NotifyLogBLL notifyLogBLL = NotifyLogBLL.Singleton;
            NotifyLogCollection notifyLogColl;
            NotifyLogEntity notifyEntity = new NotifyLogEntity { ResumeId = entity.ResumeId };
            notifyLogColl = notifyLogBLL.Select(notifyEntity);
            LoadCommunicationHtml(notifyLogColl);
        }

        /// <summary>
        /// 载入备注
        /// </summary>
        /// <param name="entity"></param>
        private void LoadRemark(ResumeEntity entity)
        {
            isLoadDate = true;
            // An empty remark shows placeholder text in DimGray. editRemark_Enter uses that colour
            // to recognise the placeholder and clear it.
            if (string.IsNullOrEmpty(entity.Remark))
            {
                editRemark.ForeColor = System.Drawing.Color.DimGray;
                editRemark.Text = "<单击此处添加备注>";
            }
            else
            {
                editRemark.ForeColor = System.Drawing.Color.Black;
                editRemark.Text = entity.Remark;

            }
            isLoadDate = false;
            // Disabled after every load, so the button is enabled only by a user edit in
            // editRemark_TextChanged.
            Btn_SaveRemark.Enabled = false;
        }

        /// <summary>
        /// 加载通信记录
        /// </summary>
        /// <param name="coll"></param>
        private void LoadCommunicationHtml(NotifyLogCollection coll)
        {
            StringBuilder result = new StringBuilder();
            result.AppendLine("<!DOCTYPE HTML PUBLIC '-//W3C//DTD HTML 4.0 Transitional//EN'>");
            result.AppendLine("<html>");
            result.AppendLine("<head>");
            result.AppendLine("    <title>通信记录</title>");
            result.AppendLine("    <style type='text/css'>");
            result.AppendLine("        body,html{font-family:宋体,Verdana;font-size:12px;}");
            result.AppendLine("        .section{border: solid 0px black;width: 100%;}");
            result.AppendLine("        .title{cursor: hand;padding:1px;background-color:#cccccc;padding:4px;border-bottom:solid 1px #ffffff;}");
            result.AppendLine("        .detail_normal{border-top: solid 0px black;padding:1px;padding:4px;display:block;}");
            result.AppendLine("        .detail_hide{border-top: solid 0px black;padding:1px;padding:4px;display:none;}");
            result.AppendLine("        .timecol{width:20%}");
            result.AppendLine("        .typecol{width:20%}");
            result.AppendLine("        .subjectcol{width:59%}");
            result.AppendLine("    </style>");
            result.AppendLine("</head>");

            // With no records, a short page with a single message is emitted after the head
            // instead of the list.
            if (coll.Count == 0)
            {
                result.AppendLine("<!DOCTYPE HTML PUBLIC '-//W3C//DTD HTML 4.0 Transitional//EN'>");
                result.AppendLine("<html>");
                result.AppendLine("<head>");
                result.AppendLine("    <body>暂无通信记录</body>");
                result.AppendLine("</head>");
                result.AppendLine("</html>");
            }
            else
            {
                result.AppendLine("<body>");


                for (int i = 0; i < coll.Count; i++)
                {
                    result.AppendLine("    <div class='section'>");
                    string notifyType = string.Empty;
                    // NotifyType 1 and 2 have labels; any other value leaves the type column
                    // empty.
                    switch (coll[i].NotifyType)
                    {
                        case 1:
                            notifyType = "短信";
                            break;
                        case 2:
                            notifyType = "邮件";
                            break;
                    }

                    // Each entry gets a title div with id "x{i}" and a detail div with id "y{i}";
                    // the shared index pairs them for the click script. The subject is
                    // XML-escaped, the time is formatted to the minute, and the body text below is
                    // inserted as markup.
                    result.AppendFormat(
                        @"        <div id='x{3}' class='title'><span class=""timecol""><b>时间:</b>{0}</span><span class=""typecol""><b>类别:</b>{1}</span><span class=""subjectcol""><b>主题:</b>{2}</span></div>",
                                         coll[i].NotifyDate.ToString("yyyy.MM.dd HH:mm"),
                                         notifyType, System.Security.SecurityElement.Escape(coll[i].NotifyTitle), i).AppendLine();
                    result.AppendFormat(
                        @"        <div id='y{1}' class='detail_normal'>内容:<br />{0}</div>",
                        coll[i].NotifyText, i).AppendLine();
                    result.AppendLine("    </div>");
                }


                // Once the document is complete, every div with class "title" gets an onclick that
                // toggles its partner. The id mapping replaces the first 'x' with 'y', so "x3"
                // maps to "y3". switch_detail swaps between detail_normal and detail_hide.
                result.AppendLine("    <script type='text/javascript'>");
                result.AppendLine("        document.onreadystatechange = function() {");
                result.AppendLine("            if (document.readyState == 'complete') {");
                result.AppendLine("                var list = document.getElementsByTagName('div');");
                result.AppendLine("                for (var i = 0; i < list.length; i++) {");
                result.AppendLine("                    var control = list[i];");
                result.AppendLine("                    if (control && control.className == 'title') {");
                result.AppendLine(
                    "                        control.onclick = new Function(\"switch_detail('\" + control.id.replace('x', 'y') + \"');\");");
                result.AppendLine("                    }");
                result.AppendLine("                }");
                result.AppendLine("            }");
                result.AppendLine("        }");
                result.AppendLine("        function switch_detail(x) {");
                result.AppendLine("            var current_control = document.getElementById(x);");
                result.AppendLine("            if (current_control) {");
                result.AppendLine("                if ('detail_normal' == current_control.className) {");
                result.AppendLine("                    current_control.className = \"detail_hide\";");
                result.AppendLine("                } else {");
                result.AppendLine("                    current_control.className = \"detail_normal\";");
                result.AppendLine("                }");
                result.AppendLine("            }");
                result.AppendLine("        }");
                result.AppendLine("    </script>");
                result.AppendLine("</body>");
                result.AppendLine("</html>");
            }

            // This also runs from FrmParent event handlers, which can fire after the control is
            // disposed, so the browser is touched only while it still exists.
            if (!webBrowser_通信记录.IsDisposed)
            {
                if (webBrowser_通信记录.Document != null)
                {
                    webBrowser_通信记录.Document.OpenNew(true);
                }
                webBrowser_通信记录.DocumentText = result.ToString();
            }
        }

        /// <summary>
        /// 载入每一天的面试记录条目
        /// </summary>
        private void LoadInterviewRecord(Appointment app, ResumeEntity resumeEntity)
        {
            // Stacks interview controls vertically in panelControl1. The first control goes at
            // y=20; otherwise y = Count × Height + 20. For example, with two existing children and
            // Height 100, the new one lands at y=220.
            var control = new XtraUserControlInterviewRecord();
            control.SharedInterviewEntity = app.CustomFields["InterviewEntity"] as InterviewEntity;
            if (panelControl1.Controls.Count == 0)
            {
                control.Location = new System.Drawing.Point(0, 20);
            }
            else
            {
                control.Location = new System.Drawing.Point(0, panelControl1.Controls.Count * control.Height + 20);
            }
            control.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            control.IsLastInterview = false;
            control.SharedAppointment = app;
            control.SharedResumeEntity = resumeEntity;
            control.IParent = this;
            control.ISchedulerControl = ISchedulerControl;
            control.FrmParent = this.FrmParent;
            panelControl1.Controls.Add(control);
        }

        private void LoadInterviewRecord(Appointment app)
        {
            // Requires the appointment to carry an InterviewEntity; the caller checks this before
            // calling.
            var interview = app.CustomFields["InterviewEntity"] as InterviewEntity;
            // Each block starts with a newline and ends with a rule line, and is appended to the
            // existing text, so several interviews read as consecutive sections.
            StringBuilder str=new StringBuilder(Environment.NewLine);
            str.AppendFormat("      面试时间:     {0}  {1}-{2}",
                interview.Start.ToString("yyyy.MM.dd"),
                interview.Start.ToString("HH:mm"),
                interview.End.ToString("HH:mm"));
            str.Append(Environment.NewLine);
            str.Append(Environment.NewLine);
            // With a reminder, the text shows the lead time, e.g. TimeBeforeStart 15 gives
            // "提前15分钟"; otherwise it shows "不提醒".
            str.AppendFormat("   面试轮次：{0}                                          提醒：{1}",
                interview.Subject,
                interview.HasReminder? string.Format("提前{0}分钟",interview.TimeBeforeStart): "不提醒");
            str.Append(Environment.NewLine);
            str.Append(Environment.NewLine);
            str.AppendFormat("   面试官：{0}                                         面试地点：{1}",
                interview.Interviewer,
                interview.Location);
            str.Append(Environment.NewLine);
            str.Append(Environment.NewLine);
            str.AppendFormat("   面试情况记录：{0}", interview.Remark);
            str.Append(Environment.NewLine);
            str.Append("   ————————————————————————————————————————————");
            this.txtInterview.Text += str.ToString();
        }

        /// <summary>
        /// 加载附件
        /// </summary>
        /// <param name="resumeEntity"></param>
        private void LoadAttachments(ResumeEntity resumeEntity)
        {
            // Attachments live in a folder with the same "<name>(<ResumeId>)" naming as the résumé
            // file. GetSafePath removes only invalid path characters, so the name is not filtered
            // as strictly as in LoadResume.
            lvAttachment.Items.Clear();
            string path = GetSafePath(string.Format("{0}db\\original_message\\{1}({2})\\",
                                       AppDomain.CurrentDomain.BaseDirectory, resumeEntity.Name, resumeEntity.ResumeId));
            if (Directory.Exists(path))
            {
                lvAttachment.Visible = true;
                List<string> files = new List<string>();
                try
                {
                    // Only files directly in the folder are listed, not subfolders. Each item uses
                    // image index 0 and keeps its full path in Tag for the double-click handler.
                    files.AddRange(Directory.GetFiles(path));

                    foreach (string s in files)
                    {
                        ListViewItem item = new ListViewItem(Path.GetFileName(s), 0);

                        #region 加载文本文件到简历

                        // Any path containing ".txt" anywhere replaces the résumé browser's
                        // content with that file. With several such files, the last one navigated
                        // wins.
                        if (s.Contains(".txt"))
                        {
                            webBrowser_简历.Navigate(s,false);
                           
                        }
                        #endregion

                        item.Tag = s;
                        lvAttachment.Items.Add(item);
                    }
                }
                catch (Exception ep)
                {
                    // An error while listing stops the loop; items already added stay in the list.
                    Log.Error(ep);
                }
            }
            else
            {
                // With no folder, the list is hidden; it is cleared above in both cases.
                lvAttachment.Visible = false;
            }
        }

        #endregion

        #region 事件方法

        private void tbRemark_Validated(object sender, EventArgs e)
        {
            // tbRemark belongs to a page the designer hides. Leaving it copies its text into the
            // current entity, which must be non-null at that point.
            SharedResumeEntity.Remark = tbRemark.Text;
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
        }
        /// <summary>
        /// frmParnet框架
        /// </summary>
        private SolbeRix.Helper.IFrm _frmParent;
        /// <summary>
        /// Host frame for actions and completion events.
        /// </summary>
        public SolbeRix.Helper.IFrm FrmParent
        {
            get
            {
                return _frmParent;
            }
            set
            {
                // A null assignment is ignored and the previous frame is kept. Each non-null
                // assignment adds the three handlers again, without removing earlier
                // subscriptions.
                if (value == null)
                {
                    return;
                }
                _frmParent = value;
                _frmParent.OnSendInterviewCompleted += _frmParent_OnSendInterviewCompleted;
                _frmParent.OnSendEmailCompleted += _frmParent_OnSendEmailCompleted;
                _frmParent.OnSendSMSCompleted += _frmParent_OnSendSMSCompleted;
            }
        }

        /// <summary>
        /// After an SMS is sent, the communication log for the displayed résumé is rebuilt; nothing
        /// happens when no résumé is shown.
        /// </summary>
        void _frmParent_OnSendSMSCompleted(object sender, EventArgs e)
        {
            if (SharedResumeEntity != null)
            {
                LoadCommunicationList(SharedResumeEntity);
            }
        }

        void _frmParent_OnSendEmailCompleted(object sender, EventArgs e)
        {
            if (SharedResumeEntity != null)
            {
                LoadCommunicationList(SharedResumeEntity);
            }
        }

        /// <summary>
        /// After an interview is sent, only the interview text is rebuilt from the scheduler.
        /// </summary>
        void _frmParent_OnSendInterviewCompleted(object sender, EventArgs e)
        {
            if (SharedResumeEntity != null)
            {
                LoadInterviewRecord(SharedResumeEntity);
            }
        }

        private void lvAttachment_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicks of 2 or more marks a double press; the first selected item's Tag holds the
            // full file path stored by LoadAttachments.
            if (e.Clicks >= 2 && lvAttachment.SelectedItems != null && lvAttachment.SelectedItems.Count > 0)
            {
                string path = lvAttachment.SelectedItems[0].Tag.ToString();

                if (File.Exists(path))
                {
                    // The path is quoted so names with spaces reach explorer.exe as one argument.
                    // Explorer then opens the file with its associated program.
                    Process.Start("explorer.exe", "\"" + path + "\"");
                }
            }
        }

        /// <summary>
        /// The toolbar handlers below forward to the host frame, which performs the action on its
        /// current selection.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {

            FrmParent.SendEmail(FireSource.CommunicationList);
        }

        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmParent.SendSMS();
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmParent.ResumeForward();
        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmParent.SendInterview();
        }

        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmParent.SendInterviewPlan();
        }
        private void barSubItem1_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void barButtonItem10_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmParent.Print();
        }

        private void barButtonItem9_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Delete runs before refresh so the reloaded list no longer contains the removed
            // résumé.
            FrmParent.DeleteResume();
            FrmParent.RefreshData();
        }

        private void btnNewInterview_Click_1(object sender, EventArgs e)
        {
            FrmParent.SendInterview();
        }

        /// <summary>
        /// Double-clicking the interview area behaves like the "新增面试安排" button.
        /// </summary>
        private void panelControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnNewInterview_Click_1(sender, e);
        }

        private void xtraTabControl1_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void xtraTabControl1_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
        }
        private void Btn_SaveRemark_Click(object sender, EventArgs e)
        {
            // Writes the edited text into the in-memory entity and disables the button until the
            // next user edit.
            SharedResumeEntity.Remark = editRemark.Text;
            Btn_SaveRemark.Enabled = false;
        }

        private void editRemark_TextChanged(object sender, EventArgs e)
        {
            if (isLoadDate)
                return;
            // The button is only switched on here; saving and reloading are the steps that switch
            // it off.
            if (!Btn_SaveRemark.Enabled)
            {
                Btn_SaveRemark.Enabled = true;
            }
        }
        
        /// <summary>
        /// Layout is suspended for the whole animation and resumed by ColapsedTimerTick when the
        /// timer stops. The image is chosen from IsRemarkExtend before the tick handler flips it.
        /// </summary>
        private void CollapsedButton_Click(object sender, EventArgs e)
        {
            this.SuspendLayout();
            colapsedTimer.Start();
            ChangeColapsedImage();
        }
        private void ChangeColapsedImage()
        {
            // Shows the up image while IsRemarkExtend is false, which is the state in which the
            // next ticks collapse the bar.
            CollapsedButton.Image
                = IsRemarkExtend ? Properties.Resources.展开down24 : Properties.Resources.展开up24;   
        }

        private void editRemark_Enter(object sender, EventArgs e)
        {
            // DimGray is set only for the placeholder in LoadRemark, so real remarks are never
            // cleared on focus.
            if (editRemark.ForeColor == System.Drawing.Color.DimGray)
            {
                editRemark.Text = string.Empty;
                editRemark.ForeColor = System.Drawing.Color.Black;
            }
        }
        private Timer colapsedTimer;
        private void ColapsedTimerTick(object sender, EventArgs e)
        {
            // False means the bar is open: each tick shrinks panelControl3 (50 pixels) and
            // panelControl5 (40 pixels) by 20. After two ticks panelControl5 reaches 0,
            // panelControl3 is at 10 and the flag becomes true.
            if (IsRemarkExtend==false)
            {
                panelControl3.Height-=20;
                panelControl5.Height-=20;
                if (panelControl5.Height==0)
                {
                    IsRemarkExtend = true;
                    colapsedTimer.Stop();
                    this.ResumeLayout();
                }
                return;
            }
            // The reverse path grows both panels by 20 per tick until panelControl5 is back at 40,
            // which restores panelControl3 to 50. The exact equality checks rely on the 20-pixel
            // step dividing 40.
            panelControl3.Height += 20;
            panelControl5.Height += 20;
            if (panelControl5.Height == 40)
            {
                IsRemarkExtend = false;
                colapsedTimer.Stop();
                this.ResumeLayout();
            }
        }
        #endregion
    }
}
