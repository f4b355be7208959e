/*
 * Shows the local and remote versions with the remote description and, when asked, downloads the
 * update program on a thread-pool thread, writes it to the local path and offers to run it. The
 * worker thread never touches controls itself: progress, success and failure are each queued back
 * with BeginInvoke, so OnProgress's delegate, Downloaded and the failure handler run on the UI
 * thread. The update button stays disabled while a download is running and is enabled again only
 * after a failure.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolbeRix.Helper;

namespace SolbeRix
{
    /// <summary>
    /// 自动升级: shows the newer version found by CommUtil.CheckUpdate, downloads the update program
    /// from CommUtil.RemoteUpdateExe to CommUtil.LocalUpdateExe and runs it.
    /// </summary>
    public partial class FrmAutomaticUpdate : XtraForm
    {
        public FrmAutomaticUpdate()
        {
            InitializeComponent();
        }

        private void FrmAutomaticUpdate_Load(object sender, EventArgs e)
        {
            // Either version object may be null; the missing side then shows as empty text instead
            // of throwing.
            lbVersion.Text = string.Format("当前版本: {0}    最新版本: {1}",
                CommUtil.LocalVersion == null ? string.Empty : CommUtil.LocalVersion.Version,
                CommUtil.RemoteVersion == null ? string.Empty : CommUtil.RemoteVersion.Version);
            txtInfo.Text = CommUtil.RemoteVersion == null ? string.Empty : CommUtil.RemoteVersion.Description;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Disabling the button first keeps a second click from queueing a second download that
            // writes the same local file.
            btnUpdate.Enabled = false;
            lbState.Text = "正在下载升级程序...";
            // The download runs off the UI thread so the window keeps repainting and can apply
            // progress updates.
            ThreadPool.QueueUserWorkItem(Download);
        }

        private void Download(object state)
        {
            try
            {
                // The whole file is held in memory as one array, so a download that fails never
                // reaches the write.
                byte[] data = new WebDownload().Download(CommUtil.RemoteUpdateExe, OnProgress);
                File.WriteAllBytes(CommUtil.LocalUpdateExe, data);
                BeginInvoke(new MethodInvoker(Downloaded));
            }
            catch (Exception ex)
            {
                // Network and disk failures both land here: they are logged and shown, and the
                // button is enabled again so the user can retry.
                Log.Error(ex);
                BeginInvoke(new MethodInvoker(delegate
                {
                    lbState.Text = "下载失败: " + ex.Message;
                    btnUpdate.Enabled = true;
                }));
            }
        }

        private void OnProgress(string filename, int totalBytes, int bytesRead)
        {
            // This is called on the download thread; BeginInvoke queues the update without
            // waiting, so the download is not held up by the UI.
            BeginInvoke(new MethodInvoker(delegate
            {
                // Maximum is kept at 1 or more and Value is clamped to 0..Maximum, since a
                // ProgressBar throws on out-of-range values; e.g. total 0 and read 500 gives
                // Maximum 1 and Value 1.
                progressDownload.Maximum = Math.Max(totalBytes, 1);
                progressDownload.Value = Math.Min(Math.Max(bytesRead, 0), progressDownload.Maximum);
            }));
        }

        private void Downloaded()
        {
            lbState.Text = "下载完成";
            // Cancel still closes the window, and the downloaded file stays at LocalUpdateExe.
            if (MessageBox.Show("升级程序已下载, 是否现在运行? 运行前将关闭简历捕快。", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                System.Diagnostics.Process.Start(CommUtil.LocalUpdateExe);
                // whoever showed this window closes the program once it has returned: closed from
                // inside this window's modal loop, the main window's message loop would not end
                DialogResult = DialogResult.OK;
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
