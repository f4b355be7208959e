/*
 * Loading fills the template list, gathers the candidate résumés and writes their quoted addresses
 * into the To box. For an interview arrangement opened from a résumé selection, it first builds
 * the interview list from the global interviews. Sending picks a sending account, parses the To
 * box with rnAddress and opens one SMTP session. In that session it sends either one forwarded
 * mail to every recipient or one mail per recipient, with that candidate's placeholders and
 * interview filled in. Each mail is serialized by MimeKit into memory and pushed through the
 * LumiSoft client. After the session ends, every matched candidate gets a notice record and the
 * parent window refreshes its focused row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LumiSoft.Net.SMTP.Client;
using MimeKit;
using SolbeRix.Helper;
using SolbeRix.Library.BLL;
using SolbeRix.Library.Entity;

namespace SolbeRix
{
    /// <summary>
    /// 新邮件: composes a notice, an interview arrangement, a forwarded résumé or a blank mail and
    /// sends it through the default sending (SMTP) account, one mail per candidate with the
    /// placeholders filled in; each candidate's communication record gets the notice.
    /// </summary>
    public partial class FrmMailSendMes : XtraForm, IControl, ICommunicationRecord
    {
        private static readonly Regex rnAddress = new Regex("^\\s*(\"?(?<name>[^\"<]*)\"?\\s*<)?(?<address>[^<>\\s]+@[^<>\\s]+?)>?\\s*$");
        /// <summary>
        /// Set by the caller and never changed. It decides the window title, the default subject
        /// and body, whether the To box keeps the candidates' addresses, and whether sending goes
        /// out as one mail or one per recipient.
        /// </summary>
        private MailType mailType;

        public FrmMailSendMes(MailType type)
        {
            InitializeComponent();
            mailType = type;
        }

        public IFrm FrmParent { get; set; }

        public IScheduler ISchedulerControl { get; set; }

        public ResumeCollection SharedResumeList { get; set; }

        public InterviewCollection SharedInterviewList { get; set; }

        /// <summary>
        /// Paths of files sent along; a forwarded résumé adds its own attachment folder.
        /// </summary>
        public List<string> Attachments { get; set; }

        /// <summary>
        /// HTML appended to every mail; a forwarded résumé fills it with the résumé itself.
        /// </summary>
        public string MailHtmlBody { get; set; }

        private void FrmMailSendMes_Load(object sender, EventArgs e)
        {
            // Only templates of type 1 are offered. The combo holds the entities themselves and
            // shows TemplateName, so cmbTemplate_SelectedIndexChanged can cast the selected item
            // back.
            TemplateCollection templates = TemplateBLL.Singleton.Select(new TemplateEntity() { TemplateType = 1 });
            cmbTemplate.DisplayMember = "TemplateName";
            foreach (TemplateEntity template in templates)
            {
                cmbTemplate.Items.Add(template);
            }
            // This list must be built before Candidates() runs below, because in this mode
            // Candidates() reads only the interviews. Only interviews whose résumé ID is among the
            // selected résumés are kept.
            if (mailType == MailType.发送面试安排 && SharedInterviewList == null && SharedResumeList != null)
            {
                SharedInterviewList = new InterviewCollection();
                foreach (InterviewEntity interview in CommUtil.Data.InterviewCollection)
                {
                    if (interview.RelatedResume != null && ContainsResume(interview.RelatedResume))
                        SharedInterviewList.Add(interview);
                }
            }
            // Addresses are deduplicated by their whole quoted form, so two résumés with the same
            // name and mail give one entry. Résumés without a usable address are collected by name
            // for the warning.
            List<string> to = new List<string>();
            List<string> lack = new List<string>();
            foreach (ResumeEntity resume in Candidates())
            {
                if (!string.IsNullOrEmpty(resume.Email) && resume.Email.Contains("@"))
                {
                    string address = string.Format("\"{0}\"<{1}>", resume.Name, resume.Email.Trim());
                    if (!to.Contains(address))
                        to.Add(address);
                }
                else if (!lack.Contains(resume.Name))
                {
                    lack.Add(resume.Name);
                }
            }
            txtTo.Text = string.Join(";", to.ToArray());
            switch (mailType)
            {
                case MailType.发送面试安排:
                    Text = "发送面试安排";
                    txtSubject.Text = "面试通知";
                    txtBody.Text = LumisoftHelper.StrFromName + "，您好：" + Environment.NewLine + "请您按以下安排参加" + LumisoftHelper.StrJobName + "职位的面试。";
                    break;
                case MailType.转发简历:
                    Text = "转发简历";
                    // A forwarded résumé goes to someone other than the candidates, so the
                    // gathered addresses are dropped and the user types them.
                    txtTo.Text = string.Empty;
                    LoadForward();
                    break;
                case MailType.发送通知:
                    Text = "发送通知";
                    break;
            }
            // Missing candidate addresses matter only when mailing the candidates, so the forward
            // mode never warns.
            if (lack.Count > 0 && mailType != MailType.转发简历)
                lbInfo.Text = string.Format("警告:{0}的邮箱解析失败!", string.Join(",", lack.ToArray()));
        }

        /// <summary>
        /// The résumés the mail is about: the interviews' candidates, or the résumés passed in.
        /// </summary>
        private List<ResumeEntity> Candidates()
        {
            // In interview mode only interviews with a linked résumé contribute. Otherwise the
            // passed résumés are used as they are, and with neither list set the result is empty.
            List<ResumeEntity> list = new List<ResumeEntity>();
            if (mailType == MailType.发送面试安排 && SharedInterviewList != null)
            {
                foreach (InterviewEntity interview in SharedInterviewList)
                {
                    if (interview.RelatedResume != null)
                        list.Add(interview.RelatedResume);
                }
            }
            else if (SharedResumeList != null)
            {
                foreach (ResumeEntity resume in SharedResumeList)
                {
                    list.Add(resume);
                }
            }
            return list;
        }

        private bool ContainsResume(ResumeEntity resume)
        {
            // Matches by ResumeId rather than by reference. The only caller checks that
            // SharedResumeList is set.
            foreach (ResumeEntity item in SharedResumeList)
            {
                if (item.ResumeId == resume.ResumeId)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The forwarded résumés go into the mail body, their attachment folders along with it.
        /// </summary>
        private void LoadForward()
        {
            // With nothing to forward, the subject, body and attachments stay as they are.
            if (SharedResumeList == null || SharedResumeList.Count == 0)
                return;
            List<string> names = new List<string>();
            string html = string.Empty;
            if (Attachments == null)
                Attachments = new List<string>();
            foreach (ResumeEntity resume in SharedResumeList)
            {
                names.Add(resume.Name);
                // The saved message and its attachment folder share one base path under the
                // program folder, db\original_message\<safe name>(<ResumeId>); the message adds
                // .html to it.
                string file = string.Format("{0}db\\original_message\\{1}({2}).html", AppDomain.CurrentDomain.BaseDirectory, CommUtil.GetSafeFileName(resume.Name), resume.ResumeId);
                string folder = string.Format("{0}db\\original_message\\{1}({2})", AppDomain.CurrentDomain.BaseDirectory, CommUtil.GetSafeFileName(resume.Name), resume.ResumeId);
                // When no saved HTML exists, the plain résumé text is HTML-encoded inside a pre
                // block, which keeps its line breaks. Each résumé ends with a rule so that several
                // forwarded résumés stay apart.
                html += File.Exists(file) ? File.ReadAllText(file) : "<pre>" + System.Web.HttpUtility.HtmlEncode(resume.ResumeFullText) + "</pre>";
                html += "<hr/>";
                // Every file in the folder is attached, on top of any attachments the caller
                // already set.
                if (Directory.Exists(folder))
                    Attachments.AddRange(Directory.GetFiles(folder));
            }
            MailHtmlBody = html;
            txtSubject.Text = "转发简历：" + string.Join(",", names.ToArray());
            lbInfo.Text = string.Format("转发 {0} 份简历, {1} 个附件", SharedResumeList.Count, Attachments.Count);
        }

        private void cmbTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a template overwrites both the subject and the body, including what the
            // mail type set at load time.
            TemplateEntity template = cmbTemplate.SelectedItem as TemplateEntity;
            if (template != null)
            {
                txtSubject.Text = template.TemplateName;
                txtBody.Text = template.TemplateText;
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Full-width semicolons typed with a Chinese input method become the ASCII separator
            // that the split below uses.
            txtTo.Text = txtTo.Text.Replace("；", ";");
            AccountEntity account = null;
            foreach (AccountEntity item in CommUtil.Data.AccountCollection)
            {
                // Keeps the first sending account unless a default one appears, and with several
                // defaults the last one wins. For example, send accounts A, B(default), C give B.
                if (item.EmailType == (int)AccountType.SendEmail && (account == null || item.IsDefault))
                    account = item;
            }
            if (account == null)
            {
                MessageBox.Show("您还没有设置发信邮箱!", "提示");
                return;
            }
            List<MailboxAddress> recipients = new List<MailboxAddress>();
            // Empty parts from doubled or trailing semicolons are skipped. One malformed part
            // stops the whole send before any connection is made.
            foreach (string part in txtTo.Text.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Match m = rnAddress.Match(part);
                if (!m.Success)
                {
                    MessageBox.Show("收件人地址格式不正确：" + part, "提示");
                    return;
                }
                // The name is trimmed because, without quotes, the name group keeps the spaces
                // before '<'.
                recipients.Add(new MailboxAddress(m.Groups["name"].Value.Trim(), m.Groups["address"].Value));
            }
            if (recipients.Count == 0)
            {
                MessageBox.Show("请输入收件人!", "提示");
                return;
            }
            if (string.IsNullOrEmpty(txtSubject.Text.Trim()))
            {
                MessageBox.Show("邮件主题不可为空!", "提示");
                return;
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                // Each recipient is matched back to one of these résumés by mail address, which
                // picks its placeholders and interview.
                List<ResumeEntity> candidates = Candidates();
                List<ResumeEntity> sent = new List<ResumeEntity>();
                // A single session carries every mail, and the using block disposes the client
                // even when a send throws.
                using (SMTP_Client smtp = new SMTP_Client())
                {
                    smtp.Connect(account.SMTPAddress, account.SMTPPort, account.IsSMTPUsingSSL);
                    // Logs in only when the account is set to authenticate with the server.
                    if (account.IsMyServerAuthentication)
                        smtp.Authenticate(account.Username, account.Password);
                    // A forward goes out once to all recipients with no candidate, so its
                    // placeholders are blanked and no record is written.
                    if (mailType == MailType.转发简历)
                    {
                        Send(smtp, account, recipients, null, null);
                    }
                    else
                    {
                        // One mail per recipient, so each reads its own name, job and interview.
                        foreach (MailboxAddress recipient in recipients)
                        {
                            // The trimmed résumé mail is compared with the parsed address,
                            // ignoring case. A hand-typed address with no matching résumé still
                            // gets its mail, with the placeholders blanked and no interview or
                            // record.
                            ResumeEntity resume = candidates.Find(delegate (ResumeEntity r) { return r.Email != null && r.Email.Trim().Equals(recipient.Address, StringComparison.OrdinalIgnoreCase); });
                            // FindInterview compares references. In interview mode Candidates()
                            // returns those same RelatedResume objects, so the lookup succeeds
                            // there.
                            InterviewEntity interview = FindInterview(resume);
                            Send(smtp, account, new List<MailboxAddress>() { recipient }, resume, interview);
                            if (resume != null)
                                sent.Add(resume);
                        }
                    }
                    smtp.Disconnect();
                }
                // Records are written only after the session ends, so an exception during sending
                // jumps to the catch and writes none.
                foreach (ResumeEntity resume in sent)
                {
                    NotifyLogEntity entity = new NotifyLogEntity();
                    entity.NotifyDate = DateTime.Now;
                    entity.NotifyTitle = "发送邮件给：" + resume.Name;
                    // The record keeps the filled subject and body text, without the interview
                    // block or forwarded content.
                    entity.NotifyText = Fill(txtSubject.Text, resume) + Environment.NewLine + Fill(txtBody.Text, resume);
                    AddRecord(resume.ResumeId, RecordType.邮件, entity);
                }
                // The parent refreshes only when at least one record was added.
                if (FrmParent != null && sent.Count > 0)
                    FrmParent.PerformFocusedRowChanged();
                Cursor = Cursors.Default;
                MessageBox.Show("邮件发送成功！", "提示");
                Close();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Log.Error(ex);
                MessageBox.Show("邮件发送失败：" + ex.Message, "提示");
            }
        }

        private InterviewEntity FindInterview(ResumeEntity resume)
        {
            // Without a résumé or an interview list, the mail carries no interview block.
            if (resume == null || SharedInterviewList == null)
                return null;
            foreach (InterviewEntity interview in SharedInterviewList)
            {
                if (interview.RelatedResume == resume)
                    return interview;
            }
            return null;
        }

        private static string Fill(string text, ResumeEntity resume)
        {
            // Without a résumé the placeholders are removed rather than left in the text, so the
            // interview greeting built at load time loses its name and job.
            if (resume == null)
                return text.Replace(LumisoftHelper.StrFromName, string.Empty).Replace(LumisoftHelper.StrJobName, string.Empty);
            // Only the two LumisoftHelper placeholders are replaced. For a résumé named 王五
            // applying for Java, the greeting reads 王五，您好 and names the Java position.
            return text.Replace(LumisoftHelper.StrFromName, resume.Name).Replace(LumisoftHelper.StrJobName, resume.JobName);
        }

        private void Send(SMTP_Client smtp, AccountEntity account, List<MailboxAddress> to, ResumeEntity resume, InterviewEntity interview)
        {
            MimeMessage message = new MimeMessage();
            message.From.Add(new MailboxAddress(account.DisplayName, account.DisplayName));
            message.To.AddRange(to);
            message.Subject = Fill(txtSubject.Text, resume);
            BodyBuilder body = new BodyBuilder();
            // The typed body is HTML-encoded before its line breaks become <br/>, so characters
            // such as '<' show literally instead of acting as markup.
            string html = System.Web.HttpUtility.HtmlEncode(Fill(txtBody.Text, resume)).Replace(Environment.NewLine, "<br/>");
            // The location, interviewer and description are encoded; the start time uses its
            // default string form.
            if (interview != null)
            {
                html += string.Format("<p>面试时间：{0}<br/>面试地点：{1}<br/>面试官：{2}<br/>{3}</p>",
                    interview.StartTime, System.Web.HttpUtility.HtmlEncode(interview.Location),
                    System.Web.HttpUtility.HtmlEncode(interview.Interviewer), System.Web.HttpUtility.HtmlEncode(interview.Description));
            }
            // MailHtmlBody is appended as raw HTML after the typed text; for a forward it holds
            // the saved résumés.
            body.HtmlBody = "<html><body>" + html + MailHtmlBody + "</body></html>";
            // The same attachment list goes into every mail of a per-recipient send.
            if (Attachments != null)
            {
                foreach (string file in Attachments)
                {
                    body.Attachments.Add(file);
                }
            }
            message.Body = body.ToMessageBody();
            // The message is serialized to memory first, so its byte length is known before the
            // envelope starts.
            using (MemoryStream stream = new MemoryStream())
            {
                message.WriteTo(stream);
                // Rewinds after WriteTo so that SendMessage reads from the first byte.
                stream.Position = 0;
                // The serialized length is passed with the sender as the message size.
                smtp.MailFrom(account.DisplayName, stream.Length);
                foreach (MailboxAddress recipient in to)
                {
                    // The envelope gets the bare addresses only; the display names stay in the To
                    // header.
                    smtp.RcptTo(recipient.Address);
                }
                smtp.SendMessage(stream);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region ICommunicationRecord 成员

        /// <summary>
        /// Binds the notice to the résumé and the record type, then stores it through NotifyLogBLL.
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
