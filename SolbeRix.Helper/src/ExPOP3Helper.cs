/*
 * Reads resumes from POP3 mailboxes and checks POP3 and SMTP account settings, both on background
 * threads through asynchronous delegate calls. BeginReceive runs ReceiveCollection, which walks
 * the enabled accounts. For each one, Receive downloads every message not yet settled in the
 * account's UID map, converts it through a shared ResumeEntityHelper, raises OnProcess per message
 * and writes the outcome back into that map. ReceiveCallback then raises OnCompleted with the
 * summed counts. The BeginTest methods run one of four checks, and TestCallback tags the
 * TestResult by method name before raising OnTestCompleted. IsCancel stops reception between
 * messages and suppresses test results, and events are raised on thread-pool threads rather than
 * the caller's thread.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using LumiSoft.Net.Mail;
using LumiSoft.Net.MIME;
using LumiSoft.Net.POP3.Client;
using LumiSoft.Net.SMTP;
using LumiSoft.Net.SMTP.Client;
using SolbeRix.Library.Entity;
using SolbeRix.Library.SerializeHelper;
using SolbeRix.ResumeAnalyze.Extender;

namespace SolbeRix.Helper {
    /// <summary>
    /// 邮件管理类
    /// </summary>
    public class LumisoftHelper : IControl {
        #region "Fields"

        public static string StrFromName = "{&收件人姓名&}";
        public static string StrJobName = "{&职位名称&}";

        public List<double> ParseCounter = new List<double>(1024);

        /// <summary>
        /// Created by the first Receive call that reaches a mailbox and kept for the life of this
        /// instance; Receive reassigns its AccountEntity before each account's messages are
        /// converted.
        /// </summary>
        private ResumeEntityHelper rHelper;

        /// <summary>
        /// Signature of ReceiveCollection, so BeginReceive can start it with BeginInvoke and
        /// ReceiveCallback can collect its result with EndInvoke.
        /// </summary>
        private delegate ResumeEventEx ReceiveDelegate(AccountCollection e);

        /// <summary>
        /// Shared signature of the four test methods; TestCallback tells them apart by the target
        /// method's name.
        /// </summary>
        private delegate TestResult TestDelegate(AccountEntity item);

        /// <summary>
        /// Backing delegates for the events below; each is null until a handler subscribes, which
        /// is why every raise site checks for null first.
        /// </summary>
        private EventHandler<ResumeEventEx> processHandler;

        private EventHandler<ResumeEventEx> completedHandler;

        private EventHandler<ErrorEvent> errorHandler;

        private EventHandler<TestResult> testCompletedHandler;

        #endregion

        #region "Properties"

        public ResumeEntityHelper Analyser { get; private set; }

        /// <summary>
        /// 是否取消
        /// </summary>
        public bool IsCancel { get; set; }

        /// <summary>
        /// 接收结束
        /// </summary>
        public bool IsFinshed { get; set; }

        public AccountEntity Account { get; set; }

        public List<string> ResumeTitle { get; set; }

        #endregion

        #region "Constructors"

        /// <summary>
        /// 初始化类
        /// </summary>
        public LumisoftHelper(IFrm frm) {
            FrmParent = frm;
            IsFinshed = false;
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// 父类
        /// </summary>
        public IFrm FrmParent { get; set; }

        /// <summary>
        /// 邮件接收过程事件
        /// </summary>
        public event EventHandler<ResumeEventEx> OnProcess {
            // Synchronized locks on this instance, so handlers added or removed from different
            // threads while a receive is running are applied one at a time.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                processHandler += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                processHandler -= value;
            }
        }

        /// <summary>
        /// 邮件接收完成事件
        /// </summary>
        public event EventHandler<ResumeEventEx> OnCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                completedHandler += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                completedHandler -= value;
            }
        }

        /// <summary>
        /// 处理接收过程中出现的错误
        /// </summary>
        public event EventHandler<ErrorEvent> OnError {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                errorHandler += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                errorHandler -= value;
            }
        }

        /// <summary>
        /// Raised by TestCallback once per Begin test call, unless IsCancel is set; it carries the
        /// TestResult with its Type set from the test method that ran.
        /// </summary>
        public event EventHandler<TestResult> OnTestCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                testCompletedHandler += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                testCompletedHandler -= value;
            }
        }

        /// <summary>
        /// 开始接收邮件,异步操作
        /// </summary>
        /// <returns></returns>
        public void BeginReceive(AccountCollection e) {
            // The asynchronous delegate call runs ReceiveCollection on a thread-pool thread and
            // returns at once. The delegate itself is passed as the async state so that
            // ReceiveCallback can call EndInvoke on it.
            ReceiveDelegate receiveRequest = new ReceiveDelegate(ReceiveCollection);
            receiveRequest.BeginInvoke(e, new AsyncCallback(ReceiveCallback), receiveRequest);
        }

        /// <summary>
        /// 接收邮件回调函数
        /// </summary>
        /// <param name="ar"></param>
        private void ReceiveCallback(IAsyncResult ar) {
            try {
                // EndInvoke rethrows anything ReceiveCollection threw, such as its checks on a
                // null or empty collection; that lands in the catch below, so in that case
                // OnCompleted is not raised and IsFinshed is not set.
                if (ar.AsyncState is ReceiveDelegate) {
                    ReceiveDelegate receiver = ar.AsyncState as ReceiveDelegate;
                    ResumeEventEx result = receiver.EndInvoke(ar);
                    if (completedHandler != null) {
                        // IsFinshed is only set when a completion handler is subscribed.
                        IsFinshed = true;
                        // ReceiveCollection returns a non-null object on its normal path; the
                        // substitution keeps handlers from ever receiving null.
                        completedHandler.Invoke(this, result == null ? new ResumeEventEx() : result);
                    }
                }
            }
            catch (Exception exp) {
                Log.Error(exp);
            }
        }

        /// <summary>
        /// 循环接收一组邮箱的简历
        /// </summary>
        /// <param name="e">邮箱集合类</param>
        /// <returns></returns>
        private ResumeEventEx ReceiveCollection(AccountCollection e) {
            if (e == null)
                throw new ArgumentNullException("AccountCollection为空!");
            if (e.Count <= 0)
                throw new ArgumentNullException("Count<=0");
            ResumeEventEx resumeEventEx = new ResumeEventEx();
            try {
                // receivedNumber is passed by reference into every Receive call, so resume numbers
                // keep counting across accounts instead of restarting; for example, 3 resumes from
                // the first account and 2 from the second are numbered 1 to 5.
                int receivedNumber = 0;
                DateTime startDate = new DateTime();
                ResumeEventEx temp = null;
                foreach (AccountEntity item in e) {
                    // Only enabled accounts of EmailType 0 are read, and each gets its own start
                    // date from its deadline setting.
                    if (item.IsEnable && item.EmailType == 0) {
                        startDate = GetStartDate(item);
                        temp = Receive(item, ref receivedNumber, startDate);
                        // Receive returns null when cancelled, when the client exposes no message
                        // list, or when a connection, login or read error was caught; such
                        // accounts add nothing to the totals.
                        if (temp != null) {
                            resumeEventEx.ReceivedNumber += temp.ReceivedNumber;
                            resumeEventEx.Total += temp.Total;
                            resumeEventEx.DefaultJobNameNumber += temp.DefaultJobNameNumber;
                        }
                    }
                }
            }
            catch (Exception exp) {
                // An exception here ends the account loop, but the counts gathered so far are
                // still returned.
                Log.Error(exp);
            }
            return resumeEventEx;
        }

        /// <summary>
        /// 接收邮件
        /// </summary>
        /// <param name="entity">邮箱账号实体类</param>
        /// <returns></returns>
        private ResumeEventEx Receive(AccountEntity entity, ref int receivedNumber, DateTime startDate) {
            // Cancelling before an account starts skips it without connecting; during an account,
            // the message loop below checks the flag again before each message.
            if (IsCancel || entity == null)
                return null;
            using (POP3_Client client = new POP3_Client()) {
                try {
                    client.Connect(entity.POP3Address, entity.POP3Port, entity.IsPOP3UsingSSL);
                    // The third argument is "try APOP"; the accounts hold a plain user name and password.
                    client.Authenticate(entity.Username, entity.Password, false);
                    if (client.Messages != null) {
                        int total = client.Messages.Count;
                        int read = 0;
                        // result carries this account's totals back to ReceiveCollection. argument
                        // is the single progress object handed to every OnProcess call and
                        // refilled for each message, so values not reassigned carry over from
                        // earlier messages.
                        ResumeEventEx result = new ResumeEventEx();
                        ResumeEventEx argument = new ResumeEventEx();
                        AcceptInfo info = new AcceptInfo();

                        #region "删减不需要接收的邮件"

                        // This first pass only counts. A UID recorded with ResultID 0 is never
                        // read again, and one recorded with ResultID 1 is skipped while its
                        // recorded date is before the start date. With 10 messages, 3 entries of
                        // ResultID 0 and one ResultID 1 entry dated before the start date, total
                        // becomes 6.
                        for (int i = 0; i < client.Messages.Count; i++) {
                            if (entity.UID.ContainsKey(client.Messages[i].UID)) {
                                info = entity.UID[client.Messages[i].UID];
                                if (info.ResultID == 0) {
                                    total--;
                                    continue;
                                }
                                if (info.ResultID == 1 && info.AcceptTime < startDate) {
                                    total--;
                                    continue;
                                }
                            }
                        }

                        #endregion

                        // The completion total is the number of messages this account will read.
                        result.Total = total;

                        // The helper is built once and reused for all later accounts and runs; it is
                        // given the account being read, so each inbox row carries that account's id.
                        if (rHelper == null) {
                            rHelper = new ResumeEntityHelper(entity);
                        }
                        rHelper.AccountEntity = entity;
                        for (int i = 0; i < client.Messages.Count; i++) {
                            if (IsCancel)
                                break;
                            if (entity.UID.ContainsKey(client.Messages[i].UID)) {
                                info = entity.UID[client.Messages[i].UID];
                                // Same skip rule as the counting pass, so read never exceeds
                                // total. A ResultID 1 entry is read again once the start date
                                // moves before its recorded date, for instance when the deadline
                                // is switched off and the start date becomes DateTime.MinValue.
                                if (info.ResultID == 0 || (info.ResultID == 1 && info.AcceptTime < startDate)) {
                                    continue;
                                }
                            }
                            // read is the 1-based position of this message among those being read.
                            // It is counted before parsing, so a message that later fails still
                            // uses up a number.
                            read++;
                            AcceptInfo accept = new AcceptInfo();
                            try {
                                // The whole message is downloaded and parsed, then turned into an
                                // inbox record whose CreateDate drives the date check that
                                // follows.
                                Mail_Message message = Mail_Message.ParseFromByte(client.Messages[i].MessageToByte());
                                argument.InboxEntity = rHelper.ConvertInboxEntityEx(message);

                                #region 获取职位是否在指定时间以后的

                                // Mail older than the start date is reported with no resume and
                                // recorded as ResultID 1 with its own date. It is therefore
                                // skipped on later runs until the start date moves back past that
                                // date.
                                if (argument.InboxEntity.CreateDate < startDate) {
                                    argument.ResumeEntity = null;
                                    argument.Total = total;
                                    argument.Read = read;
                                    argument.Account = entity;
                                    argument.Subject = message.Subject;
                                    if (processHandler != null)
                                        processHandler.Invoke(this, argument);
                                    accept.ResultID = 1;
                                    accept.AcceptTime = argument.InboxEntity.CreateDate;
                                    entity.UID.Add(client.Messages[i].UID, accept);
                                    continue;
                                }

                                #endregion

                                argument.ResumeEntity = rHelper.ConvertResume(argument.InboxEntity, message);
                                argument.Total = total;
                                argument.Read = read;
                                argument.Account = entity;
                                argument.Subject = message.Subject;
                                if (argument.ResumeEntity != null) {
                                    // Each converted resume takes the next number from the shared
                                    // counter. result.ReceivedNumber counts this account's resumes,
                                    // which ReceiveCollection adds up.
                                    argument.ReceivedNumber = ++receivedNumber;
                                    result.ReceivedNumber++;
                                    // Resumes whose job name is null or one of the three CON
                                    // values count toward DefaultJobNameNumber. The argument copy
                                    // holds this account's running count and keeps its last value
                                    // on messages that do not match.
                                    if (argument.ResumeEntity.JobName == CON.已删除简历 || argument.ResumeEntity.JobName == CON.空 || argument.ResumeEntity.JobName == CON.未分类简历 || argument.ResumeEntity.JobName == null) {
                                        result.DefaultJobNameNumber++;
                                        argument.DefaultJobNameNumber = result.DefaultJobNameNumber;
                                    }
                                }
                                else {
                                    // A null conversion result is recorded as ResultID 0, whether
                                    // or not the UID is already known, so the message is not
                                    // downloaded again. It is reported with ResumeEntity null and
                                    // ReceivedNumber still holding the previous resume's number.
                                    if (entity.UID.ContainsKey(client.Messages[i].UID)) {
                                        accept.ResultID = 0;
                                        accept.AcceptTime = argument.InboxEntity.CreateDate;
                                        entity.UID[client.Messages[i].UID] = accept;
                                    }
                                    else {
                                        accept.ResultID = 0;
                                        accept.AcceptTime = argument.InboxEntity.CreateDate;
                                        entity.UID.Add(client.Messages[i].UID, accept);
                                    }
                                    if (processHandler != null)
                                        processHandler.Invoke(this, argument);
                                    continue;
                                }
                                // Deletion is only requested for converted resumes on accounts
                                // that ask for it; under POP3, a mark takes effect only when the
                                // session ends with QUIT.
                                if (argument.ResumeEntity != null && entity.IsMarkDelete) {
                                    client.Messages[i].MarkForDeletion();
                                }
                                if (processHandler != null)
                                    processHandler.Invoke(this, argument);
                            }
                            catch (Exception exp) {
                                // Download, parse and convert failures end up here, and so do
                                // exceptions thrown by an OnProcess handler. If no record was
                                // written yet, the UID stays unknown and the message is read again
                                // on the next run.
                                Log.Error(exp);
                                continue;
                            }
                            // Net effect of both steps: every converted message ends up recorded
                            // as ResultID 0 with its CreateDate, whether or not it was known
                            // before, so it is skipped from then on.
                            if (!entity.UID.ContainsKey(client.Messages[i].UID)) {
                                accept.ResultID = 0;
                                accept.AcceptTime = argument.InboxEntity.CreateDate;
                                entity.UID.Add(client.Messages[i].UID, accept);
                            }
                            accept.ResultID = 0;
                            accept.AcceptTime = argument.InboxEntity.CreateDate;
                            entity.UID[client.Messages[i].UID] = accept;
                        }
                        // One more OnProcess after the loop carries the last message's state, or
                        // an untouched object when nothing was read.
                        if (processHandler != null)
                            processHandler.Invoke(this, argument);
                        // On cancel the loop breaks and this partial result is still returned, so
                        // Total can exceed the number of messages actually read.
                        return result;
                    }
                }
                catch (POP3_ClientException exp) {
                    // Connection, login and read failures are all reported to OnError with the
                    // exception text and logged; the method then falls through to return null.
                    if (errorHandler != null) {
                        errorHandler.Invoke(this, new ErrorEvent() { ErrorMessage = exp.Message, ErrorTye = ErrorType.Error });
                    }
                    Log.Error(exp);
                }
                catch (InvalidOperationException exp) {
                    if (errorHandler != null) {
                        errorHandler.Invoke(this, new ErrorEvent() { ErrorMessage = exp.Message, ErrorTye = ErrorType.Error });
                    }
                    Log.Error(exp);
                }
                catch (Exception exp) {
                    if (errorHandler != null) {
                        errorHandler.Invoke(this, new ErrorEvent() { ErrorMessage = exp.Message, ErrorTye = ErrorType.Error });
                    }
                    Log.Error(exp);
                }
                // Also reached when the client exposes no message list.
                return null;
            }
        }

        /// <summary>
        /// 时间日期
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        private DateTime GetStartDate(AccountEntity entity) {
            // With no deadline the start date is DateTime.MinValue, which no message date
            // precedes, so date filtering is effectively off.
            if (!entity.IsSetDeadLine)
                return DateTime.MinValue;
            // Periods count back from the local current time; a deadline of 一周 gives a start date
            // seven days ago. A string not listed here falls through to DateTime.MinValue, the
            // same as having no deadline.
            switch (entity.Deadline) {
                case "一周":
                    return DateTime.Now.AddDays(-7);

                case "一个月":
                    return DateTime.Now.AddMonths(-1);

                case "三个月":
                    return DateTime.Now.AddMonths(-3);

                case "六个月":
                    return DateTime.Now.AddMonths(-6);

                case "一年":
                    return DateTime.Now.AddYears(-1);
            }
            return DateTime.MinValue;
        }

        /// <summary>
        /// 开始测试账户能否正常连接，异步操作
        /// </summary>
        /// <returns></returns>
        public void BeginTestPOP3(AccountEntity item) {
            // Each Begin test method runs its check on a thread-pool thread and passes the
            // delegate as the async state for TestCallback; the four differ only in which check
            // they run.
            TestDelegate testRequest = new TestDelegate(TestPOP3);
            testRequest.BeginInvoke(item, new AsyncCallback(TestCallback), testRequest);
        }

        /// <summary>
        /// 开始测试账户能否正常连接，异步操作
        /// </summary>
        /// <returns></returns>
        public void BeginTestSMTP(AccountEntity item) {
            // Runs the full SMTP check, which logs in and sends a real message.
            TestDelegate testRequest = new TestDelegate(TestSMTP);
            testRequest.BeginInvoke(item, new AsyncCallback(TestCallback), testRequest);
        }

        /// <summary>
        /// 开始测试账户能否正常连接，异步操作
        /// </summary>
        /// <returns></returns>
        public void BeginTestPOP3Server(AccountEntity item) {
            // Runs the connect-only POP3 check, with no login.
            TestDelegate testRequest = new TestDelegate(TestPOP3Server);
            testRequest.BeginInvoke(item, new AsyncCallback(TestCallback), testRequest);
        }

        /// <summary>
        /// 开始测试账户能否正常连接，异步操作
        /// </summary>
        /// <returns></returns>
        public void BeginTestSMTPServer(AccountEntity item) {
            // Runs the connect-only SMTP check, with no login.
            TestDelegate testRequest = new TestDelegate(TestSMTPServer);
            testRequest.BeginInvoke(item, new AsyncCallback(TestCallback), testRequest);
        }

        #region "邮箱测试部分"

        /// <summary>
        /// 测试SMTP发送
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private TestResult TestSMTP(AccountEntity item) {
            // A null account returns TestType.None, but TestCallback replaces the type by method
            // name before raising the event.
            if (item == null) {
                return new TestResult() { Type = TestType.None, Result = false, Message = "邮箱参数不可为空" };
            }
            //处理结果
            TestResult result = new TestResult();

            // 创建一个新的邮件
            Mail_Message message = new Mail_Message();
            // 指定邮件格式和版本
            message.MimeVersion = "1.0";
            // 指定唯一的邮件ID
            message.MessageID = MIME_Utils.CreateMessageID();
            // 插入邮件的当前时间
            message.Date = DateTime.Now;
            // 设置发件人的地址
            message.From = new Mail_t_MailboxList();
            // Mail_t_Mailbox takes a display name and an address, and DisplayName is passed for
            // both. The envelope sender and the single recipient used below are therefore whatever
            // DisplayName holds, so the test mail goes back to that same value.
            message.From.Add(new Mail_t_Mailbox(item.DisplayName, item.DisplayName));
            // 设置收件人的地址
            message.To = new Mail_t_AddressList();
            message.To.Add(new Mail_t_Mailbox(item.DisplayName, item.DisplayName));
            // 设置邮件主题
            message.Subject = "测试邮件";
            // 指定消息主体为mime/related类型的
            MIME_b_MultipartRelated multiPartRelated = new MIME_b_MultipartRelated(new MIME_h_ContentType(MIME_MediaTypes.Multipart.related) { Param_Boundary = System.Guid.NewGuid().ToString().Replace('-', '.') });
            message.Body = multiPartRelated;
            MIME_Entity bodyRelEntity = new MIME_Entity();
            // The body nests multipart/alternative inside multipart/related, with one text/plain
            // part inside the alternative. Each boundary is a fresh GUID with its dashes replaced
            // by dots.
            MIME_b_MultipartAlternative multiAltBody = new MIME_b_MultipartAlternative(new MIME_h_ContentType(MIME_MediaTypes.Multipart.alternative) { Param_Boundary = System.Guid.NewGuid().ToString().Replace('-', '.') });
            bodyRelEntity.Body = multiAltBody;
            multiPartRelated.BodyParts.Add(bodyRelEntity);
            // 创建一个文本式的文本
            MIME_Entity plainEntity = new MIME_Entity();
            MIME_b_Text plainText = new MIME_b_Text(MIME_MediaTypes.Text.plain);
            plainEntity.Body = plainText;
            // 使用Quoted-Printable编码模式且使用UTF8的Unicode编码来设置文本编码
            plainText.SetText(MIME_TransferEncodings.QuotedPrintable, Encoding.UTF8, "This is mail message plain body text.");
            multiAltBody.BodyParts.Add(plainEntity);

            // 创建一个SMTP的客户端，该示例是一个同步的API
            using (SMTP_Client smtp = new SMTP_Client()) {
                try {
                    smtp.Logger = new LumiSoft.Net.Log.Logger();
                    smtp.Connect(item.SMTPAddress, item.SMTPPort, item.IsSMTPUsingSSL);
                    // ServerResult is set as soon as the connection succeeds and before login. A
                    // later login or send failure thus yields ServerResult true with Result false,
                    // which separates an unreachable server from bad credentials or a rejected
                    // message.
                    result.ServerResult = true;
                    // 登录到SMTP服务器
                    smtp.Authenticate(item.Username, item.Password);
                    // 发送邮件
                    using (MemoryStream stream = new MemoryStream()) {
                        // 获取邮件信件的字节数
                        message.ToStream(stream, null, null);
                        // ToStream leaves the stream at its end. Rewinding lets SendMessage read
                        // the whole message, and stream.Length gives the size declared in
                        // MailFrom.
                        stream.Position = 0;
                        // 声明最开始的邮件发送者以及所需传输的字节数
                        smtp.MailFrom(message.From[0].Address, stream.Length);
                        // 声明邮件的接收者，可多次调用该方法
                        foreach (Mail_t_Mailbox recipient in message.To) {
                            smtp.RcptTo(recipient.Address);
                        }
                        // 发送该信息流
                        smtp.SendMessage(stream);
                    }
                    smtp.Disconnect();
                    result.Result = true;
                    result.Message = "成功!";
                    return result;
                }
                catch (FileNotFoundException exp) {
                    // Every failure returns the same shape, Result false with the exception text
                    // in Message; only that text is logged.
                    Log.Information(exp.Message);
                    result.Result = false;
                    result.Message = exp.Message;
                    return result;
                }
                catch (POP3_ClientException exp) {
                    Log.Information(exp.Message);
                    result.Result = false;
                    result.Message = exp.Message;
                    return result;
                }
                catch (Exception exp) {
                    Log.Information(exp.Message);
                    result.Result = false;
                    result.Message = exp.Message;
                    return result;
                }
            }
        }

        /// <summary>
        /// 测试pop3接收
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private TestResult TestPOP3(AccountEntity item) {
            if (item == null) {
                return new TestResult() { Type = TestType.None, Result = false, Message = "邮箱参数不可为空" };
            }
            //处理结果
            TestResult result = new TestResult();
            using (POP3_Client client = new POP3_Client()) {
                try {
                    client.Connect(item.POP3Address, item.POP3Port, item.IsPOP3UsingSSL);
                    // As in the SMTP test, ServerResult is set right after connecting, so it stays
                    // true when login fails.
                    result.ServerResult = true;
                    client.Authenticate(item.Username, item.Password, false);
                    // Result is true once the login succeeded, whether or not the mailbox holds mail.
                    result.Result = client.Messages != null;
                    return result;
                }
                catch (POP3_ClientException exp) {
                    Log.Information(exp.Message);
                    // Result keeps its default of false on failure, with the exception text in
                    // Message.
                    result.Message = exp.Message;
                    return result;
                }
                catch (Exception exp) {
                    result.Message = exp.Message;
                    Log.Information(exp.Message);
                    return result;
                }
            }
        }

        /// <summary>
        /// 测试POP3服务器连接情况
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private TestResult TestPOP3Server(AccountEntity item) {
            if (item == null) {
                return new TestResult() { Type = TestType.None, Result = false, Message = "邮箱参数不可为空" };
            }
            //处理结果
            TestResult result = new TestResult();
            using (POP3_Client client = new POP3_Client()) {
                try {
                    client.Connect(item.POP3Address, item.POP3Port, item.IsPOP3UsingSSL);
                    // Only a non-empty greeting marks the server as reachable. Result is never set
                    // here, so this check reports through ServerResult alone.
                    if (!string.IsNullOrEmpty(client.GreetingText)) {
                        result.ServerResult = true;
                    }
                    return result;
                }
                catch (POP3_ClientException exp) {
                    Log.Information(exp.Message);
                    result.Message = exp.Message;
                    return result;
                }
                catch (Exception exp) {
                    result.Message = exp.Message;
                    Log.Information(exp.Message);
                    return result;
                }
            }
        }

        /// <summary>
        /// 测试SMTP连接情况
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private TestResult TestSMTPServer(AccountEntity item) {
            if (item == null) {
                return new TestResult() { Type = TestType.None, Result = false, Message = "邮箱参数不可为空" };
            }
            //处理结果
            TestResult result = new TestResult();

            // 创建一个SMTP的客户端，该示例是一个同步的API
            using (SMTP_Client smtp = new SMTP_Client()) {
                try {
                    smtp.Logger = new LumiSoft.Net.Log.Logger();
                    smtp.Connect(item.SMTPAddress, item.SMTPPort, item.IsSMTPUsingSSL);
                    // Only connects; ServerResult is the outcome, and Result stays false even on
                    // success.
                    result.ServerResult = true;
                    return result;
                }
                catch (FileNotFoundException exp) {
                    Log.Information(exp.Message);
                    result.Result = false;
                    result.Message = exp.Message;
                    return result;
                }
                catch (POP3_ClientException exp) {
                    Log.Information(exp.Message);
                    result.Result = false;
                    result.Message = exp.Message;
                    return result;
                }
                catch (Exception exp) {
                    Log.Information(exp.Message);
                    result.Result = false;
                    result.Message = exp.Message;
                    return result;
                }
            }
        }

        /// <summary>
        /// Runs on the thread-pool thread that finished the test. When IsCancel is set or nobody
        /// subscribes to OnTestCompleted, it returns before EndInvoke, and the result is dropped.
        /// </summary>
        private void TestCallback(IAsyncResult ar) {
            if (IsCancel)
                return;
            if (ar == null) {
                return;
            }
            TestDelegate receiver = ar.AsyncState as TestDelegate;
            if (receiver == null) {
                return;
            }
            if (testCompletedHandler == null) {
                return;
            }
            TestResult result = receiver.EndInvoke(ar);
            // The test type is inferred from the target method's name. Renaming one of the four
            // test methods without updating these strings leaves Type as the test method set it.
            if (receiver.Method.Name == "TestPOP3") {
                result.Type = TestType.POP3;
            }
            if (receiver.Method.Name == "TestSMTP") {
                result.Type = TestType.SMTP;
            }
            if (receiver.Method.Name == "TestPOP3Server") {
                result.Type = TestType.POP3Server;
            }
            if (receiver.Method.Name == "TestSMTPServer") {
                result.Type = TestType.SMTPServer;
            }
            testCompletedHandler.Invoke(this, result);
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Progress and total counts shared by receive events; ResumeEventEx adds the message details.
    /// </summary>
    public class Mail_MessageBaseEvent : EventArgs {

        #region "Fields"

        /// <summary>
        /// A single shared instance with settable properties, so any change made to it is seen by
        /// every user of Empty.
        /// </summary>
        public static readonly Mail_MessageBaseEvent Empty = new Mail_MessageBaseEvent();

        #endregion

        #region "Properties"

        /// <summary>
        /// Number of messages the account will read after skipping those already settled in its UID
        /// map.
        /// </summary>
        public int Total { get; set; }

        /// <summary>
        /// 1-based position of the current message among those being read.
        /// </summary>
        public int Read { get; set; }

        /// <summary>
        /// In OnProcess arguments, this is the running resume number across all accounts of one
        /// ReceiveCollection call. In the completion result, it is the sum of resumes converted by
        /// all accounts.
        /// </summary>
        public int ReceivedNumber { get; set; }

        /// <summary>
        /// Count of converted resumes whose job name was null or one of the CON values checked in
        /// Receive.
        /// </summary>
        public int DefaultJobNameNumber { get; set; }

        /// <summary>
        /// Set on per-message progress arguments; the completion result leaves it null.
        /// </summary>
        public AccountEntity Account { get; set; }

        #endregion
    }

    public class ResumeEventEx : Mail_MessageBaseEvent {

        #region "Constructors"

        public ResumeEventEx() {
        }

        public ResumeEventEx(InboxEntity inbox, ResumeEntity resume)
            : this() {
            InboxEntity = inbox;
            ResumeEntity = resume;
        }

        #endregion

        #region "Properties"

        public string Subject { get; set; }

        /// <summary>
        /// Inbox record built from the message. It is set before the date check, so it is present
        /// even when ResumeEntity is null.
        /// </summary>
        public InboxEntity InboxEntity { get; set; }

        /// <summary>
        /// Null when the message was older than the start date or when conversion produced no
        /// resume.
        /// </summary>
        public ResumeEntity ResumeEntity { get; set; }

        public ChooseType ChooseType { get; set; }

        #endregion
    }

    public class ErrorEvent : EventArgs {

        #region "Constructors"

        public ErrorEvent() {
        }

        #endregion

        #region "Properties"

        public string ErrorMessage { get; set; }

        /// <summary>
        /// Every raise site in Receive fills this with ErrorType.Error.
        /// </summary>
        public ErrorType ErrorTye { get; set; }

        #endregion
    }

    public class TestResult : EventArgs {

        #region "Constructors"

        public TestResult() {
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// Which check produced the result; TestCallback sets it from the test method's name.
        /// </summary>
        public TestType Type { get; set; }

        /// <summary>
        /// True only when the full check passed: login for POP3, login and send for SMTP. The
        /// connect-only checks leave it false.
        /// </summary>
        public bool Result { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// True once the server accepted a connection, and for the POP3 server check only when it
        /// also sent a greeting, even if a later step failed.
        /// </summary>
        public bool ServerResult { get; set; }

        #endregion
    }
}
