/*
 * Collects résumé file paths and a target job name, and returns them through FileNameOrFolder and
 * JobName when closed with OK. The ChooseType given to the constructor decides whether Browse
 * opens a folder picker, taking the files directly inside the folder, or a multi-select file
 * picker. Job choices come from the parent's job node keys, and without FrmParent only the
 * unclassified entry is offered. Callers should read the two properties only when DialogResult is
 * OK.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolbeRix.Helper;

namespace SolbeRix
{
    /// <summary>
    /// 导入简历: picks the résumé files (or a folder, whose files are taken) and the job folder they
    /// are imported into.
    /// </summary>
    public partial class FrmImportResume : XtraForm, IControl
    {
        /// <summary>
        /// Set once at construction; Folder selects the folder picker, any other value the file
        /// picker.
        /// </summary>
        private ChooseType chooseType;

        public FrmImportResume(ChooseType type)
        {
            InitializeComponent();
            chooseType = type;
        }

        /// <summary>
        /// Must be set before the form loads for job names beyond the default entry to appear.
        /// </summary>
        public IFrm FrmParent { get; set; }

        public string JobName { get; private set; }

        public string[] FileNameOrFolder { get; private set; }

        private void FrmImportResume_Load(object sender, EventArgs e)
        {
            // The default entry goes first so that index 0, selected below, always exists.
            cmbJob.Items.Add(CON.未分类简历);
            if (FrmParent != null)
            {
                foreach (string job in FrmParent.JobNodeCollection.Keys)
                {
                    // Skips duplicates of entries already added and the deleted-résumé folders
                    // under both constants.
                    if (!cmbJob.Items.Contains(job) && job != CON.已删除简历 && job != JOBTREE.已删除简历)
                        cmbJob.Items.Add(job);
                }
            }
            cmbJob.SelectedIndex = 0;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            List<string> files = new List<string>();
            if (chooseType == ChooseType.Folder)
            {
                using (FolderBrowserDialog dlg = new FolderBrowserDialog())
                {
                    // Directory.GetFiles with no pattern returns files of every type, but only
                    // those directly in the chosen folder, not in subfolders.
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        files.AddRange(Directory.GetFiles(dlg.SelectedPath));
                }
            }
            else
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Multiselect = true;
                    dlg.Filter = "简历文件|*.htm;*.html;*.txt;*.doc;*.docx;*.eml;*.mht|所有文件|*.*";
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        files.AddRange(dlg.FileNames);
                }
            }
            // Paths already listed are skipped, so browsing again adds only new files.
            foreach (string file in files)
            {
                if (!listFiles.Items.Contains(file))
                    listFiles.Items.Add(file);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (listFiles.Items.Count == 0)
            {
                MessageBox.Show("请选择要导入的简历文件!", "提示");
                return;
            }
            // The paths are copied into an array so the result no longer depends on the list box.
            string[] files = new string[listFiles.Items.Count];
            listFiles.Items.CopyTo(files, 0);
            FileNameOrFolder = files;
            // With DropDownList style, Text is always one of the offered entries.
            JobName = cmbJob.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
