using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using MailKit.Net.Pop3;
using MailKit.Security;
using SolbeRix.Helper;
using SolbeRix.Helper.Control;
using SolbeRix.Library.BLL;
using SolbeRix.Library.Entity;
using Xunit;

namespace SolbeRix.Tests
{
    /// <summary>
    /// From the main window: mail accounts, interviews, mail notices and SMS notices,
    /// against the local mail servers (hr@localhost / secret) and the web-service stand-in.
    /// </summary>
    [Collection("WinForms")]
    public class CommunicationJobsTests
    {
        const string Host = "127.0.0.1";
        const string User = "hr@localhost";

        /// <summary>Waits until the wizard's next button is enabled (its server search has ended), then clicks it if asked.</summary>
        static void Next(Form wizard, bool click = true)
        {
            // The next button is a field of the WizardControl named wizardControl1, not of the
            // form, so two lookups are needed.
            Button next = Ui.Field<Button>(Ui.Field<WizardControl>(wizard, "wizardControl1"), "nextButton");
            // Waits at most 100 × 50 ms = 5 s; after that it goes on to click whether or not the
            // button has become enabled.
            for (int i = 0; i < 100 && !next.Enabled; i++)
            {
                Ui.Pump(50);
            }
            if (click)
            {
                next.PerformClick();
                // Gives the next wizard page 200 ms to be built before the caller fills its
                // fields.
                Ui.Pump(200);
            }
        }

        /// <summary>Lets the windows run until the condition holds (at most 15 s).</summary>
        static void Until(Func<bool> condition)
        {
            // Waits at most 300 × 50 ms = 15 s. A timeout returns silently, so the caller's later
            // assertions are what report it.
            for (int i = 0; i < 300 && !condition(); i++)
            {
                Ui.Pump(50);
            }
        }

