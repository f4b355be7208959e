/*
 * Runs the résumé import, mail conversion, export, tag allocation, error logging and server-test
 * helpers end to end. The files live in fresh temporary directories, and the stored data sits
 * under the application base directory. Import wraps the asynchronous BeginImport. OnProcess
 * collects each résumé as it is produced, and OnCompleted hands over the totals and releases the
 * event the test blocks on. Originals are expected under db\original_message\Name(ResumeId)\ and
 * exports under Name(ResumeId). The constructor keeps the error handler's Url on loopback, so the
 * Log.Error calls made here go nowhere else.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using LumiSoft.Net.Mail;
using SolbeRix.Helper;
using SolbeRix.Library.BLL;
using SolbeRix.Library.Entity;
using Xunit;

namespace SolbeRix.Tests
{
    public class HelperTests
    {
        /// <summary>
        /// The stored-file and log paths below are built by formatting names straight onto this
        /// directory.
        /// </summary>
        static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Plain-text résumé made of label：value lines with full-width colons. The test expects
        /// name, gender, mobile, school and degree to be read from it.
        /// </summary>
        const string TextResume = "中华英才网\r\n姓名：周八\r\n性别：女\r\n出生日期：1991/3/9\r\n现所在地：杭州\r\n"
            + "最高学历：本科\r\n毕业学校：浙江大学\r\n所学专业：会计\r\n工作年限：三年\r\n"
            + "手机号码：13900008888\r\n电子邮件：zhouba@example.com\r\n应聘职位：会计\r\n工作经验\r\n2014-2018 某会计师事务所";

        /// <summary>
        /// HTML mail body whose first cell packs name, gender, age and experience together. Its
        /// work-history text is searched for again in the exported file.
        /// </summary>
        const string HtmlResume = "<html><head><meta charset=\"utf-8\"></head><body><table>"
            + "<tr><td>吴九 | 男 | 30岁（1988年6月1日） | 5年以上工作经验</td></tr>"
            + "<tr><td>居住地：</td><td>南京</td><td>电话：</td><td>13700009999（手机）</td></tr>"
            + "<tr><td>E-mail：</td><td>wujiu@example.com</td></tr>"
            + "<tr><td>职位：</td><td>销售经理</td><td>学历：</td><td>大专</td></tr>"
            + "<tr><td>工作经验</td></tr><tr><td>2010/7--至今：某贸易公司</td></tr></table></body></html>";

        /// <summary>
        /// Declares gb2312 in its meta tag and is written to disk as code page 936 bytes. Importing
        /// it correctly therefore depends on the declared charset, not on UTF-8.
        /// </summary>
        const string HtmlFile = "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=gb2312\"></head><body><table>"
            + "<tr><td>姓名：</td><td>吴九</td><td>性别：</td><td>男</td></tr>"
            + "<tr><td>居住地：</td><td>南京</td><td>手机：</td><td>13700009999</td></tr>"
            + "<tr><td>学历：</td><td>大专</td><td>电子邮件：</td><td>wujiu@example.com</td></tr></table></body></html>";

        public HelperTests()
        {
            // Errors go to the error service; it must be the local stand-in, never the maker's address.
            if (!new Uri(Log.errorHandler.Url).IsLoopback)
            {
                // Port 9 on the loopback address.
                Log.errorHandler.Url = "http://127.0.0.1:9/";
            }
        }

        static string Dir()
        {
            // A new GUID-named directory on every call keeps the tests from seeing each other's
            // files.
            string dir = Path.Combine(Path.GetTempPath(), "helpertests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Imports the files through ImportResumeHelper.BeginImport and waits for OnCompleted.</summary>
        static ResumeEventEx Import(List<ResumeEntity> resumes, params string[] files)
        {
            ImportResumeHelper helper = new ImportResumeHelper();
            ResumeEventEx result = null;
            ManualResetEvent done = new ManualResetEvent(false);
            // Résumés are collected in the order the helper processes the files. A null entity is
            // skipped, so a file that produced no résumé leaves nothing in the list.
            helper.OnProcess += (s, e) => { if (e.ResumeEntity != null) resumes.Add(e.ResumeEntity); };
            helper.OnCompleted += (s, e) => { result = e; done.Set(); };
            // A null return is what the test treats as the import having started.
            Assert.Null(helper.BeginImport(ChooseType.LocalChoose, files, "会计"));
            // Waits at most 60 seconds, so a completion event that never arrives fails the test
            // instead of hanging it.
            Assert.True(done.WaitOne(60000));
            return result;
        }

        static string Original(ResumeEntity r, string file)
        {
            // Expected location of the stored copy: the base directory, then db\original_message\,
            // then Name(ResumeId)\, then the original file name.
            return string.Format("{0}db\\original_message\\{1}({2})\\{3}", Base, r.Name, r.ResumeId, Path.GetFileName(file));
        }

        [Fact]
        public void ImportStoresTextAndHtmlResumesInTheirEncodings()
        {
            string dir = Dir();
            string text = Path.Combine(dir, "周八.txt");
            string html = Path.Combine(dir, "吴九.htm");
            // UTF-8 without a BOM for the text file. Combined with the 936-encoded HTML file, this
            // covers two encodings in one import.
            File.WriteAllText(text, TextResume, new UTF8Encoding(false));
            File.WriteAllBytes(html, Encoding.GetEncoding(936).GetBytes(HtmlFile));

            List<ResumeEntity> resumes = new List<ResumeEntity>();
            ResumeEventEx result = Import(resumes, text, html);

            // ReceivedNumber counts both files, and the collected résumés arrive in the order the
            // files were passed.
            Assert.Equal(2, result.ReceivedNumber);
            Assert.Equal(2, resumes.Count);
            Assert.Equal("周八", resumes[0].Name);
            Assert.Equal("女", resumes[0].Gender);
            Assert.Equal("13900008888", resumes[0].Mobile);
            Assert.Equal("浙江大学", resumes[0].SchoolName);
            Assert.Equal("本科", resumes[0].Degree);
            Assert.Equal("吴九", resumes[1].Name);
            Assert.Equal("13700009999", resumes[1].Mobile);
            Assert.Equal("南京", resumes[1].CurrCity);
            // The HTML file's résumé title comes out equal to the candidate's name.
            Assert.Equal("吴九", resumes[1].ResumeTilte);
            foreach (ResumeEntity r in resumes)
            {
                // Each imported résumé must also have been persisted.
                Assert.True(ResumeBLL.Singleton.Exists(r.ResumeId.ToString()));
            }
            Assert.True(File.Exists(Original(resumes[0], text)));
            Assert.True(File.Exists(Original(resumes[1], html)));
        }

        [Fact]
        public void BadFileAmongGoodOnesLeavesTheOthersImportedAndCounted()
        {
            string dir = Dir();
            string first = Path.Combine(dir, "a.txt");
            string second = Path.Combine(dir, "b.txt");
            // Encoding.Unicode writes UTF-16 with a BOM, and Encoding.UTF8 below writes UTF-8 with
            // a BOM. The two good files therefore differ in encoding as well as in content.
            File.WriteAllText(first, TextResume, Encoding.Unicode);
            File.WriteAllText(second, TextResume.Replace("周八", "郑十").Replace("13900008888", "13900007777"), Encoding.UTF8);

            List<ResumeEntity> resumes = new List<ResumeEntity>();
            // A missing file sits between the two good ones. It is not counted, and the file after
            // it is still imported and stored.
            ResumeEventEx result = Import(resumes, first, Path.Combine(dir, "missing.txt"), second);

            Assert.Equal(2, result.ReceivedNumber);
            Assert.Equal(new[] { "周八", "郑十" }, new[] { resumes[0].Name, resumes[1].Name });
            Assert.True(File.Exists(Original(resumes[1], second)));
        }

        [Fact]
        public void MailResumeIsStoredAndExportCopiesEachResumesFiles()
        {
            // The subject is RFC 2047 base64 UTF-8, the HTML body is base64, and a plain-text
            // attachment follows. Every non-ASCII character is encoded, so ASCII bytes are enough
            // to carry the whole message.
            string mail = "From: \"前程无忧\" <resume@51job.com>\r\nTo: hr@example.com\r\n"
                + "Subject: =?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes("51job.com－申请贵公司销售经理－吴九")) + "?=\r\n"
                + "Date: Mon, 2 Mar 2015 10:00:00 +0800\r\nMIME-Version: 1.0\r\n"
                + "Content-Type: multipart/mixed; boundary=\"b1\"\r\n\r\n"
                + "--b1\r\nContent-Type: text/html; charset=utf-8\r\nContent-Transfer-Encoding: base64\r\n\r\n"
                + Convert.ToBase64String(Encoding.UTF8.GetBytes(HtmlResume)) + "\r\n"
                + "--b1\r\nContent-Type: text/plain; name=\"cv.txt\"\r\nContent-Disposition: attachment; filename=\"cv.txt\"\r\n\r\n"
                + "attached cv\r\n--b1--\r\n";
            Mail_Message message = Mail_Message.ParseFromByte(Encoding.ASCII.GetBytes(mail));
            ResumeEntityHelper helper = new ResumeEntityHelper(new AccountEntity { AccountId = 3 });

            // Converting the message first stores an inbox record. ConvertResume then builds the
            // résumé from that record plus the message, taking the name from the mail and the
            // source from the From display name.
            InboxEntity inbox = helper.ConvertInboxEntityEx(message);
            Assert.True(InboxBLL.Singleton.Exists(inbox.InboxId.ToString()));
            ResumeEntity fromMail = helper.ConvertResume(inbox, message);
            Assert.Equal("吴九", fromMail.Name);
            Assert.Equal("前程无忧", fromMail.SourceName);
            Assert.True(ResumeBLL.Singleton.Exists(fromMail.ResumeId.ToString()));

            string dir = Dir();
            string text = Path.Combine(dir, "周八.txt");
            File.WriteAllText(text, TextResume);
            List<ResumeEntity> imported = new List<ResumeEntity>();
            // A second résumé comes from a local file, so a single export covers both a mail
            // résumé and an imported one.
            Import(imported, text);

            string dest = Dir();
            ExportHelper export = new ExportHelper(null, dest);
            ExportHelper.ExportEventEx result = null;
            ManualResetEvent done = new ManualResetEvent(false);
            export.OnCompleted += (s, e) => { result = e; done.Set(); };
            ResumeCollection coll = new ResumeCollection();
            coll.Add(fromMail);
            coll.Add(imported[0]);
            // Runs asynchronously. Completion is reported through OnCompleted, which releases the
            // wait below.
            export.BeginExport(coll);
            Assert.True(done.WaitOne(60000));

            Assert.Equal(2, result.ExportedCount);
            string mailName = string.Format("吴九({0})", fromMail.ResumeId);
            // The mail résumé is exported as Name(ResumeId).html holding the body, read back with
            // the system default encoding. Its attachment goes into a folder of the same name.
            Assert.Contains("某贸易公司", File.ReadAllText(Path.Combine(dest, mailName + ".html"), Encoding.Default));
            Assert.Equal("attached cv", File.ReadAllText(Path.Combine(dest, mailName, "cv.txt")).Trim());
            // The imported résumé's folder holds the original file under its own name.
            Assert.True(File.Exists(Path.Combine(dest, string.Format("周八({0})", imported[0].ResumeId), "周八.txt")));
        }

        [Fact]
        public void TagHelperHandsOutUnusedTags()
        {
            TagHelper tags = new TagHelper();
            // Loads the tags before any are handed out.
            tags.GetTagDictionary();
            // Trace: tags 0 and 1 are handed out. Freeing 0 makes it the next one returned. After
            // that 2 through 6 follow, and with all seven in use the call returns -1.
            Assert.Equal(0, tags.GetUnUseTag());
            Assert.Equal(1, tags.GetUnUseTag());
            tags.SetTagStatus(0, false);
            Assert.Equal(0, tags.GetUnUseTag());
            for (int i = 2; i < 7; i++)
            {
                Assert.Equal(i, tags.GetUnUseTag());
            }
            Assert.Equal(-1, tags.GetUnUseTag());
        }

        [Fact]
        public void ErrorKeepsALocalRecord()
        {
            string message = "本地记录 " + Guid.NewGuid();
            // A fresh GUID in the message ties the check below to this single call.
            Log.Error(new InvalidOperationException(message));

            // The local log is one file per day, named bug plus yyyyMMdd.
            string file = string.Format("{0}log\\bug{1}.log", Base, DateTime.Now.ToString("yyyyMMdd"));
            Assert.Contains(message, File.ReadAllText(file, Encoding.Default));
        }

        [Fact]
        public void TestTypeSetByTheHelperIsTheOneTheWizardsTest()
        {
            // LumisoftHelper names the result after its test method; the account wizards test other names.
            LumisoftHelper helper = new LumisoftHelper(null);
            List<TestType> types = new List<TestType>();
            // An AutoResetEvent resets after each wait, so one event serves both server tests one
            // after the other.
            AutoResetEvent done = new AutoResetEvent(false);
            helper.OnTestCompleted += (s, e) => { types.Add(e.Type); done.Set(); };
            // A null argument still ends in OnTestCompleted, which is what the wait depends on.
            helper.BeginTestPOP3Server(null);
            Assert.True(done.WaitOne(30000));
            helper.BeginTestSMTPServer(null);
            Assert.True(done.WaitOne(30000));
            // The POP3 test reports Server and the SMTP test reports SMTPWizard, in call order.
            Assert.Equal(TestType.Server, types[0]);
            Assert.Equal(TestType.SMTPWizard, types[1]);
        }
    }
}
