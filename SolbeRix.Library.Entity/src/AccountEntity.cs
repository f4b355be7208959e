/*
 * Holds the settings of one mail account as a serializable object: SMTP and POP3 host, port and
 * SSL flags, login, receive schedule and deadline. Each property setter stores its field and then
 * raises PropertyChanged through FirePropertyChanged, so bound views see edits. Receive progress
 * lives in the UID dictionary of AcceptInfo values, which is created on first read. Clone copies
 * every property into a new instance but shares that dictionary. A shared Empty instance, tested
 * by reference in IsNullOrEmpty, stands for no account, and DisplayText builds the list label from
 * DisplayName and IsDefault.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SolbeRix.Library.Entity
{
    /// <summary>
    /// Account entity Class.
    /// </summary>
    [Serializable]
    public class AccountEntity : ICloneable, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared instance built by the parameterless constructor. IsNullOrEmpty matches it by
        /// reference only, so a new blank AccountEntity is not Empty. Setting properties on Empty
        /// changes it for every caller.
        /// </summary>
        public static readonly AccountEntity Empty = new AccountEntity();

        #region Defined Variables
        private int _AccountId;
        private int _Type;
        private bool _IsAuthentication;
        private string _DisplayName;
        private string _SMTPAddress;
        private int _SMTPPort;
        private bool _IsSMTPUsingSSL;
        private string _POP3Address;
        private int _POP3Port;
        private bool _IsPOP3UsingSSL;
        private string _Username;
        private string _Password;
        /// <summary>
        /// Starts at a fixed past time rather than DateTime.MinValue; the full constructor
        /// overwrites it and Clone copies it.
        /// </summary>
        private System.DateTime _LastReceivedTime = new System.DateTime(2010, 1, 1);
        private bool _IsEnable;
        private bool _IsDefault;
        private bool _IsMarkDelete;
        private bool _IsMyServerAuthentication;
        private bool _IsAutoAccept;
        private int _IntervalTime;

        /// <summary>
        /// Backing field for UID; it stays null until the UID getter first runs, and the full
        /// constructor leaves it null.
        /// </summary>
        private Dictionary<string, AcceptInfo> _uid;
        private int _EmailType;
        private string _Deadline;
        private bool _IsSetDeadLine;
        #endregion
        #region Constructor
        public AccountEntity() { }

        /// <summary>
        /// Assigns nineteen fields directly, so no PropertyChanged fires. EmailType, Deadline and
        /// IsSetDeadLine keep their defaults (0, null, false), and UID stays null until it is read.
        /// </summary>
        public AccountEntity(int AccountId, int Type, bool IsAuthentication, string DisplayName, string SMTPAddress, int SMTPPort, bool IsSMTPUsingSSL, string POP3Address, int POP3Port, bool IsPOP3UsingSSL, string Username, string Password, DateTime LastReceivedTime, bool IsEnable, bool IsDefault, bool IsMarkDelete, bool IsMyServerAuthentication, bool IsAutoAccept, int IntervalTime)
        {
            _AccountId = AccountId; _Type = Type; _IsAuthentication = IsAuthentication; _DisplayName = DisplayName; _SMTPAddress = SMTPAddress; _SMTPPort = SMTPPort; _IsSMTPUsingSSL = IsSMTPUsingSSL; _POP3Address = POP3Address; _POP3Port = POP3Port; _IsPOP3UsingSSL = IsPOP3UsingSSL; _Username = Username; _Password = Password;
            _LastReceivedTime = LastReceivedTime; _IsEnable = IsEnable; _IsDefault = IsDefault; _IsMarkDelete = IsMarkDelete; _IsMyServerAuthentication = IsMyServerAuthentication; _IsAutoAccept = IsAutoAccept; _IntervalTime = IntervalTime;
        }
        #endregion
        #region Properties

        [System.ComponentModel.Description("邮箱帐户编号")]
        public int AccountId
        {
            // Each setter in this region stores the value first and then raises the event, so a
            // handler reading the property sees the new value. No setter compares with the old
            // value, so assigning the same value still raises PropertyChanged.
            set
            {
                _AccountId = value;
                FirePropertyChanged("AccountId");
            }
            get { return _AccountId; }
        }
        [System.ComponentModel.Description("类别")]
        public int Type
        {
            set
            {
                _Type = value;
                FirePropertyChanged("Type");
            }
            get { return _Type; }
        }
        [System.ComponentModel.Description("安全登录")]
        public bool IsAuthentication
        {
            set
            {
                _IsAuthentication = value;
                FirePropertyChanged("IsAuthentication");
            }
            get { return _IsAuthentication; }
        }
       [System.ComponentModel.Description("邮箱地址,如abc@abc.com")]
        public string DisplayName
        {
            set
            {
                _DisplayName = value;
                FirePropertyChanged("DisplayName");
            }
            get { return _DisplayName; }
        }
        [System.ComponentModel.Description("smtp.abc.com")]
        public string SMTPAddress
        {
            set
            {
                _SMTPAddress = value;
                FirePropertyChanged("SMTPAddress");
            }
            get { return _SMTPAddress; }
        }
        [System.ComponentModel.Description("25")]
        public int SMTPPort
        {
            // Any int is stored; no range check is made on the port here or in the POP3Port
            // setter.
            set
            {
                _SMTPPort = value;
                FirePropertyChanged("SMTPPort");
            }
            get { return _SMTPPort; }
        }
        [System.ComponentModel.Description("SSL")]
        public bool IsSMTPUsingSSL
        {
            set
            {
                _IsSMTPUsingSSL = value;
                FirePropertyChanged("IsSMTPUsingSSL");
            }
            get { return _IsSMTPUsingSSL; }
        }
        [System.ComponentModel.Description("pop3.abc.com")]
        public string POP3Address
        {
            set
            {
                _POP3Address = value;
                FirePropertyChanged("POP3Address");
            }
            get { return _POP3Address; }
        }
        [System.ComponentModel.Description("110")]
        public int POP3Port
        {
            set
            {
                _POP3Port = value;
                FirePropertyChanged("POP3Port");
            }
            get { return _POP3Port; }
        }
        [System.ComponentModel.Description("pop3 SSL")]
        public bool IsPOP3UsingSSL
        {
            set
            {
                _IsPOP3UsingSSL = value;
                FirePropertyChanged("IsPOP3UsingSSL");
            }
            get { return _IsPOP3UsingSSL; }
        }
        [System.ComponentModel.Description("登录名称")]
        public string Username
        {
            set
            {
                _Username = value;
                FirePropertyChanged("Username");
            }
            get { return _Username; }
        }
        [System.ComponentModel.Description("登录密码")]
        public string Password
        {
            set
            {
                _Password = value;
                FirePropertyChanged("Password");
            }
            get { return _Password; }
        }
        /// <summary>
        /// Clone copies this value as is; the parameterless constructor leaves it at the field's
        /// fixed initial time.
        /// </summary>
        public DateTime LastReceivedTime
        {
            set
            {
                _LastReceivedTime = value;
                FirePropertyChanged("LastReceivedTime");
            }
            get { return _LastReceivedTime; }
        }
        [System.ComponentModel.Description("是否收取")]
        public bool IsEnable
        {
            set
            {
                _IsEnable = value;
                FirePropertyChanged("IsEnable");
            }
            get { return _IsEnable; }
        }
        [System.ComponentModel.Description("是否默认发送邮箱")]
        public bool IsDefault
        {
            set
            {
                _IsDefault = value;
                FirePropertyChanged("IsDefault");
            }
            get { return _IsDefault; }
        }
        [System.ComponentModel.Description("是否从服务器端删除")]
        public bool IsMarkDelete
        {
            set
            {
                _IsMarkDelete = value;
                FirePropertyChanged("IsMarkDelete");
            }
            get { return _IsMarkDelete; }
        }
        [System.ComponentModel.Description("服务器要求身份验证")]
        public bool IsMyServerAuthentication
        {
            set
            {
                _IsMyServerAuthentication = value;
                FirePropertyChanged("IsMyServerAuthentication");
            }
            get { return _IsMyServerAuthentication; }
        }
        [System.ComponentModel.Description("是否自动收取")]
        public bool IsAutoAccept
        {
            set
            {
                _IsAutoAccept = value;
                FirePropertyChanged("_IsAutoAccept");
            }
            get { return _IsAutoAccept; }
        }

        [System.ComponentModel.Description("是否设置截止时间")]
        public bool IsSetDeadLine
        {
            set
            {
                _IsSetDeadLine = value;
                FirePropertyChanged("_IsSetDeadLine");
            }
            get { return _IsSetDeadLine; }
        }
        [System.ComponentModel.Description("收取间隔时间")]
        public int IntervalTime
        {
            // Stored as given; no unit or lower bound is enforced here.
            set
            {
                _IntervalTime = value;
                FirePropertyChanged("_IntervalTime");
            }
            get { return _IntervalTime; }
        }
        [System.ComponentModel.Description("邮箱类型")]
        public int EmailType
        {
            set
            {
                _EmailType = value;
                FirePropertyChanged("_EmailType");
            }
            get { return _EmailType; }
        }

        [System.ComponentModel.Description("邮箱类型")]
        public string Deadline
        {
            // Kept as free text; nothing in this class parses or validates it.
            set
            {
                _Deadline = value;
                FirePropertyChanged("_Deadline");
            }
            get { return _Deadline; }
        }
        #endregion
       
        /// <summary>
        /// Returns true for null or for the very Empty instance. The == here is reference equality
        /// because the class defines no operator overload.
        /// </summary>
        public static bool IsNullOrEmpty(AccountEntity e)
        {
            return ((e == null) || (e == Empty));
        }

        #region IChangeTracking Members
        /// <summary>
        /// NonSerialized keeps subscribers out of the serialized graph, so a deserialized account
        /// starts with no handlers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The getter creates an empty dictionary on first read, so callers never get null;
        /// assigning null only resets it until the next read. Neither accessor raises
        /// PropertyChanged.
        /// </summary>
        public Dictionary<string, AcceptInfo> UID
        {
            get
            {
                if (_uid == null)
                {
                    _uid = new Dictionary<string, AcceptInfo>();
                }
                return _uid;
            }
            set
            {
                _uid = value;
            }
        }

        /// <summary>
        /// Empty string when the account is not the default sender, otherwise a fixed label that
        /// DisplayText appends.
        /// </summary>
        public string IsDefaultString
        {
            get 
            {
                if(!IsDefault)
                {
                    return string.Empty;
                }
                return "当前发送邮箱帐户";
            }
        }

        /// <summary>
        /// Builds the label shown in lists. For a non-default account with DisplayName "a" the
        /// result is "a"; for the default account it is "a" followed by three spaces and the
        /// IsDefaultString label in parentheses. A null DisplayName gives null in the first case
        /// and just the suffix in the second.
        /// </summary>
        public string DisplayText
        {
            get
            {
                if (!IsDefault)
                {
                    return DisplayName;
                }
                else
                {
                    return DisplayName + "   (" + IsDefaultString + ")";
                }
            }
        }

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached. It is protected so derived
        /// classes can signal their own properties.
        /// </summary>
        protected void FirePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        #endregion

        #region ICloneable Members

        /// <summary>
        /// Builds the copy through the property setters, which fire on the new object before any
        /// handler can be attached; handlers on this instance are not copied. UID is assigned by
        /// reference after the getter creates the dictionary if needed, so the original and the
        /// clone share one dictionary and a change through either shows in both.
        /// </summary>
        public object Clone()
        {
            AccountEntity account = new AccountEntity();
            account.AccountId = this.AccountId;
            account.DisplayName = this.DisplayName;
            account.IsAuthentication = this.IsAuthentication;
            account.IsDefault = this.IsDefault;
            account.IsEnable = this.IsEnable;
            account.IsMarkDelete = this.IsMarkDelete;
            account.IsPOP3UsingSSL = this.IsPOP3UsingSSL;
            account.IsSMTPUsingSSL = this.IsSMTPUsingSSL;
            account.LastReceivedTime = this.LastReceivedTime;
            account.Password = this.Password;
            account.POP3Address = this.POP3Address;
            account.POP3Port = this.POP3Port;
            account.SMTPAddress = this.SMTPAddress;
            account.SMTPPort = this.SMTPPort;
            account.Type = this.Type;
            account.UID = this.UID;
            account.Username = this.Username;
            account.IsMyServerAuthentication = this.IsMyServerAuthentication;
            account.IsAutoAccept = this.IsAutoAccept;
            account.IntervalTime = this.IntervalTime;
            account.EmailType = this.EmailType;
            account.Deadline = this.Deadline;
            account.IsSetDeadLine = this.IsSetDeadLine;
            return account;
        }

        #endregion
    }

    /// <summary>
    /// Value type stored per string key in AccountEntity.UID; it is marked Serializable so it
    /// travels with the account.
    /// </summary>
    [Serializable]
    public class AcceptInfo
    {
        /// <summary>
        /// 收件数
        /// </summary>
        public int ResultID { get; set; }

        /// <summary>
        /// 收件时间
        /// </summary>
        public DateTime AcceptTime { get; set; }

        /// <summary>
        /// Auto-property with no logic of its own; it defaults to false.
        /// </summary>
        public bool IsRememberDate { get; set; }
    }

}
