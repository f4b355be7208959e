/*
 * Runs LumisoftHelper's fetch and account-test jobs, and the composer's send step, against local
 * POP3 and SMTP servers, and checks the results through MailKit. Each test first resets the shared
 * mailbox with Mailbox, which deletes every message over POP3 and then delivers fresh ones over
 * SMTP, so one test's mail never leaks into the next. Receive and Test turn the helper's
 * asynchronous Begin calls into blocking ones: they wait on a ManualResetEvent that the completion
 * event sets. Receive collects what OnProcess, OnCompleted and OnError report into a Run, and the
 * assertions compare that with what Mails and Subjects read back from the server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LumiSoft.Net.SMTP.Client;
using MailKit.Net.Pop3;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;
using SolbeRix.Helper;
using SolbeRix.Library.BLL;
using SolbeRix.Library.Entity;
using Xunit;

namespace SolbeRix.Tests
{
    /// <summary>
    /// Mail jobs of LumisoftHelper against the local servers that scripts/mail-servers.sh starts
    /// (POP3 127.0.0.1:11110, SMTP 127.0.0.1:12525, hr@localhost / secret); .ci/run starts them.
    /// The tests share the one mailbox, so they stay in this one class and run one after another.
    /// </summary>
    [Collection("Mail")]
    public class MailTests
    {
        /// <summary>
        /// Application base directory; a fetch saves each résumé's original mail under its
        /// db\original_message folder, which the first test reads back from here.
        /// </summary>
        static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;

        const string Host = "127.0.0.1";
        const string User = "hr@localhost";
        const string Password = "secret";

        /// <summary>
        /// Composite format: {0} takes the candidate's name and {1} the mobile number. The first
        /// test checks that the fetch parses both back into ResumeEntity.Name and Mobile, and that
        /// the work-history cell survives in the saved HTML.
        /// </summary>
        const string HtmlResume = "<html><body><table>"
            + "<tr><td>{0} | 男 | 30岁（1988年6月1日） | 5年以上工作经验</td></tr>"
            + "<tr><td>居住地：</td><td>南京</td><td>电话：</td><td>{1}（手机）</td></tr>"
            + "<tr><td>职位：</td><td>销售经理</td><td>学历：</td><td>大专</td></tr>"
            + "<tr><td>工作经验</td></tr><tr><td>2010/7--至今：某贸易公司</td></tr></table></body></html>";

        /// <summary>
        /// xUnit makes a new instance for every test, so this check runs before each one.
        /// </summary>
        public MailTests()
        {
            // Errors go to the error service; it must be the local stand-in, never the maker's address.
            if (!new Uri(Log.errorHandler.Url).IsLoopback)
            {
                Log.errorHandler.Url = "http://127.0.0.1:9/";
            }
        }

        /// <summary>
        /// Builds an enabled account with authentication for the local servers. The id lets each
        /// test use accounts of its own, and the password parameter lets a test pass a wrong one.
        /// </summary>
        static AccountEntity Account(int id, string password)
        {
            return new AccountEntity
            {
                AccountId = id, EmailType = 0, IsEnable = true, DisplayName = User, Username = User, Password = password,
                POP3Address = Host, POP3Port = 11110, SMTPAddress = Host, SMTPPort = 12525, IsAuthentication = true
            };
        }

        /// <summary>Empties the mailbox, then delivers the given mails into it through the SMTP server.</summary>
        static void Mailbox(params MimeMessage[] mails)
        {
            using (Pop3Client pop = new Pop3Client())
            {
                pop.Connect(Host, 11110, SecureSocketOptions.None);
                pop.Authenticate(User, Password);
                // Marked messages keep their index until the session ends, so Count stays fixed
                // and indexes 0 to Count-1 reach each message.
                for (int i = 0; i < pop.Count; i++)
                {
                    pop.DeleteMessage(i);
                }
                // POP3 deletions only take effect when Disconnect(true) sends QUIT, so the box is
                // empty before the SMTP delivery starts.
                pop.Disconnect(true);
            }
            using (SmtpClient smtp = new SmtpClient())
            {
                smtp.Connect(Host, 12525, SecureSocketOptions.None);
                smtp.Authenticate(User, Password);
                // With no mails given, nothing is sent and the box stays empty, as the
                // empty-mailbox, SMTP and composer tests need.
                foreach (MimeMessage mail in mails)
                {
                    smtp.Send(mail);
                }
                smtp.Disconnect(true);
            }
        }

        /// <summary>
        /// Reads every message and marks none for deletion, so the QUIT at the end leaves the
        /// mailbox as it was.
        /// </summary>
        static List<MimeMessage> Mails()
        {
            List<MimeMessage> mails = new List<MimeMessage>();
            using (Pop3Client pop = new Pop3Client())
            {
                pop.Connect(Host, 11110, SecureSocketOptions.None);
                pop.Authenticate(User, Password);
                for (int i = 0; i < pop.Count; i++)
                {
                    mails.Add(pop.GetMessage(i));
                }
                pop.Disconnect(true);
            }
            return mails;
        }

        /// <summary>
        /// Lets tests check which mails are still on the server after a fetch or a send.
        /// </summary>
        static List<string> Subjects()
        {
            return Mails().ConvertAll(m => m.Subject);
        }

        /// <summary>A 51job résumé mail with an HTML body and one attachment.</summary>
        static MimeMessage Resume(string name, string mobile)
        {
            // Tests use this builder for mail that the fetch counts as a résumé and Notice for
            // mail it reports by subject in NotResumes, so a mailbox can hold both kinds.
            MimeMessage mail = new MimeMessage();
            mail.From.Add(new MailboxAddress("前程无忧", "resume@51job.com"));
            mail.To.Add(new MailboxAddress("HR", User));
            mail.Subject = "51job.com－申请贵公司销售经理－" + name;
            BodyBuilder body = new BodyBuilder() { HtmlBody = string.Format(HtmlResume, name, mobile) };
            // The fetch stores attachments in a folder named like the saved HTML, and the first
            // test reads this text back from cv.txt there.
            body.Attachments.Add("cv.txt", Encoding.UTF8.GetBytes("attached cv of " + name));
            mail.Body = body.ToMessageBody();
            return mail;
        }

        /// <summary>
        /// A plain-text mail with no attachment. Its subject is what the tests expect in NotResumes
        /// and, after a fetch with delete, as the only subject left.
        /// </summary>
        static MimeMessage Notice()
        {
            MimeMessage mail = new MimeMessage();
            mail.From.Add(new MailboxAddress("行政部", "office@localhost"));
            mail.To.Add(new MailboxAddress("HR", User));
            mail.Subject = "午餐通知";
            mail.Body = new TextPart("plain") { Text = "今天中午十二点在三楼用餐。" };
            return mail;
        }

        /// <summary>
        /// Results of one fetch: Resumes and InboxAccounts grow in step, with one account id per
        /// résumé. NotResumes holds the subjects of the other mail, and Completed holds the
        /// OnCompleted arguments.
        /// </summary>
        class Run
        {
            public ResumeEventEx Completed;
            public List<ResumeEntity> Resumes = new List<ResumeEntity>();
            public List<int> InboxAccounts = new List<int>();
            public List<string> NotResumes = new List<string>();
            public List<string> Errors = new List<string>();
        }

        /// <summary>Fetches through BeginReceive, as the progress window starts it, and waits for OnCompleted.</summary>
        static Run Receive(LumisoftHelper helper, params AccountEntity[] accounts)
        {
            Run run = new Run();
            ManualResetEvent done = new ManualResetEvent(false);
            // Both lists skip entries that Contains already finds, so a repeated report of the
            // same résumé or subject is counted once. A report with neither a résumé nor a subject
            // is dropped.
            EventHandler<ResumeEventEx> process = (s, e) =>
            {
                if (e.ResumeEntity != null && !run.Resumes.Contains(e.ResumeEntity))
                {
                    run.Resumes.Add(e.ResumeEntity);
                    run.InboxAccounts.Add(e.InboxEntity.AccountId);
                }
                else if (e.ResumeEntity == null && e.Subject != null && !run.NotResumes.Contains(e.Subject))
                {
                    run.NotResumes.Add(e.Subject);
                }
            };
            // Only the completion handler sets done, so the wait ends on completion even when
            // OnError has fired for an account.
            EventHandler<ResumeEventEx> completed = (s, e) => { run.Completed = e; done.Set(); };
            EventHandler<ErrorEvent> error = (s, e) => run.Errors.Add(e.ErrorMessage);
            helper.OnProcess += process;
            helper.OnCompleted += completed;
            helper.OnError += error;
            // Accounts go into the collection in the order given, which is the order the tests
            // expect in InboxAccounts.
            AccountCollection collection = new AccountCollection();
            foreach (AccountEntity account in accounts)
            {
                collection.Add(account);
            }
            helper.BeginReceive(collection);
            // A timeout fails the test here after two minutes instead of hanging it. The handlers
            // are then left attached.
            Assert.True(done.WaitOne(120000));
            // The first test reuses one helper for two fetches. Without detaching, the first Run
            // would also collect the second fetch's events.
            helper.OnProcess -= process;
            helper.OnCompleted -= completed;
            helper.OnError -= error;
            return run;
        }

        /// <summary>
        /// Same wait pattern for the account tests: begin starts one test on a fresh helper, and
        /// the method returns the TestResult passed to OnTestCompleted, or the test fails after 60
        /// seconds.
        /// </summary>
        static TestResult Test(Action<LumisoftHelper> begin)
        {
            LumisoftHelper helper = new LumisoftHelper(null);
            TestResult result = null;
            ManualResetEvent done = new ManualResetEvent(false);
            helper.OnTestCompleted += (s, e) => { result = e; done.Set(); };
            begin(helper);
            Assert.True(done.WaitOne(60000));
            return result;
        }

        [Fact]
        public void FetchStoresResumesOnceCountsEachAccountAndLeavesOtherMail()
        {
            // Two résumés around one notice, so each account sees three mails.
            Mailbox(Resume("钱一", "13700001111"), Notice(), Resume("孙二", "13700002222"));
            LumisoftHelper helper = new LumisoftHelper(null);
            AccountEntity first = Account(21, Password);
            AccountEntity second = Account(22, Password);

            Run run = Receive(helper, first, second);

            // Both accounts read the same mailbox: two résumés each, three mails each.
            Assert.Empty(run.Errors);
            // The second account fetches the same résumés again because each AccountEntity keeps
            // its own UID list.
            Assert.Equal(4, run.Completed.ReceivedNumber);
            Assert.Equal(6, run.Completed.Total);
            Assert.Equal(new[] { 21, 21, 22, 22 }, run.InboxAccounts.ToArray());
            Assert.Equal(new[] { "午餐通知" }, run.NotResumes.ToArray());
            // The first résumé delivered, read by account 21, so it carries the first name and
            // mobile put into HtmlResume.
            ResumeEntity resume = run.Resumes[0];
            Assert.Equal("钱一", resume.Name);
            Assert.Equal("13700001111", resume.Mobile);
            Assert.True(ResumeBLL.Singleton.Exists(resume.ResumeId.ToString()));
            // The saved copy is named after the parsed name and the résumé id under Base; the body
            // goes to the .html file and attachments to a folder of the same name.
            string original = string.Format("{0}db\\original_message\\{1}({2})", Base, resume.Name, resume.ResumeId);
            Assert.Contains("某贸易公司", File.ReadAllText(original + ".html", Encoding.Default));
            Assert.Equal("attached cv of 钱一", File.ReadAllText(original + "\\cv.txt"));
            // All three UIDs are recorded, the notice's included, which is why the second fetch
            // finds nothing new for this account.
            Assert.Equal(3, first.UID.Count);

            // Mail already fetched, résumé or not, is not fetched again.
            Run again = Receive(helper, first, second);
            Assert.Equal(0, again.Completed.ReceivedNumber);
            Assert.Equal(0, again.Completed.Total);
            Assert.Empty(again.Resumes);
            // Account never sets IsMarkDelete, so both fetches leave all three mails on the
            // server.
            Assert.Equal(3, Subjects().Count);
        }

        [Fact]
        public void FetchWithDeleteRemovesTheResumesFromTheMailbox()
        {
            Mailbox(Resume("李三", "13700003333"), Notice());
            AccountEntity account = Account(23, Password);
            // With delete set, fetched résumés are removed from the server and the notice stays,
            // so its subject is the only one left.
            account.IsMarkDelete = true;

            Run run = Receive(new LumisoftHelper(null), account);

            Assert.Equal(1, run.Completed.ReceivedNumber);
            Assert.Equal(new[] { "午餐通知" }, Subjects().ToArray());
        }

        [Fact]
        public void WrongPasswordEndsInOnErrorAndTheOtherAccountsStillRun()
        {
            Mailbox(Resume("周四", "13700004444"));

            // The wrong password fails at login with exactly one OnError. The fetch still moves on
            // to the second account, which alone delivers the résumé.
            Run run = Receive(new LumisoftHelper(null), Account(24, "wrong"), Account(25, Password));

            Assert.Single(run.Errors);
            Assert.Equal(1, run.Completed.ReceivedNumber);
            Assert.Equal(new[] { 25 }, run.InboxAccounts.ToArray());
        }

        [Fact]
        public void EmptyMailboxFetchesNothingAndItsAccountTestSucceeds()
        {
            Mailbox();

            Run run = Receive(new LumisoftHelper(null), Account(26, Password));
            // Test makes its own helper, so this POP3 check is separate from the fetch above.
            TestResult pop3 = Test(h => h.BeginTestPOP3(Account(26, Password)));

            Assert.Empty(run.Errors);
            Assert.Equal(0, run.Completed.ReceivedNumber);
            Assert.Equal(0, run.Completed.Total);
            Assert.Equal(TestType.POP3Test, pop3.Type);
            Assert.True(pop3.Result);
        }

        [Fact]
        public void AccountTestsSucceedOnTheLocalServersAndFailOnAWrongPassword()
        {
            Mailbox(Notice());

            // Each check runs on its own fresh helper and finishes before the next one starts.
            TestResult pop3Server = Test(h => h.BeginTestPOP3Server(Account(27, Password)));
            TestResult smtpServer = Test(h => h.BeginTestSMTPServer(Account(27, Password)));
            TestResult pop3 = Test(h => h.BeginTestPOP3(Account(27, Password)));
            TestResult badPop3 = Test(h => h.BeginTestPOP3(Account(27, "wrong")));
            TestResult badSmtp = Test(h => h.BeginTestSMTP(Account(27, "wrong")));

            // Type tells which check ran: Server for the POP3 server check and SMTPWizard for the
            // SMTP one. ServerResult reports that the server was reached.
            Assert.Equal(TestType.Server, pop3Server.Type);
            Assert.True(pop3Server.ServerResult);
            Assert.Equal(TestType.SMTPWizard, smtpServer.Type);
            Assert.True(smtpServer.ServerResult);
            Assert.True(pop3.Result);
            Assert.False(badPop3.Result);
            // A wrong password still reaches the server, so ServerResult stays true while Result
            // is false and Message explains the failure.
            Assert.True(badPop3.ServerResult);
            Assert.False(string.IsNullOrEmpty(badPop3.Message));
            Assert.Equal(TestType.SMTPTest, badSmtp.Type);
            Assert.False(badSmtp.Result);
        }

        [Fact]
        public void SmtpTestSendsAMailThatArrivesInTheMailbox()
        {
            Mailbox();

            TestResult smtp = Test(h => h.BeginTestSMTP(Account(28, Password)));

            Assert.Equal(TestType.SMTPTest, smtp.Type);
            Assert.True(smtp.Result, smtp.Message);
            // Because the box was emptied first, the SMTP test's mail is the only message in it.
            Assert.Equal(new[] { "测试邮件" }, Subjects().ToArray());
        }

        [Fact]
        public void ComposerSendsAnHtmlMailWithAnAttachmentToSeveralRecipients()
        {
            Mailbox();
            // A GUID keeps each run's temporary file name distinct. The name also has non-ASCII
            // characters, and it is checked against the attachment's FileName below.
            string file = Path.Combine(Path.GetTempPath(), "面试须知-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(file, "请带身份证。");
            AccountEntity account = Account(29, Password);
            List<MailboxAddress> to = new List<MailboxAddress>() { new MailboxAddress("HR", User), new MailboxAddress("经理", "boss@localhost") };

            // The composer's own send step, as its send button runs it for a forwarded résumé.
            using (FrmMailSendMes form = new FrmMailSendMes(MailType.转发简历))
            using (SMTP_Client smtp = new SMTP_Client())
            {
                ((TextBox)typeof(FrmMailSendMes).GetField("txtSubject", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = "转发简历：钱一";
                ((TextBox)typeof(FrmMailSendMes).GetField("txtBody", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = "请查看附件。";
                // The subject and body text boxes are private fields, so they were set through
                // reflection above. Attachments is public and takes file paths.
                form.Attachments = new List<string>() { file };
                // Send expects a client that is already connected and logged in, so the test opens
                // the LumiSoft client itself and disconnects it afterwards.
                smtp.Connect(account.SMTPAddress, account.SMTPPort, account.IsSMTPUsingSSL);
                smtp.Authenticate(account.Username, account.Password);
                // Send is private; it gets the open client, the account, the To list, and null for
                // its last two arguments.
                typeof(FrmMailSendMes).GetMethod("Send", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { smtp, account, to, null, null });
                smtp.Disconnect();
            }

            // The two recipients share one message: the box holds a single mail whose To list has
            // both addresses in the order given.
            MimeMessage mail = Assert.Single(Mails());
            Assert.Equal("转发简历：钱一", mail.Subject);
            // The text typed into the body box ends up in the HTML part.
            Assert.Contains("请查看附件。", mail.HtmlBody);
            Assert.Equal(new[] { User, "boss@localhost" }, new[] { ((MailboxAddress)mail.To[0]).Address, ((MailboxAddress)mail.To[1]).Address });
            MimePart attachment = (MimePart)Assert.Single(mail.Attachments);
            Assert.Equal(Path.GetFileName(file), attachment.FileName);
        }
    }
}
