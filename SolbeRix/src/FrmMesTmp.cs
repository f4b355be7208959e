/*
 * Edits one message template in a modal dialog. A caller leaves tmpModel null for a new template
 * or sets it to an existing entity before the form loads; on Load, showTmpModel fills the fields
 * and the title from it. Two buttons put placeholder strings into the body at the caret, and
 * key-up trims the body back to 350 counted characters. On save, the trimmed name and body are
 * checked for emptiness, then inserted or updated through TemplateBLL.Singleton, and the dialog
 * closes with OK.
 */
namespace SolbeRix
{
    using SolbeRix.Helper;
    using SolbeRix.Library;
    using SolbeRix.Library.Entity;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmMesTmp : XtraForm, IControl
    {
        private IContainer components = null;
        private SimpleButton ctlInsName;
        private SimpleButton ctlInsJobname;
        private LabelControl labelControl1;
        private TextEdit ctlTmpName;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private SimpleButton ctlSave;
        private SimpleButton ctlclose;
        private MemoEdit ctlTmpText;
        /// <summary>
        /// Holds the Name of the last editor clicked with the mouse. Clicking the name field sets
        /// it to "ctlTmpName", which turns the insert buttons off until the body is clicked again.
        /// </summary>
        public string FocusCtrol = "";
        private DevExpress.Utils.Frames.NotePanel lbInfo;
        private LabelControl labelControl5;
        /// <summary>
        /// Must be assigned before the form loads, because it is read only once, in showTmpModel,
        /// to fill the fields.
        /// </summary>
        public TemplateEntity tmpModel;

        public FrmMesTmp()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns the Insert result, or -1 when Insert throws. The caller in ctlSave_Click ignores
        /// the value.
        /// </summary>
        private int AddTmp(string tmpname, string tmptext)
        {
            TemplateEntity entity = new TemplateEntity();
            entity.TemplateName = tmpname;
            entity.TemplateText = tmptext;
            // New templates from this dialog are always saved with type 2.
            entity.TemplateType = 2;
            try
            {
                return Library.BLL.TemplateBLL.Singleton.Insert(entity);
            }
            catch (Exception exception)
            {
                Log.Error(exception);
            }
            return -1;
        }

        private void ctlclose_Click(object sender, EventArgs e)
        {
            // Cancel returns DialogResult.None rather than Cancel, so callers can tell a save only
            // by checking for OK.
            base.DialogResult = DialogResult.None;
            base.Close();
        }

        private void ctlInsJobname_Click(object sender, EventArgs e)
        {
            // Insertion only works after a mouse click in the body, because FocusCtrol is set only
            // by MouseDown and not by keyboard focus.
            if (this.FocusCtrol == "ctlTmpText")
            {
                // A caret at position 0 appends at the end instead of inserting at the start, so a
                // placeholder can never be placed at the very beginning by button.
                if (this.ctlTmpText.SelectionStart == 0)
                {
                    this.ctlTmpText.Text = this.ctlTmpText.Text + LumisoftHelper.StrJobName;
                }
                else
                {
                    this.ctlTmpText.Text = this.ctlTmpText.Text.Insert(this.ctlTmpText.SelectionStart, LumisoftHelper.StrJobName);
                }
            }
        }

        private void ctlInsName_Click(object sender, EventArgs e)
        {
            // Same rule as the job-name button, but inserting the recipient-name placeholder.
            if (this.FocusCtrol == "ctlTmpText")
            {
                if (this.ctlTmpText.SelectionStart == 0)
                {
                    this.ctlTmpText.Text = this.ctlTmpText.Text + LumisoftHelper.StrFromName;
                }
                else
                {
                    this.ctlTmpText.Text = this.ctlTmpText.Text.Insert(this.ctlTmpText.SelectionStart, LumisoftHelper.StrFromName);
                }
            }
        }

        private void ctlSave_Click(object sender, EventArgs e)
        {
            // Both values are trimmed, so a whitespace-only name or body counts as empty, and the
            // saved text never has leading or trailing blanks.
            string tmpname = this.ctlTmpName.Text.Trim();
            string tmptext = this.ctlTmpText.Text.Trim();
            if (string.IsNullOrEmpty(tmpname))
            {
                this.lbInfo.Text = "模板标题不可为空!";
                this.ctlTmpName.Focus();
            }
            else if (string.IsNullOrEmpty(tmptext))
            {
                this.lbInfo.Text = "模板内容不可为空!";
                this.ctlTmpText.Focus();
            }
            else
            {
                // A null tmpModel means a new template. Otherwise the entity passed in is edited
                // in place. The dialog closes with OK even when the insert or update failed,
                // because failures only reach the log.
                if (this.tmpModel == null)
                {
                    this.AddTmp(tmpname, tmptext);
                }
                else
                {
                    this.UpdateTmp(tmpname, tmptext);
                }
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// Returns the Update result, or false when Update throws. ctlSave_Click ignores the value.
        /// </summary>
        private bool UpdateTmp(string tmpname, string tmptext)
        {
            // This changes the caller's entity directly, so its name and text change even if the
            // database update fails.
            TemplateEntity tmpModel = this.tmpModel;
            tmpModel.TemplateName = tmpname;
            tmpModel.TemplateText = tmptext;
            try
            {
                return Library.BLL.TemplateBLL.Singleton.Update(tmpModel);
            }
            catch (Exception exception)
            {
                Log.Error(exception);
            }
            return false;
        }

        private void FrmMesTmp_Load(object sender, EventArgs e)
        {
            // Runs once per showing, so changing tmpModel after Load does not refresh the fields.
            this.showTmpModel();
        }

        public IFrm FrmParent
        {
            get;
            set;
        }

        /// <summary>
        /// With no entity, the fields keep their designer defaults of an empty name and body.
        /// </summary>
        private void showTmpModel()
        {
            if (this.tmpModel != null)
            {
                this.ctlTmpName.Text = this.tmpModel.TemplateName;
                this.ctlTmpText.Text = this.tmpModel.TemplateText;
                this.Text = "修改短信模板：" + this.tmpModel.TemplateName;
            }
            else
            {
                this.Text = "新建短信模板";
            }
        }

        private void ctlTmpName_MouseDown(object sender, MouseEventArgs e)
        {
            this.FocusCtrol = ((TextEdit) sender).Name;
        }

        private void ctlTmpText_MouseDown(object sender, MouseEventArgs e)
        {
            this.FocusCtrol = ((MemoEdit) sender).Name;
        }

        private void ctlTmpText_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void ctlTmpText_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void ctlTmpText_Properties_BeforeShowMenu(object sender, BeforeShowMenuEventArgs e)
        {
            // Clears the editor's context menu, so paste can't be reached through the right-click
            // menu.
            e.Menu.Items.Clear();
        }

        private void ctlTmpText_Properties_EditValueChanged(object sender, EventArgs e)
        {
            // The count shown leaves out placeholder text, matching the limit enforced on key-up.
            int length = this.ctlTmpText.Text.Replace(LumisoftHelper.StrJobName, "").Replace(LumisoftHelper.StrFromName, "").Length;
            this.lbInfo.Text = "已输入：" + length.ToString() + " 个字 若对方手机不支持长短信，将按2条短信发送。";
        }

        private void ctlTmpText_KeyUp(object sender, KeyEventArgs e)
        {
            // The placeholders are removed before measuring. For example, 352 typed characters
            // plus one job-name placeholder gives a length of 352, which exceeds 350 and triggers
            // the cut.
            int length = this.ctlTmpText.Text.Replace(LumisoftHelper.StrJobName, "").Replace(LumisoftHelper.StrFromName, "").Length;
            // Limits the body to 350 characters, not counting the job-name and recipient-name
            // placeholders, so the placeholders never count toward the limit.
            if (length > 350)
            {
                // Each placeholder is folded to one marker character so the cut can count them as
                // one each. This relies on the typed text not already holding Φ or Ω, since those
                // would be turned into placeholders on the way back.
                string str = this.ctlTmpText.Text.Replace(LumisoftHelper.StrJobName, "Φ").Replace(LumisoftHelper.StrFromName, "Ω");
                // Counts only typed characters; markers are never counted, so the kept text can be
                // longer than 350 characters in total.
                int counted = 0;
                string kept = "";
                // With the 352-plus-one example, the loop keeps the Φ marker wherever it falls,
                // keeps the first 350 typed characters, and skips the last two.
                for (int i = 0; i < str.Length; i++)
                {
                    char ch = str[i];
                    if ((ch == 'Φ') || (ch == 'Ω'))
                    {
                        kept += ch;
                    }
                    else if (counted < 350)
                    {
                        counted++;
                        kept += ch;
                    }
                }
                // The cut keeps every marker and the first 350 counted characters, so the trailing
                // typed characters are dropped and the placeholders stay whole.
                this.ctlTmpText.Text = kept.Replace("Φ", LumisoftHelper.StrJobName).Replace("Ω", LumisoftHelper.StrFromName);
            }
        }

        /// <summary>
        /// Releases the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires every handler used by the form, including Load, and caps the template name at 20
        /// characters through MaxLength.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmMesTmp));
            this.ctlInsName = new SimpleButton();
            this.ctlInsJobname = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.ctlTmpName = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.ctlSave = new SimpleButton();
            this.ctlclose = new SimpleButton();
            this.ctlTmpText = new MemoEdit();
            this.lbInfo = new DevExpress.Utils.Frames.NotePanel();
            this.labelControl5 = new LabelControl();
            this.ctlTmpName.Properties.BeginInit();
            this.ctlTmpText.Properties.BeginInit();
            base.SuspendLayout();
            this.ctlInsName.Location = new Point(0x21, 0x17);
            this.ctlInsName.Name = "ctlInsName";
            this.ctlInsName.Size = new Size(0x6a, 0x17);
            this.ctlInsName.TabIndex = 0;
            this.ctlInsName.Text = "插入收件人姓名";
            this.ctlInsName.Click += new EventHandler(this.ctlInsName_Click);
            this.ctlInsJobname.Location = new Point(0xa6, 0x17);
            this.ctlInsJobname.Name = "ctlInsJobname";
            this.ctlInsJobname.Size = new Size(0x71, 0x17);
            this.ctlInsJobname.TabIndex = 1;
            this.ctlInsJobname.Text = "插入职位名称";
            this.ctlInsJobname.Click += new EventHandler(this.ctlInsJobname_Click);
            this.labelControl1.Location = new Point(0x21, 0x42);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(60, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "模板名称：";
            this.ctlTmpName.ImeMode = ImeMode.NoControl;
            this.ctlTmpName.Location = new Point(0x62, 0x3f);
            this.ctlTmpName.Name = "ctlTmpName";
            this.ctlTmpName.Properties.MaxLength = 20;
            this.ctlTmpName.Size = new Size(0x1e5, 0x15);
            this.ctlTmpName.TabIndex = 3;
            this.ctlTmpName.MouseDown += new MouseEventHandler(this.ctlTmpName_MouseDown);
            this.labelControl2.Location = new Point(0x21, 0x67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(60, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "短信正文：";
            this.labelControl3.Location = new Point(0x63, 0x143);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl4.Location = new Point(0xa6, 0x143);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(0, 14);
            this.labelControl4.TabIndex = 7;
            this.ctlSave.Location = new Point(0x199, 0x14c);
            this.ctlSave.Name = "ctlSave";
            this.ctlSave.Size = new Size(0x4b, 0x17);
            this.ctlSave.TabIndex = 10;
            this.ctlSave.Text = "确定";
            this.ctlSave.Click += new EventHandler(this.ctlSave_Click);
            this.ctlclose.Location = new Point(0x1fc, 0x14c);
            this.ctlclose.Name = "ctlclose";
            this.ctlclose.Size = new Size(0x4b, 0x17);
            this.ctlclose.TabIndex = 11;
            this.ctlclose.Text = "取消";
            this.ctlclose.Click += new EventHandler(this.ctlclose_Click);
            this.ctlTmpText.EditValue = "";
            this.ctlTmpText.ImeMode = ImeMode.NoControl;
            this.ctlTmpText.Location = new Point(0x63, 0x65);
            this.ctlTmpText.Name = "ctlTmpText";
            this.ctlTmpText.Properties.BeforeShowMenu += new BeforeShowMenuEventHandler(this.ctlTmpText_Properties_BeforeShowMenu);
            this.ctlTmpText.Properties.EditValueChanged += new EventHandler(this.ctlTmpText_Properties_EditValueChanged);
            this.ctlTmpText.Size = new Size(0x1e4, 0xa9);
            this.ctlTmpText.TabIndex = 12;
            this.ctlTmpText.MouseDown += new MouseEventHandler(this.ctlTmpText_MouseDown);
            this.ctlTmpText.KeyDown += new KeyEventHandler(this.ctlTmpText_KeyDown);
            this.ctlTmpText.KeyUp += new KeyEventHandler(this.ctlTmpText_KeyUp);
            this.ctlTmpText.KeyPress += new KeyPressEventHandler(this.ctlTmpText_KeyPress);
            this.lbInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.lbInfo.ForeColor = Color.Black;
            this.lbInfo.Location = new Point(0x63, 0x11e);
            this.lbInfo.LookAndFeel.SkinName = "Blue";
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new Size(0x1e4, 0x19);
            this.lbInfo.TabIndex = 0x13;
            this.lbInfo.TabStop = false;
            this.lbInfo.Text = "已输入：0 个字 若对方手机不支持长短信，将按2条短信发送。";
            this.labelControl5.Location = new Point(0x65, 0x150);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(280, 14);
            this.labelControl5.TabIndex = 20;
            this.labelControl5.Text = "字数统计不包含插入的收件人姓名和职位名称占位符.";
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x265, 370);
            base.Controls.Add(this.labelControl5);
            base.Controls.Add(this.lbInfo);
            base.Controls.Add(this.ctlTmpText);
            base.Controls.Add(this.ctlclose);
            base.Controls.Add(this.ctlSave);
            base.Controls.Add(this.labelControl4);
            base.Controls.Add(this.labelControl3);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.ctlTmpName);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.ctlInsJobname);
            base.Controls.Add(this.ctlInsName);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "FrmMesTmp";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "短信模板";
            this.Load += new EventHandler(this.FrmMesTmp_Load);
            this.ctlTmpName.Properties.EndInit();
            this.ctlTmpText.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
