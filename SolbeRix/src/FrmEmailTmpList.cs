/*
 * Edits mail templates of type 1 in one window, reloading the list from TemplateBLL after every
 * save or delete, and loading the selected item into the editor. tmpModel holds the template being
 * edited; null means the editor holds a new, unsaved one, so Save inserts rather than updates.
 * ShowList and ShowTemplate keep the list selection, tmpModel, both text boxes and the delete
 * button in step.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolbeRix.Helper;
using SolbeRix.Library.BLL;
using SolbeRix.Library.Entity;

namespace SolbeRix
{
    /// <summary>
    /// 邮件模板: the mail templates (TemplateType 1), the counterpart of the SMS template list;
    /// new, edit and delete in one window.
    /// </summary>
    public partial class FrmEmailTmpList : XtraForm
    {
        /// <summary>
        /// The template in the editor, or null for a new one; it decides between insert and update
        /// and is what Delete removes.
        /// </summary>
        private TemplateEntity tmpModel;

        public FrmEmailTmpList()
        {
            InitializeComponent();
        }

        private void FrmEmailTmpList_Load(object sender, EventArgs e)
        {
            ShowList(0);
        }

        /// <summary>
        /// Rebuilds the list and reselects the template whose id equals selectedId; setting
        /// SelectedItem raises SelectedIndexChanged, which loads that template into the editor.
        /// Load and delete pass 0, so unless a template has id 0 nothing is selected.
        /// </summary>
        private void ShowList(int selectedId)
        {
            lstTemplate.Items.Clear();
            foreach (TemplateEntity template in TemplateBLL.Singleton.Select(new TemplateEntity() { TemplateType = 1 }))
            {
                lstTemplate.Items.Add(template);
                if (template.TemplateId == selectedId)
                    lstTemplate.SelectedItem = template;
            }
            // With no match, no selection event has loaded anything, so the editor is reset to the
            // new-template state here.
            if (lstTemplate.SelectedItem == null)
                ShowTemplate(null);
        }

        private void ShowTemplate(TemplateEntity template)
        {
            tmpModel = template;
            txtName.Text = template == null ? string.Empty : template.TemplateName;
            txtText.Text = template == null ? string.Empty : template.TemplateText;
            btnDelete.Enabled = template != null;
        }

        private void lstTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The "as" cast gives null when nothing is selected, which puts the editor back into
            // new-template mode.
            ShowTemplate(lstTemplate.SelectedItem as TemplateEntity);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // ClearSelected raises a selection event only when something was selected, so
            // ShowTemplate(null) is called explicitly to cover both cases.
            lstTemplate.ClearSelected();
            ShowTemplate(null);
            txtName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both fields are tested after trimming, so whitespace alone counts as empty; the
            // trimmed text is also what gets stored.
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show("模板标题不可为空!", "提示");
                return;
            }
            if (string.IsNullOrEmpty(txtText.Text.Trim()))
            {
                MessageBox.Show("模板内容不可为空!", "提示");
                return;
            }
            try
            {
                int id;
                if (tmpModel == null)
                {
                    TemplateEntity entity = new TemplateEntity();
                    entity.TemplateType = 1;
                    entity.TemplateName = txtName.Text.Trim();
                    entity.TemplateText = txtText.Text.Trim();
                    // Insert's returned id is used below to reselect the new template after the
                    // reload.
                    id = TemplateBLL.Singleton.Insert(entity);
                }
                else
                {
                    // The entity edited here is the object held in the list; ShowList rebuilds the
                    // list from the store afterwards anyway.
                    tmpModel.TemplateName = txtName.Text.Trim();
                    tmpModel.TemplateText = txtText.Text.Trim();
                    TemplateBLL.Singleton.Update(tmpModel);
                    id = tmpModel.TemplateId;
                }
                ShowList(id);
            }
            catch (Exception ex)
            {
                // On failure the error is only logged: the editor keeps its text and the list is
                // not reloaded.
                Log.Error(ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no current template, or Cancel on the confirmation, nothing changes.
            if (tmpModel == null || MessageBox.Show("您确定要删除这个模板文件？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            TemplateBLL.Singleton.Delete(tmpModel);
            ShowList(0);
        }

        private void btnInsName_Click(object sender, EventArgs e)
        {
            // SelectedText replaces the current selection, or inserts at the caret when nothing is
            // selected, so the placeholder lands where the user is typing.
            txtText.SelectedText = LumisoftHelper.StrFromName;
        }

        private void btnInsJobname_Click(object sender, EventArgs e)
        {
            txtText.SelectedText = LumisoftHelper.StrJobName;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
