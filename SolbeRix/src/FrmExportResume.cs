/*
 * Shows a progress dialog while a resume collection is exported to a folder, and closes itself
 * when the export completes, fails or is cancelled. The constructor that takes a parent and a
 * folder starts the export from Load, so SharedResumeList must be set before the form is shown.
 * The ExportHelper is built lazily and subscribed to its events. Progress events update the bar
 * and the counter label through Invoke, while completion and error events go through the
 * cancel-button handler to close the form. Pressing the button or closing the form sets the
 * helper's IsCancel flag.
 */
namespace SolbeRix
{
    using SolbeRix.Helper;
    using SolbeRix.Library.Entity;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmExportResume : XtraForm, IControl
    {
        /// <summary>
        /// Matches the click handler's signature so that handler can be passed to Invoke.
        /// </summary>
        private delegate void CloseHandler(object sender, EventArgs e);

        private ExportHelper eHelper;
        private IContainer components = null;
        private SimpleButton simpleButton_取消;
        private LabelControl lbTitle;
        private ProgressBarControl progressBarControl1;
        private LabelControl lbPro;
        private delegate void SetExportInfoHandler(ExportHelper.ExportEventEx e);

        public FrmExportResume()
        {
            this.InitializeComponent();
        }

        public FrmExportResume(IFrm frm, string folderPath) : this()
        {
            this.FolderPath = folderPath;
            this.FrmParent = frm;
            this.Load += new EventHandler(this.FrmExportResume_Load);
        }

        /// <summary>
        /// With a null SharedResumeList nothing starts and the form stays open until the user
        /// closes it. If starting the export throws, the exception is logged and the form closes.
        /// </summary>
        private void BeginExport()
        {
            if (this.SharedResumeList != null)
            {
                try
                {
                    this.ExportResumeHelper.BeginExport(this.SharedResumeList);
                }
                catch (Exception exception)
                {
                    Log.Error(exception);
                    base.Close();
                }
            }
        }

        private void eHelper_OnCompleted(object sender, ExportHelper.ExportEventEx e)
        {
            this.InvokeCloseHandler(sender);
        }

        /// <summary>
        /// A null event argument is ignored, so the form does not close in that case.
        /// </summary>
        private void eHelper_OnError(object sender, ErrorEvent e)
        {
            if (e != null)
            {
                Log.Error(new Exception(e.ErrorMessage) { Source = e.ErrorTye.ToString() });
                this.InvokeCloseHandler(sender);
            }
        }

        /// <summary>
        /// The bar is updated only when this event arrives on a thread other than the UI thread. In
        /// that case the update is marshaled onto the UI thread; raised on the UI thread, it makes
        /// no change.
        /// </summary>
        private void eHelper_OnProcess(object sender, ExportHelper.ExportEventEx e)
        {
            if (base.IsHandleCreated)
            {
                SetExportInfoHandler method = new SetExportInfoHandler(this.SetExpotInfo);
                if (base.InvokeRequired)
                {
                    base.Invoke(method, new object[] { e });
                }
            }
        }

        private void eHelper_OnRepeat(object sender, ExportHelper.ExportEventEx e)
        {
        }

        private void FrmExportResume_Load(object sender, EventArgs e)
        {
            this.BeginExport();
        }

        /// <summary>
        /// The sender passed on is the helper, not a SimpleButton, so the click handler takes its
        /// Close branch instead of only setting the cancel flag.
        /// </summary>
        private void InvokeCloseHandler(object sender)
        {
            if (base.InvokeRequired && base.IsHandleCreated)
            {
                CloseHandler method = new CloseHandler(this.simpleButton_取消_Click);
                base.Invoke(method, new object[] { sender, EventArgs.Empty });
            }
        }

        /// <summary>
        /// Setting the flag here makes any way of closing the form, not only the button, tell the
        /// helper to stop.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (this.eHelper != null)
            {
                this.eHelper.IsCancel = true;
            }
            base.OnFormClosing(e);
        }

