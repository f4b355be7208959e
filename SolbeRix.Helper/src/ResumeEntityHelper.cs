/*
 * Turns received mail and imported files into stored résumé records. ConvertInboxEntityEx first
 * flattens a LumiSoft Mail_Message into an InboxEntity and inserts it. ConvertResume(InboxEntity,
 * Mail_Message) then takes that entity together with the same message, screens it with IsResume,
 * parses it with Analyser and copies the parsed attributes onto a ResumeEntity through
 * PropertyDictionary before inserting it with ResumeBLL. Both ConvertResume overloads save the
 * source text or file under db\original_message\, in hidden folders named from the résumé name and
 * its new id. IsResume keeps its running score in instance fields, so one instance should not
 * screen two messages at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using SolbeRix.ResumeAnalyzes;
using SolbeRix.Library.Entity;
using SolbeRix.ResumeAnalyze.Extender;
using SolbeRix.Library.BLL;
using SolbeRix.Utility;
using LumiSoft.Net.Mail;
using LumiSoft.Net.MIME;
using System.Net.Mail;
using System.IO;
using System.Text.RegularExpressions;
using System.Reflection;

namespace SolbeRix.Helper
{
    public class ResumeEntityHelper
    {
        private DataBaseOperatorII db;

        /// <summary>
        /// Public properties of ResumeEntity, read once by reflection and walked by both
        /// ConvertResume overloads to fill the matching fields.
        /// </summary>
        private PropertyInfo[] ResumeProperties
        {
            get;
            set;
        }

        public AccountEntity AccountEntity
        {
            get;
            set;
        }

        /// <summary>
        /// Maps a ResumeEntity property name to the analyser's attribute key; properties without an
        /// entry, or whose key the parsed résumé lacks, keep their defaults.
        /// </summary>
        public Dictionary<string, string> PropertyDictionary
        {
            get;
            set;
        }

        /// <summary>
        /// Case-sensitive; takes the text after "(Zhaopin.com) 应聘 " or after "ChinaHR 应聘" up to the
        /// next whitespace or hyphen. Example: "(Zhaopin.com) 应聘 Engineer-Beijing" yields
        /// "Engineer".
        /// </summary>
        private Regex ZhaoPin = new Regex(@"(?<=(\(Zhaopin\.com\)\s应聘\s)).*?(?=[\s-])|(?<=ChinaHR\s应聘).*?(?=[\s-])", RegexOptions.Compiled);

        /// <summary>
        /// Source id mapped to the lowercase text looked for in the sender field; ids 1 to 3 match
        /// the site names GetSourceName returns.
        /// </summary>
        public Dictionary<int, string> ResumeSource
        {
            get;
            set;
        }

        /// <summary>
        /// Job and folder name used when no job can be read from the mail.
        /// </summary>
        private string Unfiltered = "未分类简历";

        /// <summary>
        /// The constructor fills the field map and the source table and loads analysis templates
        /// from db\template\ in the application folder, as ImportResumeHelper does.
        /// </summary>
        public ResumeEntityHelper(AccountEntity account)
        {
            AccountEntity = account;
            db = new DataBaseOperatorII();

            InitPropertyDictoinary();
            InitResumeSource();
            AnalysisIniter.Load(AppDomain.CurrentDomain.BaseDirectory + @"db\template\");

            if (ResumeProperties == null)
            {
                Type ty = typeof(ResumeEntity);
                ResumeProperties = ty.GetProperties();
            }
        }

        /// <summary>
        /// Builds and inserts an inbox row for the account. On any exception the error is logged
        /// and the partly filled entity is returned, without the id from the insert.
        /// </summary>
        public InboxEntity ConvertInboxEntityEx(Mail_Message originalMessage)
        {
            InboxEntity entity = new InboxEntity();
            try
            {
                entity.AccountId = this.AccountEntity.AccountId;
                entity.Priority = 0;
                entity.Size = 0;
                entity.Type = 0;
                entity.CreateDate = originalMessage.Date;

                // Prefers the HTML body, then the plain text, then an empty string, so HtmlBody is
                // not null once this line has run.
                entity.HtmlBody = originalMessage.BodyHtmlText == null ?
                                    (originalMessage.BodyText == null ?
                                        "" : originalMessage.BodyText) : originalMessage.BodyHtmlText;
                entity.MessageID = originalMessage.MessageID;

                entity.Subject = originalMessage.Subject;

                if (originalMessage.From != null)
                {
                    // Each address is appended as "Name" <address>; so senders A and B give "A"
                    // <a>;"B" <b>;. From is walked directly, while To, Cc and Bcc are walked
                    // through their Mailboxes.
                    foreach (var from in originalMessage.From)
                    {
                        entity.From += string.Format("\"{0}\" <{1}>;", from.DisplayName, from.Address);
                    }
                }

                if (originalMessage.To != null)
                {
                    foreach (var to in originalMessage.To.Mailboxes)
                    {
                        entity.To += string.Format("\"{0}\" <{1}>;", to.DisplayName, to.Address);
                    }
                }

                if (originalMessage.Cc != null)
                {
                    foreach (var cc in originalMessage.Cc.Mailboxes)
                    {
                        entity.Cc += string.Format("\"{0}\" <{1}>;", cc.DisplayName, cc.Address);
                    }
                }

                if (originalMessage.Bcc != null)
                {
                    foreach (var bcc in originalMessage.Bcc.Mailboxes)
                    {
                        entity.Bcc += string.Format("\"{0}\" <{1}>;", bcc.DisplayName, bcc.Address);
                    }
                }

                entity.InboxId = InboxBLL.Singleton.Insert(entity);
            }
            catch (Exception ec)
            {
                Log.Error(ec);
            }
            return entity;
        }

        /// <summary>
        /// A null inbox gives an empty folder entity; otherwise the folder is dated now, has parent
        /// -1 and state 1, and takes the job read from the subject, or 未分类简历 when none is found.
        /// </summary>
        public JobFolderEntity ConvertJobFolderEntity(InboxEntity entity)
        {
            if (entity == null)
            {
                return new JobFolderEntity();
            }

            JobFolderEntity jobFolder = new JobFolderEntity();
            jobFolder.JobCreateTime = DateTime.Now;
            jobFolder.JobParentID = -1;
            jobFolder.JobState = 1;

            jobFolder.JobName = FolderName(entity.Subject);

            if (string.IsNullOrEmpty(jobFolder.JobName))
            {
                jobFolder.JobName = Unfiltered;
            }

            return jobFolder;
        }

        /// <summary>
        /// Imports a résumé parsed from a local file: the defaults mark it unscreened and from the
        /// 其他 source, the row is inserted, and the file is copied into the résumé's folder. Errors
        /// are logged and the entity is returned anyway, possibly without ResumeId.
        /// </summary>
        public ResumeEntity ConvertResume(Resume resume, string file, string content, string jobName)
        {
            // The constructor already fills this, so the check only guards the loop below against
            // a null array.
            if (ResumeProperties == null)
            {
                Type ty = typeof(ResumeEntity);
                ResumeProperties = ty.GetProperties();
            }

            ResumeEntity re = new ResumeEntity();
            re.JobId = -1;
            re.JobName = jobName;
            re.SourceId = 0;
            re.SourceName = "其他";
            re.ResumeTilte = Path.GetFileNameWithoutExtension(file);
            re.ResumeFullText = content;
            re.ChangeTime = re.CreateDate = re.MailRecriveTime = DateTime.Now;
            re.PhaseId = 1;
            re.PhaseName = "未筛选";
            re.IsRead = 0;

            try
            {
                foreach (var p in ResumeProperties)
                {
                    // A property is set only when it has a mapping and the parsed résumé has that
                    // attribute; the value is stored as the analyser gives it, without the
                    // whitespace folding the mail overload applies.
                    if (PropertyDictionary.ContainsKey(p.Name) && resume.Attributes.ContainsKey(PropertyDictionary[p.Name]))
                    {
                        p.SetValue(re, resume.Attributes[PropertyDictionary[p.Name]].Val, null);
                    }
                }

                // The id must exist before the folder name is built, because the folder is keyed
                // by Name(ResumeId).
                re.ResumeId = ResumeBLL.Singleton.Insert(re);

                string folder = GetSafePath(string.Format("{0}db\\original_message\\", AppDomain.CurrentDomain.BaseDirectory));

                if (!Directory.Exists(folder))
                {
                    DirectoryInfo di = Directory.CreateDirectory(folder);
                    di.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
                }

                string fileName = Path.GetFileName(file);

                // Example: name X and id 12 give db\original_message\X(12)\; a null or empty name
                // gives \(12)\, because GetSafeFileName returns an empty string for it.
                folder = GetSafePath(string.Format("{0}db\\original_message\\{1}({2})\\", AppDomain.CurrentDomain.BaseDirectory, GetSafeFileName(re.Name), re.ResumeId));

                if (!Directory.Exists(folder))
                {
                    DirectoryInfo dii = Directory.CreateDirectory(folder);
                    dii.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
                }

                //文件有些编码识别不了
                string filePath = string.Format("{0}{1}", folder, GetSafeFileName(fileName));

                // File.Copy without overwrite throws when the target exists, so any earlier copy
                // is deleted first and replaced by the new file.
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                File.Copy(file, filePath);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return re;
        }

        /// <summary>
        /// Returns null for a missing inbox, an empty body, a message that IsResume rejects, or any
        /// error outside the inner save block; errors inside that block are only logged, and the
        /// entity is still returned.
        /// </summary>
        public ResumeEntity ConvertResume(InboxEntity inboxEntity, Mail_Message originalMessage)
        {
            try
            {
                if (inboxEntity == null || string.IsNullOrEmpty(inboxEntity.HtmlBody))
                {
                    return null;
                }

                if (!IsResume(originalMessage))
                {
                    return null;
                }

                // Null fields are passed as empty strings so the analyser always receives text.
                var resume = Analyser.GetResume(new BeResolvedBy()
                {
                    Content = inboxEntity.HtmlBody == null ? "" : inboxEntity.HtmlBody,
                    Email = inboxEntity.From == null ? "" : inboxEntity.From,
                    Title = inboxEntity.Subject == null ? "" : inboxEntity.Subject
                }, false);

                ResumeEntity re = new ResumeEntity();

                // The sender text decides the source; -1 means no known job site matched.
                re.SourceId = GetSourceEnum(inboxEntity.From);
                re.SourceName = GetSourceName(re.SourceId);
                re.ResumeTilte = inboxEntity.Subject;
                re.ResumeFullText = inboxEntity.HtmlBody == null ? originalMessage.BodyText : inboxEntity.HtmlBody;
                re.ChangeTime = DateTime.Now;
                re.CreateDate = re.MailRecriveTime = inboxEntity.CreateDate;
                re.PhaseId = 1;
                re.PhaseName = "未筛选";
                re.IsRead = 0;

                try
                {

                    foreach (var p in ResumeProperties)
                    {
                        if (PropertyDictionary.ContainsKey(p.Name) && resume.Attributes.ContainsKey(PropertyDictionary[p.Name]))
                        {
                            // Runs of whitespace in parsed values collapse to one space, e.g.
                            // "Java", a line break and three spaces, then "C#" becomes "Java C#".
                            p.SetValue(re, Regex.Replace(resume.Attributes[PropertyDictionary[p.Name]].Val, @"\s+", " "), null);
                        }
                    }

                    // As in the file overload, the new id is needed before the file and folder
                    // names below can be built.
                    re.ResumeId = ResumeBLL.Singleton.Insert(re);

                    string folder = GetSafePath(string.Format("{0}db\\original_message\\", AppDomain.CurrentDomain.BaseDirectory));
                    if (!Directory.Exists(folder))
                    {
                        DirectoryInfo di = Directory.CreateDirectory(folder);
                        di.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
                    }

                    // The body is saved as Name(ResumeId).html directly in original_message,
                    // beside the folder that will hold the attachments.
                    string filePath = string.Format("{0}db\\original_message\\{1}({2}).html", AppDomain.CurrentDomain.BaseDirectory, GetSafeFileName(re.Name), re.ResumeId);

                    using (var fs = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.Write))
                    {
                        var buffer = Encoding.Default.GetBytes(re.ResumeFullText);

                        if (buffer != null && buffer.Length > 0)
                        {
                            fs.Write(buffer, 0, buffer.Length);
                        }
                    }

                    if (originalMessage.Attachments != null && originalMessage.Attachments.Length > 0)
                    {
                        foreach (MIME_Entity me in originalMessage.Attachments)
                        {
                            // Only parts marked as attachments are saved; the name comes from the
                            // disposition's filename, otherwise from the content type's name.
                            if (me.ContentDisposition != null && me.ContentDisposition.DispositionType == MIME_DispositionTypes.Attachment)
                            {
                                string fileName = string.Empty;

                                if (me.ContentDisposition.Param_FileName != null)
                                {
                                    fileName = me.ContentDisposition.Param_FileName;
                                }
                                else if (me.ContentType != null)
                                {
                                    fileName = me.ContentType.Param_Name;
                                }

                                folder = GetSafePath(string.Format("{0}db\\original_message\\{1}({2})\\", AppDomain.CurrentDomain.BaseDirectory, GetSafeFileName(re.Name), re.ResumeId));

                                if (!Directory.Exists(folder))
                                {
                                    DirectoryInfo dii = Directory.CreateDirectory(folder);
                                    dii.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
                                }

                                //文件有些编码识别不了
                                filePath = string.Format("{0}{1}", folder, GetSafeFileName(fileName));

                                // An existing file with the same cleaned name is kept, not
                                // overwritten, unlike the file import, which replaces it.
                                if (!File.Exists(filePath))
                                {
                                    using (var fs = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.Write))
                                    {
                                        // Only single-part bodies have their bytes written; for
                                        // any other part the file is created but left empty.
                                        MIME_b_SinglepartBase s = me.Body as MIME_b_SinglepartBase;

                                        if (s != null && s.Data != null && s.Data.Length > 0)
                                        {
                                            fs.Write(s.Data, 0, s.Data.Length);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ec)
                {
                    Log.Error(ec);
                }

                // A sender from no known site replaces any parsed job name with 未分类简历, and a
                // missing job name gets the same fallback; both apply only to the returned entity,
                // after the row was inserted.
                if (re.SourceId == -1)
                {
                    re.JobName = Unfiltered;
                }

                if (re.JobName == null)
                {
                    re.JobName = Unfiltered;
                }

                // The full text was already inserted and written to the .html file; the returned
                // entity carries it empty.
                re.ResumeFullText = string.Empty;

                return re;

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// Any of these in the subject or an attachment name decides at once that the mail is a
        /// résumé; matching ignores case.
        /// </summary>
        private string[] judge = { "应聘", "简历", "申请", "51job", "Zhaopin", "Chinahr", "求职" };

        /// <summary>
        /// Scored words: each word found adds 2 when it is in the subject or an attachment name,
        /// and 1 when it is in the body.
        /// </summary>
        private string[] jury = { "应聘", "简历", "51job", "本科", "硕士", "Zhaopin", "Chinahr", "求职",
                                    "基本信息","政治面貌", "教育背景", "主修科目", "主修课程", "计算机水平", 
                                    "计算机能力", "电脑能力", "电脑水平", "外语能力", "外语水平", "英语能力", 
                                    "英语水平", "奖励情况", "获奖情况", "所获奖励", "实践经历", "社会实践", 
                                    "社会工作", "自我评价", "专业技能", "专业技术", "奖学金", "项目经验", 
                                    "项目经历", "工作经验"};

        /// <summary>
        /// Per-call state kept on the instance: IsResume resets the score and stores the subject at
        /// the start of every call.
        /// </summary>
        private string subject = string.Empty;

        /// <summary>
        /// Score a mail needs to count as a résumé. Example: no judge word anywhere, but the body
        /// contains 教育背景, 自我评价, 项目经验 and 工作经验, which gives 4 × 1 = 4 votes, enough. One jury word
        /// in an attachment name plus two in the body also gives 2 + 1 + 1 = 4.
        /// </summary>
        private int criterion = 4;

        private int juryVotes = 0;

        private bool IsResume(Mail_Message originalMessage)
        {
            // A mail without a subject is never a résumé, whatever its body or attachments
            // contain.
            if (originalMessage.Subject == null)
            {
                return false;
            }

            bool isResume = false;

            juryVotes = 0;
            subject = originalMessage.Subject;

            foreach (string tempstr in judge)
            {
                if (subject.ToLower().IndexOf(tempstr.ToLower()) != -1)
                {
                    return true;
                }
            }

            // Each jury word counts once per place, so a word repeated in the subject still adds
            // only 2.
            Array.ForEach(jury, delegate(string tempstr)
            {
                if (subject.ToLower().IndexOf(tempstr.ToLower()) != -1)
                {
                    this.juryVotes += 2;
                }
            });

            // For each attachment the judge words are checked first and end the test; otherwise
            // every jury word in that attachment's name adds 2, and hits add up over several
            // attachments.
            if (originalMessage.Attachments != null && originalMessage.Attachments.Length > 0)
            {
                for (int index = 0; index < originalMessage.Attachments.Length; index++)
                {
                    foreach (string tempstr in judge)
                    {
                        if (originalMessage.Attachments[index] != null)
                        {
                            // A part without a Content-Disposition header is judged by its
                            // Content-Type name only.
                            if (originalMessage.Attachments[index].ContentDisposition != null &&
                                originalMessage.Attachments[index].ContentDisposition.Param_FileName != null &&
                                originalMessage.Attachments[index].ContentDisposition.Param_FileName.ToLower().IndexOf(tempstr.ToLower()) != -1 ||
                                originalMessage.Attachments[index].ContentType != null &&
                                originalMessage.Attachments[index].ContentType.Param_Name != null &&
                                originalMessage.Attachments[index].ContentType.Param_Name.ToLower().IndexOf(tempstr.ToLower()) != -1)
                            {
                                return true;
                            }
                        }
                    }
                    Array.ForEach(jury, delegate(string tempstr)
                    {
                        if (originalMessage.Attachments[index] != null)
                        {
                            if (originalMessage.Attachments[index].ContentDisposition != null &&
                                originalMessage.Attachments[index].ContentDisposition.Param_FileName != null &&
                                originalMessage.Attachments[index].ContentDisposition.Param_FileName.ToLower().IndexOf(tempstr.ToLower()) != -1 ||
                                originalMessage.Attachments[index].ContentType != null &&
                                originalMessage.Attachments[index].ContentType.Param_Name != null &&
                                originalMessage.Attachments[index].ContentType.Param_Name.ToLower().IndexOf(tempstr.ToLower()) != -1)
                            {
                                this.juryVotes += 2;
                            }
                        }
                    });
                }
            }

            // The plain text is scored only when there is no HTML part; otherwise the HTML text is
            // scored, markup included.
            if (originalMessage.BodyText != null && originalMessage.BodyHtmlText == null)
            {
                if (originalMessage.BodyText != null)
                {
                    Array.ForEach(jury, delegate(string tempstr)
                    {
                        if (originalMessage.BodyText.ToLower().IndexOf(tempstr.ToLower()) != -1)
                        {
                            this.juryVotes++;
                        }
                    });
                }
            }
            else if (originalMessage.BodyHtmlText != null && originalMessage.BodyHtmlText != null)
            {
                Array.ForEach(jury, delegate(string tempstr)
                {
                    if (originalMessage.BodyHtmlText.ToLower().IndexOf(tempstr.ToLower()) != -1)
                    {
                        this.juryVotes++;
                    }
                });
            }

            isResume = juryVotes >= criterion;

            return isResume;
        }

        /// <summary>
        /// Returns the id of the first ResumeSource entry whose text occurs in the lowercased
        /// sender, or -1 if none does. Example: a From containing 51job.com gives 3.
        /// </summary>
        private int GetSourceEnum(string inBoxEntityFrom)
        {
            int key = -1;

            foreach (var v in ResumeSource)
            {
                if (inBoxEntityFrom.ToLower().Contains(v.Value))
                {
                    key = v.Key;
                    break;
                }
            }

            return key;
        }

        /// <summary>
        /// Ids 1 to 3 name the three sites; -1, 0 and any other value all give 其他.
        /// </summary>
        private string GetSourceName(int i)
        {
            string sourceName = string.Empty;
            switch (i)
            {
                case -1:
                    sourceName = "其他";
                    break;

                case 0:
                    sourceName = "其他";
                    break;
                case 1:
                    sourceName = "中华英才网";
                    break;
                case 2:
                    sourceName = "智联招聘";
                    break;
                case 3:
                    sourceName = "前程无忧";
                    break;

                default:
                    sourceName = "其他";
                    break;

            }
            return sourceName;
        }

        /// <summary>
        /// Dictionary.Add throws on a repeated key; this private method is called only from the
        /// constructor, so it runs once per instance.
        /// </summary>
        private void InitResumeSource()
        {
            if (ResumeSource == null)
            {
                ResumeSource = new Dictionary<int, string>();
            }

            ResumeSource.Add(1, "chinahr");
            ResumeSource.Add(2, "zhaopin");
            ResumeSource.Add(3, "51job");

        }

        /// <summary>
        /// Keys are ResumeEntity property names and values are the analyser's attribute names; Tag
        /// maps to itself. Like InitResumeSource, this runs once per instance, from the
        /// constructor.
        /// </summary>
        private void InitPropertyDictoinary()
        {
            if (PropertyDictionary == null)
            {
                PropertyDictionary = new Dictionary<string, string>();
            }

            PropertyDictionary.Add("Tag", "Tag");
            PropertyDictionary.Add("Name", "姓名");
            PropertyDictionary.Add("Gender", "性别");
            PropertyDictionary.Add("PreviousJob", "现从事职业");
            PropertyDictionary.Add("Birthday", "出生年月");
            PropertyDictionary.Add("CurrCity", "居住地");
            PropertyDictionary.Add("SchoolName", "学校名称");
            PropertyDictionary.Add("JobName", "投递职位");
            PropertyDictionary.Add("MajorName", "专业名称");
            PropertyDictionary.Add("Degree", "学历");
            PropertyDictionary.Add("Mobile", "手机");
            PropertyDictionary.Add("Tel", "其它联系电话");
            PropertyDictionary.Add("Marry", "婚姻状况");
            PropertyDictionary.Add("Polity", "政治面貌");
            PropertyDictionary.Add("Email", "电子邮件");
            PropertyDictionary.Add("WorkAge", "工作年限");
            PropertyDictionary.Add("Experience", "工作经验");
            PropertyDictionary.Add("Education", "教育经历");
            PropertyDictionary.Add("SelfValue", "自我评价");

        }

        /// <summary>
        /// Returns an empty string for an empty subject or one the regex does not match; otherwise
        /// the trimmed first match.
        /// </summary>
        private string FolderName(string ori)
        {
            if (string.IsNullOrEmpty(ori))
            {
                return string.Empty;
            }

            if (ZhaoPin.IsMatch(ori))
            {
                return ZhaoPin.Match(ori).Value.Trim();
            }

            return string.Empty;
        }

        /// <summary>
        /// Removes the characters Path.GetInvalidPathChars lists; backslashes and the drive colon
        /// are not among them, so the folder structure is kept.
        /// </summary>
        private string GetSafePath(string folderName)
        {
            if (string.IsNullOrEmpty(folderName))
            {
                return string.Empty;
            }

            foreach (var c in Path.GetInvalidPathChars())
            {
                folderName = folderName.Replace(c.ToString(), "");
            }
            return folderName;
        }

        /// <summary>
        /// Removes invalid file-name characters and cuts the result to at most 100 characters, so
        /// long names from different files may collide. ExportHelper finds the saved files by it.
        /// </summary>
        public static string GetSafeFileName(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return string.Empty;
            }

            foreach (var c in Path.GetInvalidFileNameChars())
            {
                fileName = fileName.Replace(c.ToString(), "");
            }

            // Example: a 120-character name keeps its first 100 characters, which can drop the
            // extension; a name of exactly 100 characters is returned whole.
            if (fileName.Length >= 100)
            {
                return fileName.Substring(0, 100);
            }

            return fileName;
        }

    }
}
