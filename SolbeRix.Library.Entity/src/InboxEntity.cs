/*
 * Holds one stored mail message as a serializable object: account and type ids, address lines,
 * subject, HTML body, message id, size, creation time and priority. Every setter stores its field
 * and then raises PropertyChanged with its own name through FirePropertyChanged. Empty is a shared
 * instance that IsNullOrEmpty matches by reference. The full constructor fills all thirteen fields
 * without raising events.
 */
using System;
using System.ComponentModel;

namespace SolbeRix.Library.Entity
{
    /// <summary>
    /// Inbox entity Class.
    /// </summary>
    [Serializable]
    public class InboxEntity
    {
        /// <summary>
        /// Shared, mutable instance; changing its properties affects every caller that holds Empty.
        /// </summary>
        public static readonly InboxEntity Empty = new InboxEntity();

        #region Defined Variables
        private int _InboxId;
        private int _Type;
        private int _AccountId;
        /// <summary>
        /// To, From, Cc and Bcc are single strings; nothing here splits or checks the addresses
        /// they hold.
        /// </summary>
        private string _To;
        private string _From;
        private string _Cc;
        private string _Bcc;
        private string _Subject;
        private string _HtmlBody;
        private string _MessageID;
        /// <summary>
        /// Any int is stored; this class enforces no unit or sign.
        /// </summary>
        private int _Size;
        /// <summary>
        /// A message built with the parameterless constructor reports DateTime.MinValue until
        /// CreateDate is set.
        /// </summary>
        private DateTime _CreateDate = DateTime.MinValue;
        private int _Priority;
        #endregion
        #region Constructor
        public InboxEntity() { }

        /// <summary>
        /// Writes the fields directly, so no PropertyChanged fires during construction.
        /// </summary>
        public InboxEntity(int InboxId, int Type, int AccountId, string To, string From, string Cc, string Bcc, string Subject, string HtmlBody, string MessageID, int Size, DateTime CreateDate, int Priority)
        {
            _InboxId = InboxId; _Type = Type; _AccountId = AccountId; _To = To; _From = From; _Cc = Cc; _Bcc = Bcc; _Subject = Subject; _HtmlBody = HtmlBody; _MessageID = MessageID; _Size = Size;
            _CreateDate = CreateDate; _Priority = Priority;
        }
        #endregion
        #region Properties

        [System.ComponentModel.Description("InboxId")]
        public int InboxId
        {
            // Stores first, then notifies, so a handler that reads InboxId sees the new value; the
            // same pattern holds for every setter below.
            set
            {
                _InboxId = value;
                FirePropertyChanged("InboxId");
            }
            get { return _InboxId; }
        }
        [System.ComponentModel.Description("Type")]
        public int Type
        {
            set
            {
                _Type = value;
                FirePropertyChanged("Type");
            }
            get { return _Type; }
        }
        [System.ComponentModel.Description("AccountId")]
        public int AccountId
        {
            set
            {
                _AccountId = value;
                FirePropertyChanged("AccountId");
            }
            get { return _AccountId; }
        }
        [System.ComponentModel.Description("To")]
        public string To
        {
            set
            {
                _To = value;
                FirePropertyChanged("To");
            }
            get { return _To; }
        }
        [System.ComponentModel.Description("From")]
        public string From
        {
            set
            {
                _From = value;
                FirePropertyChanged("From");
            }
            get { return _From; }
        }
        [System.ComponentModel.Description("Cc")]
        public string Cc
        {
            set
            {
                _Cc = value;
                FirePropertyChanged("Cc");
            }
            get { return _Cc; }
        }
        [System.ComponentModel.Description("Bcc")]
        public string Bcc
        {
            set
            {
                _Bcc = value;
                FirePropertyChanged("Bcc");
            }
            get { return _Bcc; }
        }
        [System.ComponentModel.Description("Subject")]
        public string Subject
        {
            set
            {
                _Subject = value;
                FirePropertyChanged("Subject");
            }
            get { return _Subject; }
        }
        [System.ComponentModel.Description("HtmlBody")]
        public string HtmlBody
        {
            // Holds the whole body as one string; no encoding or sanitizing happens here.
            set
            {
                _HtmlBody = value;
                FirePropertyChanged("HtmlBody");
            }
            get { return _HtmlBody; }
        }
        [System.ComponentModel.Description("MessageID")]
        public string MessageID
        {
            set
            {
                _MessageID = value;
                FirePropertyChanged("MessageID");
            }
            get { return _MessageID; }
        }
        [System.ComponentModel.Description("Size")]
        public int Size
        {
            set
            {
                _Size = value;
                FirePropertyChanged("Size");
            }
            get { return _Size; }
        }
        [System.ComponentModel.Description("CreateDate")]
        public DateTime CreateDate
        {
            set
            {
                _CreateDate = value;
                FirePropertyChanged("CreateDate");
            }
            get { return _CreateDate; }
        }
        [System.ComponentModel.Description("优先级（0:低 1,中 2,高")]
        public int Priority
        {
            // Any int is accepted; values outside those listed in the Description attribute are
            // stored unchanged.
            set
            {
                _Priority = value;
                FirePropertyChanged("Priority");
            }
            get { return _Priority; }
        }
        #endregion
        /// <summary>
        /// True only for null or the Empty instance itself, compared by reference; a new blank
        /// InboxEntity returns false.
        /// </summary>
        public static bool IsNullOrEmpty(InboxEntity e)
        {
            return ((e == null) || (e == Empty));
        }
        #region IChangeTracking Members
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Skips raising when no handler is attached, so setters work on objects nobody observes.
        /// </summary>
        protected void FirePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
