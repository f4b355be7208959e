/*
 * Lets the user compose a text message and send it to recipients taken from a shared résumé list
 * or typed by hand. On load it fills the template list and builds the recipient field from résumé
 * mobile numbers, warning in red about any résumé whose number fails validation. Clicking a
 * template copies its text into the editor. The send handler validates the input, narrows the
 * shared résumé list to those matched in the parsed recipient entries, and compares the estimated
 * message units with the user's remaining count, asking for login or top-up when short. It then
 * hands the text to Mes, and on success logs one notification per remaining résumé through
 * AddRecord and refreshes the parent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using SolbeRix;
using SolbeRix.Helper;
using SolbeRix.Library.BLL;
using SolbeRix.Library.Entity;
namespace SolbeRix
{
    public partial class FrmMesSendMes : DevExpress.XtraEditors.XtraForm, IControl,ICommunicationRecord
    {
        public FrmMesSendMes()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Its uconfig.isLogin and getCount() decide, in the send handler, whether a login or
        /// recharge dialog appears before sending.
        /// </summary>
        public UserInfo userInfo = new UserInfo();
        /// <summary>
        /// Holds the last template fetched by GetTemplateEntity; it is not cleared when a lookup
        /// returns nothing, so the editor then receives the previously fetched template's text.
        /// </summary>
        TemplateEntity templateEntity;


		#region properties

        /// <summary>
        /// Read on load to build the recipient field, then replaced in the send handler by the
        /// subset matching the parsed numbers, which is the set logged after a successful send.
        /// </summary>
        public ResumeCollection SharedResumeList
		{
			get;
			set;
		}

        /// <summary>
        /// May be null; the refresh and menu calls after sending are then skipped.
        /// </summary>
        public IFrm FrmParent
        {
            get;
            set;
        }
      
		#endregion

		#region private methods
        /// <summary>
        /// Looks up the selected template by id and copies its text into the editor. If the
        /// selected value does not parse as an int, TemplateId stays 0 and the query runs with
        /// that. Only the first row of the result is used.
        /// </summary>
        private void GetTemplateEntity()
        {
            if (templateListBoxControl.SelectedItem == null)
                return;
            TemplateEntity _entity = new TemplateEntity();
            int _templateId = 0;
            if (int.TryParse(templateListBoxControl.SelectedValue.ToString(), out _templateId))
            {
                _entity.TemplateId = _templateId;
            }

            TemplateCollection _collection = TemplateBLL.Singleton.Select(_entity);
            if (_collection != null && _collection.Count > 0)
            {
                this.templateEntity = _collection[0];
            }

            if (this.templateEntity != null)
            {
                ctlTmpText.Text = templateEntity.TemplateText;
            }
        }

        /// <summary>
        /// Binds the templates of type 2 to the list, shown by name and keyed by id; the last step
        /// leaves the list with no selection.
        /// </summary>
        private void InitializeListBoxControl(string selectedValue)
        {
			TemplateEntity.Empty.TemplateType = 2;
            TemplateCollection _collection = TemplateBLL.Singleton.Select(TemplateEntity.Empty);

            templateListBoxControl.DisplayMember = "TemplateName";
            templateListBoxControl.ValueMember = "TemplateId";
            templateListBoxControl.DataSource = _collection;
			if (!string.IsNullOrEmpty(selectedValue))
			{
				templateListBoxControl.SelectedValue = selectedValue;
			}
			templateListBoxControl.SelectedIndex = -1;
        }

        /// <summary>
        /// Builds recipient text as "Name"&lt;mobile&gt; entries joined by semicolons, skipping
        /// exact duplicates, and collects each name whose mobile fails IsMobile once. Example:
        /// résumé A with a valid number and résumé B without yield one entry in the field and a red
        /// warning naming B.
        /// </summary>
        private void LoadToAddressList()
        {
            if (null != SharedResumeList && SharedResumeList.Count > 0)
            {
                List<string> lackPhone = new List<string>();
                List<string> phone = new List<string>();
                string nameTmpt = string.Empty;
                foreach (ResumeEntity item in SharedResumeList)
                {
                    if (SolbeRix.Helper.Validate.IsMobile(item.Mobile))
                    {
                        nameTmpt = string.Format("\"{0}\"<{1}>", item.Name, item.Mobile);
                        if (!phone.Contains(nameTmpt))
                        {
                            phone.Add(nameTmpt);
                        }
                    }
                    else
                    {
                        if (!lackPhone.Contains(item.Name))
                        {
                            lackPhone.Add(item.Name);
                        }
                    }
                }

                if (null != phone && phone.Count > 0)
                {
                    // The field is only overwritten when at least one valid number was found.
                    ctlTo.Text = string.Join(";", phone.ToArray());
                }

                if (null != lackPhone && lackPhone.Count > 0)
                {
                    lbInfo.ForeColor = Color.Red;
                    lbInfo.Text = string.Format("警告:{0}的手机解析失败!", string.Join(",", lackPhone.ToArray()));
                }
            }
        }

        /// <summary>
        /// The recipient warning written here stays until the editor text changes, because
        /// EditValueChanged resets the panel to black with a count.
        /// </summary>
        private void FrmMesSendMes_Load(object sender, EventArgs e)
        {
            this.InitializeListBoxControl(string.Empty);
            this.LoadToAddressList();
        }


		private void ctlTmpText_EditValueChanged(object sender, EventArgs e)
		{
			lbInfo.ForeColor = System.Drawing.Color.Black;
			// Counts UTF-16 characters, so a Chinese character and a Latin letter each count as
			// one.
			lbInfo.Text = "您已输入"+ctlTmpText.Text.Length+" 个字";
		}


        /// <summary>
        /// 发送短信
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Full-width semicolons are turned into ASCII ones before parsing so either separator
            // splits recipients.
            ctlTo.Text = ctlTo.Text.Replace("；", ";");
            if (!UserInfo.IsConnected())
            {
                MessageBox.Show("您的网络不通，请检查网络连接！", "提示");
                return;
            }
            if (string.IsNullOrEmpty(ctlTmpText.Text.Trim()))
            {
                MessageBox.Show("短信内容不可为空！", "提示");
                return;
            }
            else if (ctlTo.Text.Trim() == "")
            {
                MessageBox.Show("请输入手机号，再点击发送！");
                return;
            }
            Mes ms = new Mes();
            ctlTmpText.Text.Trim();
            ms.SharedResumeCollection = this.SharedResumeList;
            ms.content = ctlTmpText.Text.Trim();
            #region
            // A non-empty result is the part of the recipient text that failed the check; its
            // first occurrence is selected in the field so the user sees it.
            string tempPhone = ms.checkCostomMobileList(ctlTo.Text.Trim()).Trim();
            if (tempPhone.Trim() != "")
            {
                MessageBox.Show("手机号输入格式不正确！", "提示");
                ctlTo.Focus();
                ctlTo.Select(ctlTo.Text.IndexOf(tempPhone.Trim()), tempPhone.Length);
                return;
            }
            // Fills ms.mobileList, which both the résumé filter and the unit count below read.
            ms.loadCostomMobileList(ctlTo.Text.Trim());
            ResumeCollection tempRes = new ResumeCollection();
            if (SharedResumeList != null)
            {
                for (int i = 0; i < SharedResumeList.Count; i++)
                {
                    for (int j = 0; j < ms.mobileList.Count; j++)
                    {
                        // A résumé is kept when any parsed entry contains its (non-empty) mobile
                        // number as a substring. The inner break stops a résumé from being added
                        // twice when several entries match it.
                        if (this.SharedResumeList[i].Mobile.Trim() != "" && ms.mobileList[j].IndexOf(this.SharedResumeList[i].Mobile.Trim()) != -1)
                        {
                            tempRes.Add(this.SharedResumeList[i]);
                            break;
                        }
                    }
                }
                // After this only matched résumés get log entries; when none match the list
                // becomes empty.
                SharedResumeList = tempRes;
            }
            #endregion
            int minu = 0;
            for (int j = 0; j < ms.mobileList.Count; j++)
            {
                // Charges one unit per 70 characters of the text, plus one; each entry is the
                // 11-digit number followed by the text. Example: a text of 150 characters gives
                // 150/70 + 1 = 3, so the sum is compared against getCount() below.
                minu = minu + (ms.mobileList[j].Length - 11) / 70 + 1;
            }
            #region 根据登录状态执行操作

            // When not logged in, login is demanded only if the free count is short; otherwise
            // sending goes ahead.
            if (userInfo.uconfig.isLogin == false)  /////////没登录 执行下列操作 检查登录
            {
                if (userInfo.getCount() < minu)  ///////如果此次发送短信已经超出免费次数 提示需要登录
                {
                    this.Cursor = Cursors.WaitCursor;
                    FrmLogin fl = new FrmLogin();
                    fl.ctlSmsMes.Text = "您的免费短信已经用完,如果您希望继续使用短信功能请登录";
                    fl.ctlSmsMes.Visible = true;
                    fl.ctlSmsMes.ForeColor = System.Drawing.Color.Red;
                    fl.StartPosition = FormStartPosition.CenterParent;
                    this.Hide();
                    // After a successful login the handler calls itself with the same arguments
                    // and returns, so validation and the unit check run again under the new login
                    // state. Cancelling closes this form without sending.
                    if (fl.ShowDialog(this) == DialogResult.OK)    /////////弹出登录窗口
                    {
                        userInfo.UpdateUserState();
                        this.Show();

                        this.simpleButton1_Click(sender, e);
                        return;

                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        this.DialogResult = DialogResult.None;
                        this.Close();
                        return;
                    }
                }
            }
            else   /////登录
            {

                // When logged in and short, the recharge dialog is shown modally and the handler
                // returns without sending; the user must press send again.
                if (userInfo.getCount() < minu)           //检查可用次数
                {
                    MessageBox.Show("您的短信余额不足，请进行充值！", "余额不足");
                    this.Hide();
                    this.Cursor = Cursors.WaitCursor;
                    frmMesSet mesSet = new frmMesSet();
                    mesSet.StartPosition = FormStartPosition.CenterParent;

                    mesSet.ShowDialog(this);
                    this.Show();
                    this.Cursor = Cursors.Default;

                    mesSet.StartPosition = FormStartPosition.CenterParent;

                    return;
                }
            }
            #endregion

            try
            {
                // Status 100 is success; 502, 0 and -2 get specific messages, and any other code
                // is logged with its number.
                int flag = ms.MesSend();
                if (flag == 100)
                {
                    if (null != SharedResumeList)
                    {
                        NotifyLogEntity entity;
                        foreach (ResumeEntity item in SharedResumeList)
                        {
                            entity = new NotifyLogEntity();
                            entity.NotifyDate = DateTime.Now;
                            // Each résumé's job name and name replace the LumisoftHelper
                            // placeholders, so every entry records the text as personalised for
                            // that recipient.
                            entity.NotifyText = ctlTmpText.Text.Replace(LumisoftHelper.StrJobName, item.JobName).Replace(LumisoftHelper.StrFromName, item.Name);
                            entity.NotifyTitle = "发送短信给：" + item.Name;
                            entity.NotifyType =(int) RecordType.MessageRecord;
                            entity.ResumeId = item.ResumeId;
                            this.AddRecord(item.ResumeId, RecordType.MessageRecord, entity);

                        }

                        if (null != FrmParent)
                        {
                            this.FrmParent.PerformFocusedRowChanged();
                        }
                    }
                    if (null != FrmParent)
                    {
                        FrmParent.SetLoginMenu();
                    }
                    MessageBox.Show("短信发送成功！");
                    this.Close();

                }
                else if (flag == 502)
                    MessageBox.Show("发送失败，用户申请还未通过！");
                else if (flag == 0)
                    MessageBox.Show("发送失败，网络延迟,请重试！");
                else if (flag == -2)
                    MessageBox.Show("发送失败，有非法词！");
                else
                {
                    MessageBox.Show("发送失败！");
                    Log.Error(new Exception("短信发送失败，错误号：" + flag.ToString()));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("发送失败，请重新发送！", "提示");
                Log.Error(ex);
            }

            // Runs after success, failure or an exception alike.
            if (null != FrmParent)
            {
                FrmParent.FireEvent(EventType.MessageControlRefresh);
            }


        }

        private void ctlTmpList_Click(object sender, EventArgs e)
        {
            GetTemplateEntity();
        }

        /// <summary>
        /// Clearing the items leaves the editor without a context menu.
        /// </summary>
        private void ctlTmpText_Properties_BeforeShowMenu_1(object sender, BeforeShowMenuEventArgs e)
        {
            e.Menu.Items.Clear();
        }
        #endregion

        private void ctlTmpText_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        #region ICommunicationRecord 成员

        /// <summary>
        /// Overwrites the entity's ResumeId and NotifyType with the arguments before inserting, so
        /// values the caller set on those fields are replaced.
        /// </summary>
        public void AddRecord(int ResumeID, RecordType recordType, NotifyLogEntity notifyEntity)
        {
            notifyEntity.ResumeId = ResumeID;
            notifyEntity.NotifyType = (int)recordType;
            NotifyLogBLL.Singleton.Insert(notifyEntity);
        }

        #endregion
    }
}
