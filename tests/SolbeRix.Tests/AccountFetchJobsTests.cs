using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;
using SolbeRix.Helper;
using SolbeRix.Library.BLL;
using SolbeRix.Library.Entity;
using Xunit;

namespace SolbeRix.Tests
{
    /// <summary>Adding and switching on mail accounts, the job folder of a fetched résumé, the shipped mail template.</summary>
    [Collection("WinForms")]
    public class AccountFetchJobsTests
    {
        const string Host = "127.0.0.1";
        const string User = "hr@localhost";

        /// <summary>
        /// Shared answer for dialogs: any form whose type name contains "MessageBox" is confirmed
        /// with OK and every other form is left alone, which is why the callbacks below call it
        /// last, after handling their own forms.
        /// </summary>
        static void Answer(Form form)
        {
            if (form.GetType().Name.Contains("MessageBox"))
                form.DialogResult = DialogResult.OK;
        }

        [Fact]
        public void AddedAccountIsKeptAndOnlySwitchedOnMailboxesAreFetchedIntoTheirJobFolder()
        {
            MelsatixMail window = MainWindowTests.Open();
            // as the first-start wizard leaves a mailbox of a domain it doesn't know: not fetched
            CommUtil.Data.AccountCollection.Add(new AccountEntity
            {
                AccountId = 93, EmailType = 0, IsEnable = false, DisplayName = User, Username = User, Password = "secret",
                POP3Address = Host, POP3Port = 11110
            });
            // The snapshot is taken before the résumé mail is sent, so the CleanMailbox call in
            // finally deletes exactly the mails that arrived afterwards, including the résumé if
            // the fetch left it on the server.
            HashSet<string> mails = CommunicationJobsTests.MailboxUids();
            // The job title in this subject, 测试工程师(上海), is the folder name looked up after the
            // fetch.
            string subject = "(Zhaopin.com) 应聘 测试工程师(上海)-周雅琴";
            MimeMessage mail = new MimeMessage();
            mail.From.Add(new MailboxAddress("智联招聘", "noreply@zhaopin.com"));
            mail.To.Add(new MailboxAddress("HR", User));
            mail.Subject = subject;
            mail.Body = new TextPart("html") { Text = "<html><body><p>周雅琴</p><p>女 | 未婚 | 1992年03月生 | 现居住地：上海 | 3年工作经验 | 本科</p><p>手机：139 0000 7777</p></body></html>" };
            using (SmtpClient smtp = new SmtpClient())
            {
                // The mail is sent without TLS and authenticated as the same user, so it lands in
                // the mailbox the accounts read over POP3.
                smtp.Connect(Host, 12525, SecureSocketOptions.None);
                smtp.Authenticate(User, "secret");
                smtp.Send(mail);
                smtp.Disconnect(true);
            }
            try
            {
                // 添加 adds a mailbox (fetched by default); then 是否收取 is switched off for it and on for hr@localhost
                Ui.Click(window, "barButtonItem_邮箱帐户设置", form =>
                {
                    if (form is POP3Account)
                    {
                        ListView list = Ui.Field<ListView>(form, "listAccount");
                        // The new-account button is expected to open FrmCreateAccount, which is
                        // answered by the other branch of this same callback; once that returns,
                        // the list holds the new account as well.
                        Ui.Field<Button>(form, "btnNew").PerformClick();
                        foreach (ListViewItem item in list.Items)
                        {
                            // Each item is selected before chkEnable is set, so the checkbox
                            // applies to that item. This gives true for hr@localhost and false for
                            // every other item, here hr2@localhost, matching the dictionary
                            // asserted after the fetch.
                            item.Selected = true;
                            Ui.Field<CheckBox>(form, "chkEnable").Checked = ((AccountEntity)item.Tag).DisplayName == User;
                        }
                        form.Close();
                    }
                    else if (form is FrmCreateAccount)
                    {
                        foreach (string field in new[] { "tbEmailAddress", "tbPOP3Address", "tbSMTPAddress", "tbUsername", "tbPassword" })
                            Ui.Field<Control>(form, field).Text = field == "tbEmailAddress" ? "hr2@localhost" : field.EndsWith("Address") ? Host : "hr2";
                        Ui.Field<Button>(form, "btnCreate").PerformClick();
                    }
                    // Runs for every form opened during the click, so message boxes raised by
                    // either dialog are confirmed too.
                    Answer(form);
                });
                // fetched from another folder, so the new résumé stays unread
                MainWindowTests.Focus(window, "未分类简历");
                Ui.Run(() =>
                {
                    Ui.Field<BarItem>(window, "barButtonItem_获取简历1").PerformClick();
                    Ui.Pump(300);
                    // After the first 300 ms, this waits at most 100 × 100 ms = 10 s for every
                    // FrmLoading window to close, then goes on whether or not they have closed.
                    for (int i = 0; i < 100 && Application.OpenForms.OfType<FrmLoading>().Any(); i++)
                        Ui.Pump(100);
                }, Answer);

                // the résumé of the new job gets its own folder, with its count
                DevExpress.XtraTreeList.Nodes.TreeListNode node = window.treeList_Folder.FindNodeByFieldValue(JOBTREE.Name, "测试工程师(上海)");
                Assert.NotNull(node);
                // The node text is the job name followed by its résumé count, here 1 for the
                // single fetched mail.
                Assert.Equal("测试工程师(上海)(1)", node.GetDisplayText(0));
                // both accounts and their switches are in the data file the fetch saved
                Dictionary<string, bool> saved = DataBLL.Load().AccountCollection.Cast<AccountEntity>().ToDictionary(a => a.DisplayName, a => a.IsEnable);
                Assert.Equal(new Dictionary<string, bool> { { User, true }, { "hr2@localhost", false } }, saved);
                // Any form opened while the window closes is simply closed.
                Ui.Run(window.Close, form => form.Close());
            }
            finally
            {
                CommunicationJobsTests.CleanMailbox(mails);
            }
        }

