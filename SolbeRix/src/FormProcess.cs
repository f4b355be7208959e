/*
 * Runs either a mail fetch over the configured accounts or a local resume import, and shows its
 * progress. OperatorType picks which one starts when the form loads. Each helper is created lazily
 * by its property getter, which also attaches this form's handlers. Progress events are marshalled
 * to the UI thread and swap the marquee bar for the determinate bar. A completion raised off the
 * UI thread runs the same cancel-and-close path as the button. FrmParent must be set before the
 * form loads, because Load and the mail helper's constructor both use it.
 */
using System;
using System.Windows.Forms;
using SolbeRix.Helper;
using DevExpress.XtraEditors;

namespace SolbeRix
{
    public partial class FormProcess : XtraForm
    {
        /// <summary>
        /// Stays null until MelsatixHelper is first read, so the cancel path checks it instead of
        /// reading the property, which would create a helper.
        /// </summary>
        private LumisoftHelper bHelper;
        private ImportResumeHelper iHelper;

        public IFrm FrmParent { get; set; }

        /// <summary>
        /// 邮件收取辅助类
        /// </summary>
        public LumisoftHelper MelsatixHelper
        {
            get
            {
                // Handlers are attached only when the getter creates the helper; a helper given
                // through the setter is stored as is, with none of the three handlers attached.
                if (bHelper == null)
                {
                    bHelper = new LumisoftHelper(FrmParent);
                    bHelper.OnCompleted += bHelper_OnCompleted;
                    bHelper.OnError += bHelper_OnError;
                    bHelper.OnProcess += bHelper_OnProcess;
                }
                return bHelper;
            }
            set { bHelper = value; }
        }

        /// <summary>
        /// 本地简历导入
        /// </summary>
        public ImportResumeHelper FileOperator
        {
            get
            {
                if(iHelper==null)
                {
                    iHelper = new ImportResumeHelper();
                    // The import helper shares the progress and completion handlers with the mail
                    // helper; no error handler is attached to it.
                    iHelper.OnProcess += bHelper_OnProcess;
                    iHelper.OnCompleted += bHelper_OnCompleted;
                }
                return iHelper;
            }
        }

        /// <summary>
        /// 操作类型
        /// </summary>
        public ChooseType OperatorType { get; set; }

        /// <summary>
        /// 导入的文件或文件夹名称
        /// </summary>
        public string[] FolderOrFileName { get; set; }

        /// <summary>
        /// 要导入到的职位
        /// </summary>
        public string JobName { get; set; }

        private void FormProcess_Load(object sender, EventArgs e)
        {
            // FrmParent is dereferenced here, and the parameterless constructor leaves it null, so
            // the caller must assign it before showing the form.
            FrmParent.IsFrmloadingRunning(false);
            switch (this.OperatorType)
            {
                // Outlook starts nothing on load.
                case ChooseType.MailChoose:
                    BeginReceive();
                    break;
                case ChooseType.OutLookChoose:
                    break;
                case ChooseType.LocalChoose:
                    // Uses the FolderOrFileName and JobName properties, so these must be set
                    // before the form is shown.
                    BeginImport(ChooseType.LocalChoose, FolderOrFileName, JobName);
                    break;
            }

        }
        /// <summary>
        /// 初始化收取
        /// </summary>
        public void BeginReceive()
        {
            // With no accounts it returns silently, and the form stays open with the marquee
            // running until the user presses the button.
            if (CommUtil.Data.AccountCollection == null)
            {
                return;
            }
            try
            {
                MelsatixHelper.BeginReceive(CommUtil.Data.AccountCollection);
            }
            catch (Exception ex)
            {
                // Failures to start are only logged; the form is not closed.
                Log.Error(ex);
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        private void BeginImport(ChooseType type, string[] folderOrFileName, string jobName)
        {
            try
            {
                FileOperator.BeginImport(type, folderOrFileName, jobName);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }



        void bHelper_OnProcess(object sender, ResumeEventEx e)
        {
            // Raised on a worker thread; the labels and the bar are updated on the UI thread.
            if (IsHandleCreated)
                BeginInvoke(new EventHandler<ResumeEventEx>(ShowProcess), sender, e);
        }

        /// <summary>
        /// Maximum is at least 1 and Position is clamped to it. For example, Total 10 and Read 3
        /// give Maximum 10, Position 3 and "3/10", while Total 0 and Read 2 give Maximum 1,
        /// Position 1 and "2/0".
        /// </summary>
        private void ShowProcess(object sender, ResumeEventEx e)
        {
            prograssStart.Visible = false;
            prograssReceive.Visible = true;
            prograssReceive.Properties.Maximum = Math.Max(e.Total, 1);
            prograssReceive.Position = Math.Min(e.Read, Math.Max(e.Total, 1));
            lbPro.Text = string.Format("{0}/{1}", e.Read, e.Total);
            lbSubjectIndicator.Text = e.Subject;
        }

        void bHelper_OnError(object sender, ErrorEvent e)
        {
            
        }

        void bHelper_OnCompleted(object sender, ResumeEventEx e)
        {
            
            // Closes only when the event comes from another thread and the window handle exists; a
            // completion raised on the UI thread does nothing. Invoke blocks the worker until the
            // close has run.
            if (InvokeRequired && IsHandleCreated)
            {
                var i = new CloseHandler(btnCancel_Click);
                Invoke(i, new object[] { sender, EventArgs.Empty });
            }
        }
        /// <summary>
        /// 收取
        /// </summary>
        public FormProcess()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Sets the operation type and owner before Load, which reads both.
        /// </summary>
        public FormProcess(IFrm frm, ChooseType type)
            : this()
        {
            OperatorType = type;
            FrmParent = frm;
        }

        /// <summary>
        /// Matches the signature of btnCancel_Click so the completion handler can Invoke it.
        /// </summary>
        private delegate void CloseHandler(object sender, EventArgs e);
        /// <summary>
        /// 停止收取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Stops the running fetch or import and closes the window; a completion raised from a
            // worker thread closes it the same way.
            if (bHelper != null)
                bHelper.IsCancel = true;
            if (iHelper != null)
                iHelper.IsCancel = true;
            Close();
        }
    }
}
