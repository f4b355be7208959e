/*
 * A four-page wizard that adds one outgoing mail account: page one takes the address, page two
 * sets the SMTP server (filled by an automatic search), page three takes the login, and the last
 * page shows a summary. AccountInstance is the one entity that every page and the search helper
 * share. Moving forward from page one validates the address, rejects duplicates, may swap in a
 * preset for the domain and starts the search, whose completion handler fills page two. Leaving
 * page three adds the entity to CommUtil.Data.AccountCollection and raises the completion
 * callback. The summary buttons set _AddTask and close the form, and FormClosing then opens the
 * follow-up wizard.
 */
using SolbeRix.Helper;
using SolbeRix.Library.Entity;
using SolbeRix.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWizard;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolbeRix
{
	public class FrmSendAccount : XtraForm, IControl, IAccountEvent
	{
		/// <summary>
		/// Only the two-argument constructor assigns this, and the forward step from page one calls
		/// it, so the wizard must be built through that constructor.
		/// </summary>
		private LumisoftHelper bHelper;

		/// <summary>
		/// Backing field for AccountInstance. AutoConfig replaces it with a preset clone, and going
		/// back from page two to page one sets it to null.
		/// </summary>
		private AccountEntity _AccountInstance;

		/// <summary>
		/// Stays 0 unless an end-page button sets it to 1 or 2 just before closing; FormClosing
		/// reads it.
		/// </summary>
		private int _AddTask;

		private IContainer components;

		private WizardControl wizardControl1;

		private WizardPage wizPage_One;

		private LabelControl labelControl3;

		private TextEdit tbMailAddress;

		private LabelControl labelControl2;

		private LabelControl labelControl1;

		private WizardPage wizPage_Two;

		private LabelControl labelControl5;

		private LabelControl labelControl4;

		private LinkLabel linkSerch;

		private CheckEdit chxSSL;

		private TextEdit txtPort;

		private TextEdit txtSTMPAddress;

		private LabelControl labelControl7;

		private LabelControl labelControl6;

		private WizardPage wizPage_Three;

		private LabelControl labelControl8;

		private SimpleButton btnTest;

		private LabelControl labelControl12;

		private LabelControl labelControl11;

		private TextEdit tbPassword;

		private TextEdit tbUserName;

		private LabelControl labelControl10;

		private LabelControl labelControl9;

		private WizardPage wizPage_End;

		private LabelControl labelControl17;

		private LabelControl lbSMTPAddress;

		private LabelControl lbUsername;

		private LabelControl labelControl13;

		private LabelControl labelControl16;

		private SimpleButton btnAddAccept;

		private LabelControl labelControl15;

		private SimpleButton btnAddSend;

		private CheckEdit chxMyServerAuthentication;

		private LabelControl lbTestResult;

		private LabelControl lbEmailAddress;

		private GroupBox groupBox1;

		private GroupBox groupBox2;

		private PictureEdit picSerch;

		/// <summary>
		/// Never returns null: the first read after the field is cleared creates an empty entity,
		/// so every page works on the same object until it is discarded.
		/// </summary>
		public AccountEntity AccountInstance
		{
			get
			{
				if (this._AccountInstance == null)
				{
					this._AccountInstance = new AccountEntity();
				}
				return this._AccountInstance;
			}
			set
			{
				this._AccountInstance = value;
			}
		}

		/// <summary>
		/// Raised with this form as sender and null event args right after the account is added,
		/// and handed on to any follow-up wizard.
		/// </summary>
		private event EventHandler _OnCompleteAddEmail;

		public FrmSendAccount()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Chains to this() so the controls exist before the helper is subscribed. FrmParent is not
		/// set here, yet btnTest and the follow-up wizards read it, so the caller assigns it
		/// separately.
		/// </summary>
		public FrmSendAccount(IFrm frm, EventHandler OnComleteAddEmail) : this()
		{
			this._OnCompleteAddEmail = OnComleteAddEmail;
			this.bHelper = new LumisoftHelper(frm);
			this.bHelper.OnTestCompleted += new EventHandler<TestResult>(this.bHelper_OnTestCompleted);
		}

		public IFrm FrmParent
		{
			get;
			set;
		}

		private void bHelper_OnTestCompleted(object sender, TestResult e)
		{
			try
			{
				if (base.IsHandleCreated)
				{
					// The helper raises its completion event from its own thread, so control
					// updates are marshalled to the UI thread; checking IsHandleCreated first
					// avoids Invoke throwing on a form that is not yet shown.
					base.Invoke(new Action<TestResult>(delegate(TestResult result)
					{
						// The result label changes only for SMTPWizard results while the search is
						// not stopped. After a user stop the stop message stays, but the unlocking
						// steps below still run.
						if (result.Type == TestType.SMTPWizard && !this.bHelper.IsCancel)
						{
							this.lbTestResult.Visible = true;
							this.lbTestResult.Text = (result.ServerResult ? "自动搜索成功！您可以直接点击“下一步”继续。" : "没有找到配置的服务器信息，请手动进行设置");
							this.lbTestResult.Appearance.Image = (result.ServerResult ? Resources.对 : Resources.shanchu);
							if (result.ServerResult)
							{
								// On success the fields are filled from AccountInstance, which
								// BeginTestSMTPServer received, so the found settings are read
								// back from that same object.
								this.txtSTMPAddress.Text = this.AccountInstance.SMTPAddress;
								this.txtPort.Text = this.AccountInstance.SMTPPort.ToString();
								this.chxSSL.Checked = this.AccountInstance.IsSMTPUsingSSL;
								this.chxMyServerAuthentication.Checked = this.AccountInstance.IsMyServerAuthentication;
							}
							else
							{
								this.txtSTMPAddress.Text = "smtp." + this.tbMailAddress.Text.Substring(this.tbMailAddress.Text.IndexOf("@") + 1);
								this.txtPort.Text = "25";
							}
						}
						// Page two is unlocked and the server fields re-enabled after a search
						// ends, whether it found settings or not.
						this.picSerch.Visible = (this.linkSerch.Visible = false);
						this.wizPage_Two.AllowNext = (this.wizPage_Two.AllowBack = true);
						this.ConfigRaiseContorl(true);
					}), new object[]
					{
						e
					});
				}
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}

		private void AutoConfig()
		{
			// The preset key is the untrimmed text after the first "@". With no preset, the
			// current instance, possibly fresh, is kept and only its id is set.
			string text = this.tbMailAddress.Text.Substring(this.tbMailAddress.Text.IndexOf("@") + 1);
			if (CommUtil.FrequentlyUsedAccountConfig.ContainsKey(text))
			{
				// A clone is taken so edits in this wizard never change the shared preset; the
				// flags are reset because the preset's values must not carry over.
				this.AccountInstance = (CommUtil.FrequentlyUsedAccountConfig[text].Clone() as AccountEntity);
				this.AccountInstance.IsEnable = false;
				this.AccountInstance.IsMarkDelete = false;
			}
			// The id is the current time as M dd HH mm ss, e.g. 3 May 14:07:09 gives 30514070 9 →
			// 305140709; the widest value, 1231235959, still fits in an int. Two accounts created
			// in the same second get the same id.
			this.AccountInstance.AccountId = int.Parse(DateTime.Now.ToString("MddHHmmss"));
		}

		/// <summary>
		/// Checks the trimmed username first, then the password, with CommUtil.IsValidName. It
		/// stops at the first failure, shows a message and focuses that field, and returns true
		/// only when both pass.
		/// </summary>
		private bool Valid()
		{
			bool result;
			if (!CommUtil.IsValidName(this.tbUserName.Text.Trim()))
			{
				XtraMessageBox.Show("用户名不可为空!");
				result = this.EditFocus(this.tbUserName);
			}
			else if (!CommUtil.IsValidName(this.tbPassword.Text.Trim()))
			{
				XtraMessageBox.Show("密码不可为空!");
				result = this.EditFocus(this.tbPassword);
			}
			else
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Always returns false so callers can focus the field and fail validation in one
		/// statement.
		/// </summary>
		private bool EditFocus(TextEdit tbEidt)
		{
			tbEidt.Focus();
			tbEidt.SelectAll();
			return false;
		}

		/// <summary>
		/// A sending account (EmailType 1) with the same DisplayName blocks the address; the match
		/// is exact and case-sensitive on the untrimmed text.
		/// </summary>
		private bool ExistEmail()
		{
			bool result;
			foreach (AccountEntity accountEntity in CommUtil.Data.AccountCollection)
			{
				if (accountEntity.DisplayName == this.tbMailAddress.Text && accountEntity.EmailType == (int)AccountType.SendEmail)
				{
					XtraMessageBox.Show("该邮箱已存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					result = true;
					return result;
				}
			}
			result = false;
			return result;
		}

		private void GetInstanceUseName(string emailAddress)
		{
			if (!string.IsNullOrEmpty(emailAddress) && emailAddress.Contains("@"))
			{
				this.tbUserName.Text = emailAddress.Substring(0, emailAddress.IndexOf("@"));
			}
		}

		/// <summary>
		/// The four server-setting editors are always enabled or disabled together. They stay
		/// disabled while a search runs so its results are not mixed with user edits.
		/// </summary>
		private void ConfigRaiseContorl(bool isEnable)
		{
			this.txtSTMPAddress.Enabled = (this.txtPort.Enabled = (this.chxSSL.Enabled = (this.chxMyServerAuthentication.Enabled = isEnable)));
		}

		/// <summary>
		/// Each block is keyed on the page being left and the direction. Setting e.Page back to the
		/// previous page keeps the wizard where it is. The blocks are not exclusive: leaving page
		/// three forward runs the page-three block and then the end-page block, because e.Page is
		/// then wizPage_End.
		/// </summary>
		private void wizardControl1_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
		{
			if (e.PrevPage == this.wizPage_One && e.Direction == Direction.Forward)
			{
				if (!CommUtil.IsValidEmail(this.tbMailAddress.Text.Trim()))
				{
					XtraMessageBox.Show("电子邮件地址格式不正确!");
					this.tbMailAddress.Focus();
					e.Page = this.wizPage_One;
					return;
				}
				if (this.ExistEmail())
				{
					this.tbMailAddress.Focus();
					e.Page = this.wizPage_One;
					return;
				}
				this.GetInstanceUseName(this.tbMailAddress.Text.Trim());
				// Both page-two buttons stay locked until the search completes or the user stops
				// it, so AccountInstance is not read or reset mid-search.
				this.wizPage_Two.AllowNext = false;
				this.wizPage_Two.AllowBack = false;
				// Must run before DisplayName is set, because AutoConfig may replace
				// AccountInstance with a preset clone and the name would be lost.
				this.AutoConfig();
				this.AccountInstance.DisplayName = this.tbMailAddress.Text.Trim();
				this.bHelper.IsCancel = false;
				this.bHelper.BeginTestSMTPServer(this.AccountInstance);
				this.ConfigRaiseContorl(false);
			}
			if (e.PrevPage == this.wizPage_Two && e.Direction == Direction.Forward)
			{
				// The address is stored before the port is checked, so a rejected port still
				// leaves the typed address on the instance.
				this.AccountInstance.SMTPAddress = this.txtSTMPAddress.Text;
				// txtPort has a numeric mask, but an empty field cannot be parsed, so the page stays.
				int port;
				if (!int.TryParse(this.txtPort.Text, out port))
				{
					XtraMessageBox.Show("端口不正确!");
					this.EditFocus(this.txtPort);
					e.Page = this.wizPage_Two;
					return;
				}
				this.AccountInstance.SMTPPort = port;
				this.AccountInstance.IsSMTPUsingSSL = this.chxSSL.Checked;
				this.AccountInstance.IsMyServerAuthentication = this.chxMyServerAuthentication.Checked;
			}
			if (e.PrevPage == this.wizPage_Three && e.Direction == Direction.Forward)
			{
				if (!this.Valid())
				{
					e.Page = this.wizPage_Three;
					return;
				}
				this.AccountInstance.Username = this.tbUserName.Text.Trim();
				this.AccountInstance.Password = this.tbPassword.Text.Trim();
				this.AccountInstance.EmailType = (int)AccountType.SendEmail;
				// The new account starts as default and is demoted below when the collection
				// already has one.
				this.AccountInstance.IsDefault = true;
				// The new account becomes default only if no other sending account (EmailType 1)
				// is already default.
				foreach (AccountEntity current in CommUtil.Data.AccountCollection)
				{
					// Accounts with the same DisplayName are skipped. ExistEmail on page one
					// already rejects a duplicate sending address, so this mainly ignores
					// receiving accounts that share the address.
					if (current.IsDefault && current.DisplayName != this.AccountInstance.DisplayName && current.EmailType == (int)AccountType.SendEmail)
					{
						this.AccountInstance.IsDefault = false;
						break;
					}
				}
				// The account is added to the shared collection as the user leaves page three,
				// before the end page is shown; this is also why the end page blocks Back and
				// Cancel.
				CommUtil.Data.AccountCollection.Add(this.AccountInstance);
				if (this._OnCompleteAddEmail != null)
				{
					this._OnCompleteAddEmail(this, null);
				}
			}
			if (e.Page == this.wizPage_End)
			{
				// The summary is read from the entity that was just added, not from the editors,
				// so it shows the trimmed values that were actually stored.
				this.lbEmailAddress.Text = this.AccountInstance.DisplayName;
				this.lbUsername.Text = this.AccountInstance.Username;
				this.lbSMTPAddress.Text = this.AccountInstance.SMTPAddress;
				e.Page.AllowBack = false;
				e.Page.AllowCancel = false;
			}
			if (e.Page == this.wizPage_One && e.PrevPage == this.wizPage_Two && e.Direction == Direction.Backward)
			{
				// Going back to page one discards the instance, so the next forward step searches
				// again with a fresh entity and the search UI is reset.
				this._AccountInstance = null;
				this.linkSerch.Visible = true;
				this.picSerch.Visible = true;
				this.lbTestResult.Visible = false;
			}
		}

		/// <summary>
		/// The test window gets the live instance with the current login copied in. Its server
		/// settings are the ones committed when page two was left. The window is modeless and owned
		/// by this form.
		/// </summary>
		private void btnTest_Click(object sender, EventArgs e)
		{
			if (!this.Valid())
			{
				return;
			}
			this.AccountInstance.Username = this.tbUserName.Text.Trim();
			this.AccountInstance.Password = this.tbPassword.Text.Trim();
			// The window receives the same FrmParent that this form holds, so it is null unless
			// the caller set it.
			new FrmAccountTest(this.AccountInstance, 1, this.FrmParent)
			{
				StartPosition = FormStartPosition.CenterParent
			}.Show(this);
		}

		private void linkSerch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Only sets a cancel flag; the helper may still raise OnTestCompleted later, which
			// also re-enables the controls.
			this.bHelper.IsCancel = true;
			this.picSerch.Visible = (this.linkSerch.Visible = false);
			this.lbTestResult.Visible = true;
			this.lbTestResult.Text = "自动搜索被用户终止，请手动进行设置。";
			this.lbTestResult.Appearance.Image = Resources.shanchu;
			this.ConfigRaiseContorl(true);
			this.wizPage_Two.AllowBack = (this.wizPage_Two.AllowNext = true);
		}

		/// <summary>
		/// Value 1 makes FormClosing open the receiving-account wizard.
		/// </summary>
		private void btnAddAccept_Click(object sender, EventArgs e)
		{
			// The follow-up wizard is opened from FormClosing, so Hide first removes this form
			// from view before the modal dialog appears.
			this._AddTask = 1;
			base.Hide();
			base.Close();
		}

		/// <summary>
		/// Same sequence as btnAddAccept, but value 2 makes FormClosing open a fresh copy of this
		/// wizard, which starts with an empty instance.
		/// </summary>
		private void btnAddSend_Click(object sender, EventArgs e)
		{
			this._AddTask = 2;
			base.Hide();
			base.Close();
		}

		/// <summary>
		/// 0 means a plain close; 1 opens the receiving-account wizard and 2 opens another copy of
		/// this wizard, both modally from inside this closing handler, passing on the same parent
		/// and completion callback.
		/// </summary>
		private void FrmSendAccount_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Close from Cancel, Finish or the title bar leaves this at 0, so nothing more opens.
			int addTask = this._AddTask;
			if (addTask != 0)
			{
				if (addTask == 1)
				{
					FrmNewAccount frmNewAccount = new FrmNewAccount(this.FrmParent, this._OnCompleteAddEmail);
					// ShowDialog blocks inside this form's closing handler, so this form finishes
					// closing only after the follow-up wizard is dismissed.
					frmNewAccount.ShowDialog();
				}
				else if (addTask == 2)
				{
					FrmSendAccount frmSendAccount = new FrmSendAccount(this.FrmParent, this._OnCompleteAddEmail);
					frmSendAccount.ShowDialog();
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only when it was created; the designer code below never
			// assigns it.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the four pages in the order given to Pages.AddRange, which sets the wizard
		/// sequence, and wires the page-changing, link, button and FormClosing handlers. txtPort
		/// gets a numeric "d" mask, and chxMyServerAuthentication starts checked until a search
		/// result or preset overrides it.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmSendAccount));
			this.wizardControl1 = new WizardControl();
			this.wizPage_One = new WizardPage();
			this.labelControl3 = new LabelControl();
			this.tbMailAddress = new TextEdit();
			this.labelControl2 = new LabelControl();
			this.labelControl1 = new LabelControl();
			this.wizPage_Two = new WizardPage();
			this.lbTestResult = new LabelControl();
			this.chxMyServerAuthentication = new CheckEdit();
			this.chxSSL = new CheckEdit();
			this.txtPort = new TextEdit();
			this.txtSTMPAddress = new TextEdit();
			this.labelControl7 = new LabelControl();
			this.labelControl6 = new LabelControl();
			this.linkSerch = new LinkLabel();
			this.labelControl5 = new LabelControl();
			this.labelControl4 = new LabelControl();
			this.wizPage_Three = new WizardPage();
			this.btnTest = new SimpleButton();
			this.labelControl12 = new LabelControl();
			this.labelControl11 = new LabelControl();
			this.tbPassword = new TextEdit();
			this.tbUserName = new TextEdit();
			this.labelControl10 = new LabelControl();
			this.labelControl9 = new LabelControl();
			this.labelControl8 = new LabelControl();
			this.wizPage_End = new WizardPage();
			this.groupBox2 = new GroupBox();
			this.btnAddSend = new SimpleButton();
			this.labelControl16 = new LabelControl();
			this.groupBox1 = new GroupBox();
			this.labelControl15 = new LabelControl();
			this.btnAddAccept = new SimpleButton();
			this.labelControl17 = new LabelControl();
			this.lbSMTPAddress = new LabelControl();
			this.lbUsername = new LabelControl();
			this.lbEmailAddress = new LabelControl();
			this.labelControl13 = new LabelControl();
			this.picSerch = new PictureEdit();
			((ISupportInitialize)this.wizardControl1).BeginInit();
			this.wizardControl1.SuspendLayout();
			this.wizPage_One.SuspendLayout();
			((ISupportInitialize)this.tbMailAddress.Properties).BeginInit();
			this.wizPage_Two.SuspendLayout();
			((ISupportInitialize)this.chxMyServerAuthentication.Properties).BeginInit();
			((ISupportInitialize)this.chxSSL.Properties).BeginInit();
			((ISupportInitialize)this.txtPort.Properties).BeginInit();
			((ISupportInitialize)this.txtSTMPAddress.Properties).BeginInit();
			this.wizPage_Three.SuspendLayout();
			((ISupportInitialize)this.tbPassword.Properties).BeginInit();
			((ISupportInitialize)this.tbUserName.Properties).BeginInit();
			this.wizPage_End.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((ISupportInitialize)this.picSerch.Properties).BeginInit();
			base.SuspendLayout();
			this.wizardControl1.Appearance.Page.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.wizardControl1.Appearance.Page.Options.UseFont = true;
			this.wizardControl1.Appearance.PageTitle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.wizardControl1.Appearance.PageTitle.Options.UseFont = true;
			this.wizardControl1.CancelText = "取消";
			this.wizardControl1.Controls.Add(this.wizPage_One);
			this.wizardControl1.Controls.Add(this.wizPage_Two);
			this.wizardControl1.Controls.Add(this.wizPage_Three);
			this.wizardControl1.Controls.Add(this.wizPage_End);
			this.wizardControl1.FinishText = "(&F)完成";
			this.wizardControl1.Name = "wizardControl1";
			this.wizardControl1.NextText = "下一步(&N) >";
			this.wizardControl1.Pages.AddRange(new BaseWizardPage[]
			{
				this.wizPage_One,
				this.wizPage_Two,
				this.wizPage_Three,
				this.wizPage_End
			});
			this.wizardControl1.PreviousText = "< (&B)上一步";
			this.wizardControl1.SelectedPageChanging += new WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
			this.wizPage_One.Controls.Add(this.labelControl3);
			this.wizPage_One.Controls.Add(this.tbMailAddress);
			this.wizPage_One.Controls.Add(this.labelControl2);
			this.wizPage_One.Controls.Add(this.labelControl1);
			this.wizPage_One.DescriptionText = "                                                           第一步/共四步";
			this.wizPage_One.Name = "wizPage_One";
			this.wizPage_One.Size = new Size(542, 265);
			this.wizPage_One.Text = "添加发信邮箱";
			this.labelControl3.Enabled = false;
			this.labelControl3.Location = new Point(380, 127);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new Size(158, 14);
			this.labelControl3.TabIndex = 3;
			this.labelControl3.Text = "例如：hr@yourcompany.com";
			this.tbMailAddress.Location = new Point(119, 124);
			this.tbMailAddress.Name = "tbMailAddress";
			this.tbMailAddress.Size = new Size(256, 21);
			this.tbMailAddress.TabIndex = 2;
			this.labelControl2.Location = new Point(53, 127);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new Size(60, 14);
			this.labelControl2.TabIndex = 1;
			this.labelControl2.Text = "邮箱地址：";
			this.labelControl1.Location = new Point(40, 34);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(408, 14);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "请填写您用于发信的邮箱地址，这个邮箱将用于简历转发及与应聘者联系等。";
			this.wizPage_Two.Controls.Add(this.picSerch);
			this.wizPage_Two.Controls.Add(this.lbTestResult);
			this.wizPage_Two.Controls.Add(this.chxMyServerAuthentication);
			this.wizPage_Two.Controls.Add(this.chxSSL);
			this.wizPage_Two.Controls.Add(this.txtPort);
			this.wizPage_Two.Controls.Add(this.txtSTMPAddress);
			this.wizPage_Two.Controls.Add(this.labelControl7);
			this.wizPage_Two.Controls.Add(this.labelControl6);
			this.wizPage_Two.Controls.Add(this.linkSerch);
			this.wizPage_Two.Controls.Add(this.labelControl5);
			this.wizPage_Two.Controls.Add(this.labelControl4);
			this.wizPage_Two.DescriptionText = "                                                           第二步/共四步";
			this.wizPage_Two.Name = "wizPage_Two";
			this.wizPage_Two.Size = new Size(542, 265);
			this.wizPage_Two.Text = "配置服务器地址";
			this.lbTestResult.Appearance.Image = Resources.Down;
			this.lbTestResult.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
			this.lbTestResult.Appearance.Options.UseImage = true;
			this.lbTestResult.ImageAlignToText = ImageAlignToText.LeftCenter;
			this.lbTestResult.Location = new Point(105, 33);
			this.lbTestResult.Name = "lbTestResult";
			this.lbTestResult.Size = new Size(269, 20);
			this.lbTestResult.TabIndex = 10;
			this.lbTestResult.Text = "简历捕快正在自动搜索服务器地址，请稍后……";
			this.chxMyServerAuthentication.EditValue = true;
			this.chxMyServerAuthentication.Location = new Point(179, 195);
			this.chxMyServerAuthentication.Name = "chxMyServerAuthentication";
			this.chxMyServerAuthentication.Properties.Caption = "我的服务器要求身份验证";
			this.chxMyServerAuthentication.Properties.CheckStyle = CheckStyles.Standard;
			this.chxMyServerAuthentication.Size = new Size(171, 22);
			this.chxMyServerAuthentication.TabIndex = 9;
			this.chxSSL.Location = new Point(179, 167);
			this.chxSSL.Name = "chxSSL";
			this.chxSSL.Properties.Caption = "使用安全连接(SSL)";
			this.chxSSL.Properties.CheckStyle = CheckStyles.Standard;
			this.chxSSL.Size = new Size(137, 22);
			this.chxSSL.TabIndex = 7;
			this.txtPort.Location = new Point(205, 130);
			this.txtPort.Name = "txtPort";
			this.txtPort.Properties.Mask.EditMask = "d";
			this.txtPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtPort.Size = new Size(190, 21);
			this.txtPort.TabIndex = 6;
			this.txtSTMPAddress.Location = new Point(205, 103);
			this.txtSTMPAddress.Name = "txtSTMPAddress";
			this.txtSTMPAddress.Size = new Size(190, 21);
			this.txtSTMPAddress.TabIndex = 5;
			this.labelControl7.Location = new Point(123, 106);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new Size(79, 14);
			this.labelControl7.TabIndex = 4;
			this.labelControl7.Text = "STMP服务器：";
			this.labelControl6.Location = new Point(163, 133);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new Size(36, 14);
			this.labelControl6.TabIndex = 3;
			this.labelControl6.Text = "端口：";
			this.linkSerch.AutoSize = true;
			this.linkSerch.ImageAlign = ContentAlignment.MiddleLeft;
			this.linkSerch.Location = new Point(330, 61);
			this.linkSerch.Name = "linkSerch";
			this.linkSerch.RightToLeft = RightToLeft.No;
			this.linkSerch.Size = new Size(161, 12);
			this.linkSerch.TabIndex = 2;
			this.linkSerch.TabStop = true;
			this.linkSerch.Text = "停止自动搜索，我要手动配置";
			this.linkSerch.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkSerch_LinkClicked);
			this.labelControl5.Location = new Point(105, 37);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new Size(248, 14);
			this.labelControl5.TabIndex = 1;
			this.labelControl5.Text = "简历捕快正在自动搜索服务器地址，请稍后……";
			this.labelControl4.Location = new Point(48, 14);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new Size(144, 14);
			this.labelControl4.TabIndex = 0;
			this.labelControl4.Text = "配置发信邮箱的服务器地址";
			this.wizPage_Three.Controls.Add(this.btnTest);
			this.wizPage_Three.Controls.Add(this.labelControl12);
			this.wizPage_Three.Controls.Add(this.labelControl11);
			this.wizPage_Three.Controls.Add(this.tbPassword);
			this.wizPage_Three.Controls.Add(this.tbUserName);
			this.wizPage_Three.Controls.Add(this.labelControl10);
			this.wizPage_Three.Controls.Add(this.labelControl9);
			this.wizPage_Three.Controls.Add(this.labelControl8);
			this.wizPage_Three.DescriptionText = "                                                           第三步/共四步";
			this.wizPage_Three.Name = "wizPage_Three";
			this.wizPage_Three.Size = new Size(542, 265);
			this.wizPage_Three.Text = "填写用户名和密码";
			this.btnTest.Location = new Point(379, 173);
			this.btnTest.Name = "btnTest";
			this.btnTest.Size = new Size(84, 24);
			this.btnTest.TabIndex = 7;
			this.btnTest.Text = "邮箱测试";
			this.btnTest.Click += new EventHandler(this.btnTest_Click);
			this.labelControl12.Enabled = false;
			this.labelControl12.Location = new Point(379, 141);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new Size(84, 14);
			this.labelControl12.TabIndex = 6;
			this.labelControl12.Text = "邮箱的登录密码";
			this.labelControl11.Enabled = false;
			this.labelControl11.Location = new Point(379, 109);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new Size(72, 14);
			this.labelControl11.TabIndex = 5;
			this.labelControl11.Text = "邮箱的用户名";
			this.tbPassword.Location = new Point(127, 138);
			this.tbPassword.Name = "tbPassword";
			this.tbPassword.Properties.PasswordChar = '*';
			this.tbPassword.Size = new Size(247, 21);
			this.tbPassword.TabIndex = 4;
			this.tbUserName.Location = new Point(127, 106);
			this.tbUserName.Name = "tbUserName";
			this.tbUserName.Size = new Size(247, 21);
			this.tbUserName.TabIndex = 3;
			this.labelControl10.Location = new Point(91, 141);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new Size(36, 14);
			this.labelControl10.TabIndex = 2;
			this.labelControl10.Text = "密码：";
			this.labelControl9.Location = new Point(81, 109);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new Size(48, 14);
			this.labelControl9.TabIndex = 1;
			this.labelControl9.Text = "用户名：";
			this.labelControl8.Location = new Point(47, 21);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new Size(228, 14);
			this.labelControl8.TabIndex = 0;
			this.labelControl8.Text = "请填写您用于登陆此邮箱的用户名和密码：";
			this.wizPage_End.Controls.Add(this.groupBox2);
			this.wizPage_End.Controls.Add(this.groupBox1);
			this.wizPage_End.Controls.Add(this.labelControl17);
			this.wizPage_End.Controls.Add(this.lbSMTPAddress);
			this.wizPage_End.Controls.Add(this.lbUsername);
			this.wizPage_End.Controls.Add(this.lbEmailAddress);
			this.wizPage_End.Controls.Add(this.labelControl13);
			this.wizPage_End.DescriptionText = "                                                           第四步/共四步";
			this.wizPage_End.Name = "wizPage_End";
			this.wizPage_End.Size = new Size(542, 265);
			this.wizPage_End.Text = "  完成！";
			this.groupBox2.Controls.Add(this.btnAddSend);
			this.groupBox2.Controls.Add(this.labelControl16);
			this.groupBox2.Location = new Point(51, 189);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(445, 70);
			this.groupBox2.TabIndex = 8;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "添加发信邮箱：";
			this.btnAddSend.Location = new Point(47, 24);
			this.btnAddSend.Name = "btnAddSend";
			this.btnAddSend.Size = new Size(97, 30);
			this.btnAddSend.TabIndex = 10;
			this.btnAddSend.Text = "添加发信邮箱";
			this.btnAddSend.Click += new EventHandler(this.btnAddSend_Click);
			this.labelControl16.Enabled = false;
			this.labelControl16.Location = new Point(160, 31);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new Size(288, 14);
			this.labelControl16.TabIndex = 9;
			this.labelControl16.Text = "用于以邮件形式转发简历，及与应聘者进行邮件联系。";
			this.groupBox1.Controls.Add(this.labelControl15);
			this.groupBox1.Controls.Add(this.btnAddAccept);
			this.groupBox1.Location = new Point(51, 113);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(445, 70);
			this.groupBox1.TabIndex = 11;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "添加简历邮箱：";
			this.labelControl15.Enabled = false;
			this.labelControl15.Location = new Point(160, 30);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new Size(144, 14);
			this.labelControl15.TabIndex = 6;
			this.labelControl15.Text = "您可以添加多个简历邮箱。";
			this.btnAddAccept.Location = new Point(47, 23);
			this.btnAddAccept.Name = "btnAddAccept";
			this.btnAddAccept.Size = new Size(97, 30);
			this.btnAddAccept.TabIndex = 7;
			this.btnAddAccept.Text = "添加简历邮箱";
			this.btnAddAccept.Click += new EventHandler(this.btnAddAccept_Click);
			this.labelControl17.Location = new Point(51, 93);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new Size(96, 14);
			this.labelControl17.TabIndex = 4;
			this.labelControl17.Text = "接下来，您可以：";
			this.lbSMTPAddress.Location = new Point(99, 66);
			this.lbSMTPAddress.Name = "lbSMTPAddress";
			this.lbSMTPAddress.Size = new Size(131, 14);
			this.lbSMTPAddress.TabIndex = 3;
			this.lbSMTPAddress.Text = "smtp.yourcompany.com";
			this.lbUsername.Location = new Point(99, 49);
			this.lbUsername.Name = "lbUsername";
			this.lbUsername.Size = new Size(11, 14);
			this.lbUsername.TabIndex = 2;
			this.lbUsername.Text = "hr";
			this.lbEmailAddress.Location = new Point(99, 31);
			this.lbEmailAddress.Name = "lbEmailAddress";
			this.lbEmailAddress.Size = new Size(122, 14);
			this.lbEmailAddress.TabIndex = 1;
			this.lbEmailAddress.Text = "hr@yourcompany.com";
			this.labelControl13.Location = new Point(51, 12);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new Size(144, 14);
			this.labelControl13.TabIndex = 0;
			this.labelControl13.Text = "您已经添加了一个发信邮箱";
			this.picSerch.EditValue = componentResourceManager.GetObject("picSerch.EditValue");
			this.picSerch.Location = new Point(308, 57);
			this.picSerch.Name = "picSerch";
			this.picSerch.Size = new Size(20, 20);
			this.picSerch.TabIndex = 11;
			base.Appearance.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(574, 410);
			base.Controls.Add(this.wizardControl1);
			base.Name = "FrmSendAccount";
			base.ShowIcon = false;
			this.Text = "添加发信邮箱";
			base.FormClosing += new FormClosingEventHandler(this.FrmSendAccount_FormClosing);
			((ISupportInitialize)this.wizardControl1).EndInit();
			this.wizardControl1.ResumeLayout(false);
			this.wizPage_One.ResumeLayout(false);
			this.wizPage_One.PerformLayout();
			((ISupportInitialize)this.tbMailAddress.Properties).EndInit();
			this.wizPage_Two.ResumeLayout(false);
			this.wizPage_Two.PerformLayout();
			((ISupportInitialize)this.chxMyServerAuthentication.Properties).EndInit();
			((ISupportInitialize)this.chxSSL.Properties).EndInit();
			((ISupportInitialize)this.txtPort.Properties).EndInit();
			((ISupportInitialize)this.txtSTMPAddress.Properties).EndInit();
			this.wizPage_Three.ResumeLayout(false);
			this.wizPage_Three.PerformLayout();
			((ISupportInitialize)this.tbPassword.Properties).EndInit();
			((ISupportInitialize)this.tbUserName.Properties).EndInit();
			this.wizPage_End.ResumeLayout(false);
			this.wizPage_End.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((ISupportInitialize)this.picSerch.Properties).EndInit();
			base.ResumeLayout(false);
		}
	}
}