        [Fact]
        public void ShippedMailTemplateBreaksItsLinesInTheSentMail()
        {
            MelsatixMail window = MainWindowTests.Open();
            // A default sending account on the local SMTP port with server authentication, used by
            // the composer to send the template mail.
            CommUtil.Data.AccountCollection.Add(new AccountEntity
            {
                AccountId = 94, EmailType = 1, IsDefault = true, DisplayName = User, Username = User, Password = "secret",
                SMTPAddress = Host, SMTPPort = 12525, IsMyServerAuthentication = true
            });
            // the first start loads the shipped templates (from a copy not yet loaded, so the shipped file stays as it is)
            string shipped = CommUtil.TempleteXML;
            string copy = Path.GetTempFileName();
            // The copy replaces every value="false" in the shipped text with value="true"; the
            // shipped file itself is only read.
            File.WriteAllText(copy, File.ReadAllText(shipped).Replace("value=\"false\"", "value=\"true\""));
            // Records the highest existing TemplateId, or 0 when there are no templates. The
            // templates created by this load are then exactly those with a larger id, which is how
            // the composer picks the fresh one and how finally deletes them.
            int last = TemplateBLL.Singleton.Select(new TemplateEntity()).Cast<TemplateEntity>().Select(t => t.TemplateId).DefaultIfEmpty(0).Max();
            CommUtil.TempleteXML = copy;
            // A subject that is unique to this run.
            string subject = "模板" + Guid.NewGuid().ToString("N");
            HashSet<string> mails = CommunicationJobsTests.MailboxUids();
            try
            {
                // Reads the file named by CommUtil.TempleteXML, which now points at the copy.
                CommUtil.LoadDefaultTemplate();
                Ui.Click(window, "barButtonItem_新建邮件", form =>
                {
                    if (form is FrmMailSendMes)
                    {
                        ComboBox templates = Ui.Field<ComboBox>(form, "cmbTemplate");
                        // Single throws unless the load produced exactly one new template named
                        // 面试通知(邮件).
                        templates.SelectedItem = templates.Items.Cast<TemplateEntity>().Single(t => t.TemplateName == "面试通知(邮件)" && t.TemplateId > last);
                        Ui.Field<Control>(form, "txtTo").Text = User;
                        Ui.Field<Control>(form, "txtSubject").Text = subject;
                        Ui.Field<Button>(form, "btnSend").PerformClick();
                    }
                    Answer(form);
                });
                // Exactly one new mail must have arrived; CleanMailbox returns it and deletes it
                // from the server.
                string html = Assert.Single(CommunicationJobsTests.CleanMailbox(mails)).HtmlBody;
                // The template's line break must appear as a literal <br/> tag between 您好： and
                // 感谢您应聘, with any whitespace allowed around it, and the next assertion rules out
                // an escaped tag.
                Assert.Matches("您好：\\s*<br/>\\s*感谢您应聘", html);
                Assert.DoesNotContain("&lt;", html);
                Ui.Run(window.Close, form => form.Close());
            }
            finally
            {
                // Restores the template path and removes both the copy and every template numbered
                // above the recorded maximum, even when an assertion has failed.
                CommUtil.TempleteXML = shipped;
                File.Delete(copy);
                TemplateBLL.Singleton.Select(new TemplateEntity()).Cast<TemplateEntity>().Where(t => t.TemplateId > last).ToList().ForEach(t => TemplateBLL.Singleton.Delete(t));
            }
        }
    }
}
