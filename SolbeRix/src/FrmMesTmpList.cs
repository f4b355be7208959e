/*
 * Lists the stored templates of type 2 by name and shows the selected template's text in a memo
 * that swallows every typed key. tmpModel holds the entity for the current selection and is
 * reloaded by getTmpModel whenever the selection changes or the list is rebound. Create and change
 * open FrmMesTmp as a modal dialog and rebind the list only when it returns OK. Delete asks for
 * confirmation, removes tmpModel, then reruns the Load handler to reset the state. Change and
 * delete are enabled only while a list item is selected.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolbeRix.Library.BLL;
using SolbeRix.Library.Entity;

namespace SolbeRix
{

    public partial class FrmMesTmpList : XtraForm
    {
        /// <summary>
        /// Null until getTmpModel loads a selection; it is passed to the editor by the change
        /// button and deleted by DelTmp.
        /// </summary>
        private TemplateEntity tmpModel;
        public FrmMesTmpList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMesTmpList_Load(object sender, EventArgs e)
        {
            // Cleared before rebinding, so a deleted entity is not kept when the reloaded list has
            // no selection.
            tmpModel = null;
            ShowList("");
            this.setEnabled();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.None;
            Close();
        }

        /// <summary>
        /// 新建按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlNew_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            FrmMesTmp frm = new FrmMesTmp();
            frm.StartPosition = FormStartPosition.CenterParent;
            // The list is reloaded only on OK, with no explicit selection passed.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                this.ShowList("");
            }
            // The wait cursor stays in place for as long as the modal editor is open.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 获取选定的模板模型
        /// </summary>
        private void getTmpModel()
        {
            // Returns without clearing tmpModel or the preview text when nothing is selected.
            if (this.ctlTmpList.SelectedItem == null)
                return;

            //获取选定模板信息
            TemplateEntity entity = new TemplateEntity();
            // SelectedValue is the TemplateId because ValueMember is set in ShowList; the first
            // row returned by Select is taken.
            entity.TemplateId = Convert.ToInt32(ctlTmpList.SelectedValue);
            tmpModel = TemplateBLL.Singleton.Select(entity)[0];
            this.ctlTmpText.Text = tmpModel.TemplateText;
            
        }

        /// <summary>
        /// 显示
        /// </summary>
        /// <param name="strSelectedValue"></param>
        private void ShowList(string strSelectedValue)
        {
            //显示所有短信模板
            TemplateEntity.Empty.TemplateType = 2;
            TemplateCollection list = TemplateBLL.Singleton.Select(TemplateEntity.Empty);

            // Display and value members are set before DataSource, so the binding uses them from
            // the start.
            ctlTmpList.DisplayMember = "TemplateName";
            ctlTmpList.ValueMember = "TemplateId";
            ctlTmpList.DataSource = list;
            // An empty string keeps the list's default selection; any other value must be an
            // integer template id, or Convert.ToInt32 throws.
            if (strSelectedValue != "")
            {
                ctlTmpList.SelectedValue = Convert.ToInt32(strSelectedValue);
            }


            // Loads the preview for whatever item is selected after the rebind.
            this.getTmpModel();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void DelTmp()
        {
            if (tmpModel != null)
            {
                TemplateBLL.Singleton.Delete(tmpModel);
                ctlTmpText.Text = "";
            }
        }

        /// <summary>
        /// 按钮设定事件
        /// </summary>
        private void setEnabled()
        {
            bool IsEnabled = true;
            // SelectedIndex is -1 when there is no selection, for example when the list is empty.
            if (ctlTmpList.SelectedIndex != -1)   //当选定模板时
            {
                IsEnabled = true;
            }
            else
            {
                IsEnabled = false;
            }
           
            ctlUpdate.Enabled = IsEnabled;
            ctlDel.Enabled = IsEnabled;
        }

        /// <summary>
        /// 列表模板选定时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlTmpList_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.setEnabled();
            this.getTmpModel();
        }

        private void ctlDel_Click(object sender, EventArgs e)
        {
            // Cancel leaves everything unchanged. On OK, the delete is followed by a rerun of the
            // Load handler, which resets tmpModel, rebinds the list and updates the buttons.
            if (MessageBox.Show("您确定要删除这个模板文件？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            //删除记录
            DelTmp();
            //刷新界面
            this.FrmMesTmpList_Load(sender, e);
        }

        private void ctlUpdate_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            FrmMesTmp frm = new FrmMesTmp();
            // The editor gets the current entity. After OK, its TemplateId is read back so that
            // the same template is reselected once the list reloads.
            frm.tmpModel = tmpModel;
            frm.StartPosition = FormStartPosition.CenterParent;
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                ShowList(frm.tmpModel.TemplateId.ToString());
            }
            this.Cursor = Cursors.Default;
        }

        private void ctlTmpText_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press as handled keeps typed characters out of the preview.
            e.Handled = true;
        }
    }
}