        /// <summary>Raises a control's event as a mouse click on it does (OnClick, OnDoubleClick).</summary>
        static void Raise(Control control, string method)
        {
            // The protected OnClick or OnDoubleClick of Control is invoked through reflection,
            // which fires the event handlers without a real mouse. The name must match exactly, or
            // GetMethod returns null and Invoke throws.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        static void Set(Form form, string field, string text)
        {
            Ui.Field<Control>(form, field).Text = text;
        }

        static void Click(Form form, string button)
        {
            Ui.Field<Button>(form, button).PerformClick();
            // Pumps for 200 ms so that whatever the click started can run before the next step.
            Ui.Pump(200);
        }

        static bool IsMessageBox(Form form)
        {
            // Matched by type name rather than by type, so any form class whose name contains
            // MessageBox counts.
            return form.GetType().Name.Contains("MessageBox");
        }

        /// <summary>The mails in the mailbox now (by UIDL); CleanMailbox removes and returns every other one.</summary>
        internal static HashSet<string> MailboxUids()
        {
            using (Pop3Client pop = new Pop3Client())
            {
                pop.Connect(Host, 11110, SecureSocketOptions.None);
                pop.Authenticate(User, "secret");
                // The set holds the UIDL of every mail present now; CleanMailbox later treats any
                // UID not in it as added.
                HashSet<string> uids = new HashSet<string>(pop.GetMessageUids());
                pop.Disconnect(true);
                return uids;
            }
        }

        internal static List<MimeKit.MimeMessage> CleanMailbox(HashSet<string> before)
        {
            List<MimeKit.MimeMessage> added = new List<MimeKit.MimeMessage>();
            using (Pop3Client pop = new Pop3Client())
            {
                pop.Connect(Host, 11110, SecureSocketOptions.None);
                pop.Authenticate(User, "secret");
                IList<string> uids = pop.GetMessageUids();
                // The position in the UID list is used as the message index for GetMessage and
                // DeleteMessage in the same session. POP3 only marks messages as deleted until
                // QUIT, so the indexes stay valid, and Disconnect(true) commits the deletions.
                for (int i = 0; i < uids.Count; i++)
                {
                    if (!before.Contains(uids[i]))
                    {
                        // The added mails are returned in mailbox order.
                        added.Add(pop.GetMessage(i));
                        pop.DeleteMessage(i);
                    }
                }
                pop.Disconnect(true);
            }
            return added;
        }

        [Fact]
        public void AccountsAreAddedTestedAndManagedFromTheMainWindow()
        {
            MelsatixMail window = MainWindowTests.Open();
            // Collects, in order, the result text of each account test window and the flags
            // recorded by the account-settings branch; the assertions below rely on this order.
            List<string> tests = new List<string>();
            // 获取简历 without an account offers the receiving-account wizard; its end page chains the sending one
            Action<Form> answer = form =>
            {
                if (IsMessageBox(form))
                {
                    form.DialogResult = DialogResult.OK;
                }
                else if (form is FrmNewAccount)
                {
                    Set(form, "tbMailAddress", User);
                    Next(form);
                    // The first Next submits the address. The second only waits for the server
                    // search to end, so the server fields can be typed on the page it leaves open.
                    Next(form, false);
                    Set(form, "tbPopAddress", Host);
                    Set(form, "tbPort", "11110");
                    Next(form);
                    Set(form, "tbUserName", User);
                    Set(form, "tbPassword", "secret");
                    // Opens FrmAccountTest for the POP3 server, whose result becomes the first
                    // entry of tests.
                    Click(form, "btnTest");
                    Next(form);
                    Next(form);
                    // The end page's button opens the sending-account wizard, answered by the
                    // FrmSendAccount branch.
                    Click(form, "btnAddSend");
                }
                else if (form is FrmAccountTest)
                {
                    // Reads whichever result label the test window filled: lbPOP3 if it has any
                    // text, otherwise lbSMTP.
                    Control label = Ui.Field<Control>(form, Ui.Field<Control>(form, "lbPOP3").Text != "" ? "lbPOP3" : "lbSMTP");
                    // The label ends with "..." while the test runs; the loop waits for the final
                    // text.
                    Until(() => !label.Text.EndsWith("..."));
                    tests.Add(label.Text);
                    form.Close();
                }
                else if (form is FrmSendAccount)
                {
                    Set(form, "tbMailAddress", User);
                    Next(form);
                    Next(form, false);
                    Set(form, "txtSTMPAddress", Host);
                    Set(form, "txtPort", "12525");
                    Ui.Field<CheckBox>(form, "chxMyServerAuthentication").Checked = true;
                    Next(form);
                    Set(form, "tbUserName", User);
                    Set(form, "tbPassword", "wrong");
                    Click(form, "btnTest");
                    // Blocks until the SMTP test with the wrong password has been recorded as
                    // tests[1], and only then types the right password.
                    Until(() => tests.Count == 2);
                    Set(form, "tbPassword", "secret");
                    Next(form);
                    Next(form);
                }
                else if (form is POP3Account)
                {
                    // 邮箱帐户设置: edit the receiving account, test it, make it the default, delete it
                    ListView list = Ui.Field<ListView>(form, "listAccount");
                    foreach (string button in new[] { "btnEdit", "btnTest", "btnDefault", "btnDelete" })
                    {
                        // The receiving account (EmailType 0) is selected again before each
                        // button, since edit, default and delete can change the list and its
                        // selection.
                        list.Items.Cast<ListViewItem>().Single(item => ((AccountEntity)item.Tag).EmailType == 0).Selected = true;
                        Click(form, button);
                        // After each button the flags of the first list item are recorded as
                        // "IsDefault,IsMarkDelete". btnTest also adds a test result first, which
                        // gives the order asserted below.
                        tests.Add(((AccountEntity)list.Items[0].Tag).IsDefault + "," + ((AccountEntity)list.Items[0].Tag).IsMarkDelete);
                    }
                    form.Close();
                }
                else if (form is FrmInAccountUpdate)
                {
                    // With the backup box cleared, the flags recorded after btnEdit read
                    // False,True.
                    Ui.Field<CheckBox>(form, "chxSaveBackup").Checked = false;
                    Click(form, "simpleButton1");
                }
            };
            // The same callback answers the whole chain, from the receiving wizard through the
            // sending wizard to both test windows.
            Ui.Click(window, "barButtonItem_获取简历1", answer);
            AccountEntity receiving = CommUtil.Data.AccountCollection.Cast<AccountEntity>().Single(a => a.EmailType == 0);
            AccountEntity sending = CommUtil.Data.AccountCollection.Cast<AccountEntity>().Single(a => a.EmailType == 1);
            Assert.Equal(new object[] { Host, 11110, User, "secret" }, new object[] { receiving.POP3Address, receiving.POP3Port, receiving.Username, receiving.Password });
            Assert.Equal(new object[] { Host, 12525, true, true, "secret" }, new object[] { sending.SMTPAddress, sending.SMTPPort, sending.IsDefault, sending.IsMyServerAuthentication, sending.Password });
            Ui.Click(window, "barButtonItem_邮箱帐户设置", answer);
            // the wrong password is reported; after each button: the receiving account's default and delete-after-fetch flags
            Assert.StartsWith("发送服务器(SMTP): 服务器连接成功, 登录失败", tests[1]);
            // tests[1] is left out because it was checked by prefix. The rest reads: the POP3
            // test, flags after edit, the POP3 test from btnTest, flags after test, flags after
            // making the account the default, and flags after delete.
            Assert.Equal(new[] { "接收服务器(POP3): 成功", "False,True", "接收服务器(POP3): 成功", "False,True", "True,True", "True,False" }, tests.Where((t, i) => i != 1).ToArray());
            // Only the sending account remains, as the same instance.
            Assert.Equal(new[] { sending }, CommUtil.Data.AccountCollection.Cast<AccountEntity>().ToArray());
            Ui.Run(window.Close, form => form.Close());
        }

        [Fact]
        public void AnEmptyPortIsRefusedWithAMessageByBothAccountEditors()
        {
            // Both ports start at 110 and 25, so the assertion after each save attempt shows that
            // an empty port changes neither.
            AccountEntity account = new AccountEntity { DisplayName = User, Username = "hr", Password = "secret", POP3Port = 110, SMTPPort = 25 };
            foreach (Form editor in new Form[] { new FrmAccountAdvancedConfig(account), new FrmInAccountUpdate(account) })
            {
                List<Form> opened = Ui.Run(() =>
                {
                    editor.Show();
                    // FrmInAccountUpdate has its receiving port cleared and
                    // FrmAccountAdvancedConfig its sending port.
                    Set(editor, editor is FrmInAccountUpdate ? "tbAcceptPort" : "tbSendPort", "");
                    Click(editor, "simpleButton1");
                }, form =>
                {
                    if (IsMessageBox(form))
                        form.DialogResult = DialogResult.OK;
                });
                Assert.Contains(opened, IsMessageBox);
                Assert.Equal(new[] { 110, 25 }, new[] { account.POP3Port, account.SMTPPort });
                editor.Close();
            }
        }

        /// <summary>Answers Mono's save dialog with the given file: types its name and clicks Save.</summary>
        static void SaveAs(Form form, string file)
        {
            List<Control> controls = form.Controls.Cast<Control>().ToList();
            // Mono's file-name box is identified as a plain ComboBox (a subclass does not count)
            // with DropDown style; the save button is identified by its text "Save". When either
            // is missing, the form is left as it is.
            ComboBox name = controls.OfType<ComboBox>().FirstOrDefault(box => box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown);
            Button save = controls.OfType<Button>().FirstOrDefault(button => button.Text == "Save");
            if (name != null && save != null)
            {
                name.Text = file;
                save.PerformClick();
            }
        }

        [Fact]
        public void InterviewIsArrangedShownEditedExportedAndDeleted()
        {
            ResumeEntity resume = MainWindowTests.Resume("孙七", "未分类简历");
            MelsatixMail window = MainWindowTests.Open(resume, MainWindowTests.Resume("周八", "未分类简历"));
            MainWindowTests.Focus(window, "未分类简历");
            window.gridView_Resume.ClearSelection();
            // Of the first two rows, only the one holding 孙七 is selected.
            window.gridView_Resume.SelectRow(Enumerable.Range(0, 2).First(row => ((ResumeEntity)window.gridView_Resume.GetRow(row)).Name == resume.Name));
            // A unique .xls path in the temp folder receives the export and is deleted after it is
            // read.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            List<string> candidates = new List<string>();
            Action<Form> answer = form =>
            {
                if (form is FrmArrangeInterview)
                {
                    CheckedListBox list = Ui.Field<CheckedListBox>(form, "clbResume");
                    candidates.AddRange(list.CheckedItems.Cast<object>().Select(item => item.ToString()));
                    // The location depends on how many candidate lists have been collected so far.
                    // The first arrangement adds one entry and gets 二楼会议室; the edit opened by the
                    // double click below adds a second entry and gets 三楼会议室.
                    Set(form, "txtLocation", candidates.Count == 1 ? "二楼会议室" : "三楼会议室");
                    Click(form, "btnOK");
                }
                else if (IsMessageBox(form))
                {
                    // Every message box in this test is answered with No.
                    form.DialogResult = DialogResult.No;
                }
                else
                {
                    // Any other form is taken to be the save dialog of the export.
                    SaveAs(form, file);
                }
            };
            Ui.Click(window, "barButtonItem_安排面试", answer);
            InterviewEntity interview = CommUtil.Data.InterviewCollection.Cast<InterviewEntity>().Single();
            Assert.Equal(new[] { "孙七 (未分类简历)" }, candidates);
            Assert.Equal(new object[] { resume.ResumeId, "二楼会议室" }, new object[] { interview.ResumeId, interview.Location });
            // Exactly one appointment must carry this same interview object in its InterviewEntity
            // custom field.
            Assert.Single(window.SchedulerStorageControl.Appointments.Items.Cast<DevExpress.XtraScheduler.Appointment>(), apt => apt.CustomFields["InterviewEntity"] == interview);

            // the interview list: double click edits it, the checked one is exported and deleted
            Ui.Field<Button>(window, "btnInterView").PerformClick();
            ListView interviews = Ui.Field<ListView>(window.XtraUserControlInterview, "listInterview");
            // The second column of the first row holds the interviewee's name.
            Assert.Equal("孙七", interviews.Items[0].SubItems[1].Text);
            interviews.Items[0].Selected = true;
            // The double click reopens FrmArrangeInterview for the selected interview, and the
            // location change is expected on the same InterviewEntity instance.
            Ui.Run(() => Raise(interviews, "OnDoubleClick"), answer);
            Assert.Equal("三楼会议室", interview.Location);
            interviews.Items[0].Checked = true;
            Ui.Click(window, "barButtonItem_导出安排", answer);
            // Reads the cells of the second row of the first sheet, joined with "|", and looks for
            // the edited location.
            Assert.Contains("三楼会议室", string.Join("|", new NPOI.HSSF.UserModel.HSSFWorkbook(System.IO.File.OpenRead(file)).GetSheetAt(0).GetRow(1).Cells.Select(cell => cell.ToString())));
            System.IO.File.Delete(file);
            Ui.Click(window, "barButtonItem_删除面试", answer);
            Assert.Empty(CommUtil.Data.InterviewCollection);
            Assert.Empty(window.SchedulerStorageControl.Appointments.Items);
            Assert.Equal(0, interviews.Items.Count);
            Ui.Run(window.Close, form => form.Close());
        }

        static AccountEntity SendingAccount()
        {
            // A default sending account on the local SMTP server with server authentication,
            // shared by the mail notice test.
            return new AccountEntity
            {
                AccountId = 7, EmailType = 1, IsDefault = true, DisplayName = User, Username = User, Password = "secret",
                SMTPAddress = Host, SMTPPort = 12525, IsMyServerAuthentication = true
            };
        }

        [Fact]
        public void NoticesPlansForwardsAndNewMailsAreSentFromATemplateAndRecorded()
        {
            HashSet<string> mails = MailboxUids();
            // Four hex characters from a new GUID make the name, and the template name built from
            // it, unique to this run.
            string name = "吴九" + Guid.NewGuid().ToString("N").Substring(0, 4), template = "录用通知" + name;
            ResumeEntity resume = MainWindowTests.Resume(name, "未分类简历");
            resume.Email = User;
            MelsatixMail window = MainWindowTests.Open(resume);
            CommUtil.Data.AccountCollection.Add(SendingAccount());
            // An interview for tomorrow, lasting one hour, linked to the seeded résumé; its
            // location is expected in the body of the 面试通知 mail.
            CommUtil.Data.InterviewCollection.Add(new InterviewEntity { InterviewId = 1, ResumeId = resume.ResumeId, RelatedResume = CommUtil.Data.ResumeCollection[0], Interviewee = name, Start = DateTime.Today.AddDays(1), End = DateTime.Today.AddDays(1).AddHours(1), Location = "二楼会议室" });
            MainWindowTests.Focus(window, "未分类简历");
            window.gridView_Resume.SelectRow(0);

            // 邮箱模板: a new template is saved, edited; another one is made and deleted
            Ui.Click(window, "barButtonItem_邮箱模板", form =>
            {
                if (IsMessageBox(form))
                {
                    form.DialogResult = DialogResult.OK;
                }
                else if (form is FrmEmailTmpList)
                {
                    // Both texts are saved under the same name, and only one template with that
                    // name may exist afterwards. The second text's placeholders are expected as
                    // the candidate's name and 未分类简历 in the notice mail.
                    foreach (string text in new[] { "请来面试", LumisoftHelper.StrFromName + "，您好：恭喜您被录用为" + LumisoftHelper.StrJobName })
                    {
                        Set(form, "txtName", template);
                        Set(form, "txtText", text);
                        Click(form, "btnSave");
                    }
                    // A second template is created and deleted, and the assertion below checks
                    // that it is gone.
                    Click(form, "btnNew");
                    Set(form, "txtName", "删除" + template);
                    Set(form, "txtText", "作废");
                    Click(form, "btnSave");
                    Click(form, "btnDelete");
                    form.Close();
                }
            });
            // TemplateType 1 is the set this test's mail templates are read from; the SMS test
            // reads type 2.
            List<string> names = TemplateBLL.Singleton.Select(new TemplateEntity { TemplateType = 1 }).Cast<TemplateEntity>().Select(t => t.TemplateName).ToList();
            Assert.Single(names, template);
            Assert.DoesNotContain("删除" + template, names);

            // each composer is answered: the notice takes the template, the others get an address and a subject
            Action<Form> answer = form =>
            {
                if (IsMessageBox(form))
                {
                    form.DialogResult = DialogResult.OK;
                }
                else if (form is FrmMailSendMes)
                {
                    ComboBox templates = Ui.Field<ComboBox>(form, "cmbTemplate");
                    bool addressed = Ui.Field<Control>(form, "txtTo").Text != "";
                    // Composer titled 发送通知 with the address already filled (the context-menu
                    // notice to the résumé's email): the saved template is chosen.
                    if (form.Text == "发送通知" && addressed)
                    {
                        templates.SelectedItem = templates.Items.Cast<TemplateEntity>().Single(t => t.TemplateName == template);
                    }
                    else if (form.Text == "发送通知")
                    {
                        Set(form, "txtSubject", "新邮件" + name);
                    }
                    // Any composer without an address is sent to the local mailbox.
                    if (!addressed)
                    {
                        Set(form, "txtTo", User);
                    }
                    Click(form, "btnSend");
                }
            };
            GridViewListContextMenu menu = Ui.Field<GridViewListContextMenu>(window, "resumeListRightMenu");
            Ui.Run(() =>
            {
                // The résumé list's context menu is shown at the origin, and its 邮件通知 item is
                // clicked.
                menu.Show(System.Drawing.Point.Empty);
                Ui.Field<ContextMenuStrip>(menu, "menu").Items.Cast<ToolStripItem>().Single(item => item.Text == "邮件通知").PerformClick();
            }, answer);
            Ui.Field<Button>(window, "btnInterView").PerformClick();
            // Checks the seeded interview, the one the interview notice is sent for.
            Ui.Field<ListView>(window.XtraUserControlInterview, "listInterview").Items[0].Checked = true;
            Ui.Click(window, "barButtonItem_发送面试", answer);
            // The row is selected again before the forward, after the view has been switched to
            // the interview list.
            window.gridView_Resume.SelectRow(0);
            Ui.Click(window, "barButtonItem_转发简历", answer);
            Ui.Click(window, "barButtonItem_新建邮件", answer);

            List<MimeKit.MimeMessage> sent = CleanMailbox(mails);
            // The subjects are sorted by a fixed rank (template 0, 面试通知 1, 转发… 2, any other 3), so
            // the check does not depend on the order in which the four mails arrived.
            Assert.Equal(new[] { template, "面试通知", "转发简历：" + name, "新邮件" + name }, sent.Select(mail => mail.Subject).OrderBy(subject => subject == template ? 0 : subject == "面试通知" ? 1 : subject.StartsWith("转发") ? 2 : 3).ToArray());
            Assert.Contains(name + "，您好：恭喜您被录用为未分类简历", sent[0].HtmlBody);
            Assert.Contains("二楼会议室", sent.Single(mail => mail.Subject == "面试通知").HtmlBody);
            // Only the records of this run's résumé are kept, and they are deleted again below.
            List<NotifyLogEntity> records = NotifyLogBLL.Singleton.Select(new NotifyLogEntity { ResumeId = resume.ResumeId }).Cast<NotifyLogEntity>().Where(r => r.ResumeId == resume.ResumeId).ToList();
            Assert.Equal(new[] { (int)RecordType.邮件, (int)RecordType.邮件 }, records.Select(r => r.NotifyType).ToArray());
            records.ForEach(r => NotifyLogBLL.Singleton.Delete(r));
            TemplateBLL.Singleton.Select(new TemplateEntity { TemplateType = 1 }).Cast<TemplateEntity>().Where(t => t.TemplateName == template).ToList().ForEach(t => TemplateBLL.Singleton.Delete(t));
            Ui.Run(window.Close, form => form.Close());
        }

        static void CallStandIn(string pathAndQuery)
        {
            using (System.Net.WebClient client = new System.Net.WebClient())
            {
                // Posts an empty body to the scheme, host and port of the web-service proxy's Url,
                // followed by the given path and query.
                client.UploadString(new Uri(new SolbeRix.Helper.WebReference.UserSev().Url).GetLeftPart(UriPartial.Authority) + pathAndQuery, "");
            }
        }

        [Fact]
        public void AnSmsTemplateOverTheLimitLosesItsLastTypedCharactersAndKeepsItsPlaceholder()
        {
            using (FrmMesTmp editor = new FrmMesTmp())
            {
                Control text = Ui.Field<Control>(editor, "ctlTmpText");
                // 360 characters of 好 followed by the name placeholder.
                text.Text = new string('好', 360) + LumisoftHelper.StrFromName;
                // KeyUp is raised through reflection with Keys.A, as if a key had been typed.
                typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(text, new object[] { new KeyEventArgs(Keys.A) });
                // From 360 + placeholder, the last 10 typed characters are dropped, leaving 350 +
                // placeholder.
                Assert.Equal(new string('好', 350) + LumisoftHelper.StrFromName, text.Text);
            }
        }

        [Fact]
        public void SmsFromATemplateIsRefusedUnpaidAndSentAndRecordedWithAQuota()
        {
            new UserInfo().delModel();
            string name = "郑十" + Guid.NewGuid().ToString("N").Substring(0, 4), template = "短信" + name;
            ResumeEntity resume = MainWindowTests.Resume(name, "未分类简历");
            resume.Mobile = "13800001111";
            // A second résumé with an empty mobile number; SelectAll below selects both résumés.
            ResumeEntity noMobile = MainWindowTests.Resume("无手机" + name, "未分类简历");
            noMobile.Mobile = "";
            MelsatixMail window = MainWindowTests.Open(resume, noMobile);
            MainWindowTests.Focus(window, "未分类简历");
            window.gridView_Resume.SelectAll();

            // 短信模板: new and edit; the edited template stays selected
            TemplateEntity reselected = null;
            Ui.Click(window, "barButtonItem_短信模板", form =>
            {
                if (IsMessageBox(form))
                {
                    form.DialogResult = DialogResult.OK;
                }
                else if (form is FrmMesTmp)
                {
                    Set(form, "ctlTmpName", template);
                    // The editor opened by ctlNew is empty and gets 请来面试. The one opened by
                    // ctlUpdate shows the saved text and gets the placeholder version, which is
                    // the text asserted after the save.
                    Set(form, "ctlTmpText", Ui.Field<Control>(form, "ctlTmpText").Text == "" ? "请来面试" : LumisoftHelper.StrFromName + "您好，请明天来面试");
                    Click(form, "ctlSave");
                }
                else if (form is FrmMesTmpList)
                {
                    ListBox list = Ui.Field<ListBox>(form, "ctlTmpList");
                    Click(form, "ctlNew");
                    list.SelectedItem = list.Items.Cast<TemplateEntity>().Single(t => t.TemplateName == template);
                    list.SelectedItem = list.Items.Cast<TemplateEntity>().Single(t => t.TemplateName == template);
                    Click(form, "ctlUpdate");
                    // Read after the update, so the assertion below checks that the edited
                    // template is still selected.
                    reselected = list.SelectedItem as TemplateEntity;
                    form.Close();
                }
            });
            TemplateEntity saved = TemplateBLL.Singleton.Select(new TemplateEntity { TemplateType = 2 }).Cast<TemplateEntity>().Single(t => t.TemplateName == template);
            Assert.Equal(LumisoftHelper.StrFromName + "您好，请明天来面试", saved.TemplateText);
            Assert.Equal(saved.TemplateId, reselected.TemplateId);

            // 短信帐户设置 shows the free messages left
            string left = null;
            CallStandIn("/test/quota?yph=" + Uri.EscapeDataString(new UserInfo().yph) + "&count=0");
            Ui.Click(window, "barButtonItem_短信帐户设置", form =>
            {
                left = Ui.Field<Control>(form, "lbCount").Text;
                form.Close();
            });
            Assert.Equal("剩余免费短信: 0 条", left);

            // unpaid: the free messages are used up, the program asks to log in; with a quota the send goes through
            string refused = null;
            Action<Form> answer = form =>
            {
                if (IsMessageBox(form))
                {
                    form.DialogResult = DialogResult.OK;
                }
                else if (form is FrmLogin)
                {
                    // The login window's message is kept and the login is cancelled, which ends
                    // the unpaid attempt.
                    refused = Ui.Field<Control>(form, "ctlSmsMes").Text;
                    form.DialogResult = DialogResult.Cancel;
                }
                else if (form is FrmMesSendMes)
                {
                    ListBox list = Ui.Field<ListBox>(form, "templateListBoxControl");
                    list.SelectedItem = list.Items.Cast<TemplateEntity>().Single(t => t.TemplateName == template);
                    // The click is raised on the list so the chosen template is applied before
                    // sending.
                    Raise(list, "OnClick");
                    Click(form, "simpleButton1");
                }
            };
            Ui.Click(window, "barButtonItem_发送短信通知", answer);
            Assert.Equal("您的免费短信已经用完,如果您希望继续使用短信功能请登录", refused);
            // With a quota of 1 the second attempt goes through and leaves 0, as the next
            // assertion checks.
            CallStandIn("/test/quota?yph=" + Uri.EscapeDataString(new UserInfo().yph) + "&count=1");
            Ui.Click(window, "barButtonItem_发送短信通知", answer);
            Assert.Equal(0, new UserInfo().getCount());
            // the résumé without a mobile got no SMS, so it gets no record
            NotifyLogEntity record = NotifyLogBLL.Singleton.Select(new NotifyLogEntity()).Cast<NotifyLogEntity>().Single(r => r.ResumeId == resume.ResumeId || r.ResumeId == noMobile.ResumeId);
            // The placeholder in the stored text has been replaced with the candidate's name.
            Assert.Equal(new object[] { (int)RecordType.短信, name + "您好，请明天来面试" }, new object[] { record.NotifyType, record.NotifyText });
            NotifyLogBLL.Singleton.Delete(record);

            // 短信模板: the template is deleted
            Ui.Click(window, "barButtonItem_短信模板", form =>
            {
                if (IsMessageBox(form))
                {
                    form.DialogResult = DialogResult.OK;
                }
                else if (form is FrmMesTmpList)
                {
                    ListBox list = Ui.Field<ListBox>(form, "ctlTmpList");
                    // The template is selected before ctlDel so the delete applies to it, and any
                    // confirmation is answered OK.
                    list.SelectedItem = list.Items.Cast<TemplateEntity>().Single(t => t.TemplateName == template);
                    Click(form, "ctlDel");
                    form.Close();
                }
            });
            Assert.DoesNotContain(template, TemplateBLL.Singleton.Select(new TemplateEntity { TemplateType = 2 }).Cast<TemplateEntity>().Select(t => t.TemplateName));
            Ui.Run(window.Close, form => form.Close());
        }

        [Fact]
        public void SmsWindowComesBackAfterTheTopUpWindowOfALoggedInUserWithoutBalance()
        {
            UserInfo ui = new UserInfo();
            ui.delModel();
            string email = Guid.NewGuid().ToString("N") + "@example.test";
            ui.addUser(new SolbeRix.Helper.WebReference.Users { Email = email, Password = "pw", Name = "钱一", CorpName = "测试公司", CreateDate = DateTime.Now, UpdateDate = DateTime.Now, IsEnabled = 1 });
            CallStandIn("/test/state?email=" + email + "&state=2");
            new UserInfo().Login(email, "pw");
            ResumeEntity resume = MainWindowTests.Resume("钱一", "未分类简历");
            resume.Mobile = "13800002222";
            MelsatixMail window = MainWindowTests.Open(resume);
            MainWindowTests.Focus(window, "未分类简历");
            window.gridView_Resume.SelectRow(0);
            string warning = null;
            FrmMesSendMes sms = null;
            Ui.Click(window, "barButtonItem_发送短信通知", form =>
            {
                if (IsMessageBox(form))
                {
                    // The title of the message box is kept; the test expects 余额不足.
                    warning = form.Text;
                    form.DialogResult = DialogResult.OK;
                }
                else if (form is frmMesSet)
                {
                    // The frmMesSet window is closed without any change.
                    form.Close();
                }
                else if (form is FrmMesSendMes)
                {
                    sms = (FrmMesSendMes)form;
                    Set(form, "ctlTmpText", "请明天来面试");
                    Click(form, "simpleButton1");
                }
            });
            Assert.Equal("余额不足", warning);
            // After the warning and the closed frmMesSet window, the SMS window must still be
            // shown.
            Assert.True(sms.Visible);
            sms.Close();
            // Removes what UserInfo holds for this user before the window closes.
            new UserInfo().delModel();
            Ui.Run(window.Close, form => form.Close());
        }
    }
}