        /// <summary>
        /// The bar range is reset on every call. For example, with 3 exported out of 10, Position
        /// is 3 of 10, shown as 30%, and the label reads "3/10".
        /// </summary>
        private void SetExpotInfo(ExportHelper.ExportEventEx e)
        {
            if (e != null)
            {
                this.progressBarControl1.Properties.Step = 1;
                this.progressBarControl1.Properties.Maximum = this.SharedResumeList.Count;
                this.progressBarControl1.Properties.Minimum = 0;
                this.progressBarControl1.Properties.ShowTitle = true;
                this.progressBarControl1.Properties.PercentView = true;
                this.progressBarControl1.Position = e.ExportedCount;
                this.lbPro.Text = string.Format("{0}/{1}", e.ExportedCount, this.SharedResumeList.Count);
                this.progressBarControl1.Update();
            }
        }

        private void simpleButton_取消_Click(object sender, EventArgs e)
        {
            // When a helper exists, the button only sets the cancel flag. The form closes later,
            // once the helper reports completion or an error.
            if ((sender is SimpleButton) && (this.eHelper != null))
            {
                this.eHelper.IsCancel = true;
            }
            else
            {
                base.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmExportResume));
            this.simpleButton_取消 = new SimpleButton();
            this.lbTitle = new LabelControl();
            this.progressBarControl1 = new ProgressBarControl();
            this.lbPro = new LabelControl();
            this.progressBarControl1.Properties.BeginInit();
            base.SuspendLayout();
            this.simpleButton_取消.Location = new Point(0x1a5, 0x91);
            this.simpleButton_取消.Name = "simpleButton_取消";
            this.simpleButton_取消.Size = new Size(0x52, 0x17);
            this.simpleButton_取消.TabIndex = 0;
            this.simpleButton_取消.Text = "取消";
            this.simpleButton_取消.Click += new EventHandler(this.simpleButton_取消_Click);
            this.lbTitle.Location = new Point(0x16, 0x1a);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new Size(0x54, 14);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Text = "正在导出简历...";
            this.progressBarControl1.Location = new Point(0x20, 0x53);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new Size(0x1be, 0x19);
            this.progressBarControl1.TabIndex = 3;
            this.lbPro.Location = new Point(0x20, 0x3f);
            this.lbPro.Name = "lbPro";
            this.lbPro.Size = new Size(5, 14);
            this.lbPro.TabIndex = 4;
            this.lbPro.Text = "/";
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x211, 0xc2);
            base.ControlBox = false;
            base.Controls.Add(this.lbPro);
            base.Controls.Add(this.progressBarControl1);
            base.Controls.Add(this.lbTitle);
            base.Controls.Add(this.simpleButton_取消);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "FrmExportResume";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "简历导出";
            this.progressBarControl1.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public ResumeCollection SharedResumeList
        {
            get;
            set;
        }

        public IFrm FrmParent
        {
            get;
            set;
        }

        public string FolderPath
        {
            get;
            set;
        }

        /// <summary>
        /// The first get creates the helper from FrmParent and FolderPath and subscribes the four
        /// handlers once. A helper assigned through the setter is not subscribed here.
        /// </summary>
        public ExportHelper ExportResumeHelper
        {
            get
            {
                if (this.eHelper == null)
                {
                    this.eHelper = new ExportHelper(this.FrmParent, this.FolderPath);
                    this.eHelper.OnCompleted += new EventHandler<ExportHelper.ExportEventEx>(this.eHelper_OnCompleted);
                    this.eHelper.OnError += new EventHandler<ErrorEvent>(this.eHelper_OnError);
                    this.eHelper.OnProcess += new EventHandler<ExportHelper.ExportEventEx>(this.eHelper_OnProcess);
                    this.eHelper.OnRepeat += new EventHandler<ExportHelper.ExportEventEx>(this.eHelper_OnRepeat);
                }
                return this.eHelper;
            }
            set
            {
                this.eHelper = value;
            }
        }
    }
}
