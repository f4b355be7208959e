/*
 * Serializable record that ties an attachment name and URL to an inbox id. Its setters store a
 * field and then raise PropertyChanged through FirePropertyChanged. Empty is a shared instance
 * that IsNullOrEmpty matches by reference.
 */
using System;
using System.ComponentModel;

namespace SolbeRix.Library.Entity
{
    /// <summary>
    /// Attachment entity Class.
    /// </summary>
    [Serializable]
    public class AttachmentEntity
    {
        public static readonly AttachmentEntity Empty = new AttachmentEntity();

        #region Defined Variables
        private int _AttachmentId;
        private int _InboxId;
        private string _Name;
        private string _URL;
        #endregion
        #region Constructor
        public AttachmentEntity() { }

        /// <summary>
        /// Assigns the fields directly, so no PropertyChanged is raised during construction.
        /// </summary>
        public AttachmentEntity(int AttachmentId, int InboxId, string Name, string URL)
        {
            _AttachmentId = AttachmentId; _InboxId = InboxId; _Name = Name; _URL = URL;
        }
        #endregion
        #region Properties

        [System.ComponentModel.Description("AttachmentId")]
        public int AttachmentId
        {
            // Stores first, then notifies, so a handler that reads AttachmentId sees the new
            // value; equal values still raise the event.
            set
            {
                _AttachmentId = value;
                FirePropertyChanged("AttachmentId");
            }
            get { return _AttachmentId; }
        }
        [System.ComponentModel.Description("InboxId")]
        public int InboxId
        {
            set
            {
                _InboxId = value;
                FirePropertyChanged("InboxId");
            }
            get { return _InboxId; }
        }
        [System.ComponentModel.Description("Name")]
        public string Name
        {
            set
            {
                _Name = value;
                FirePropertyChanged("Name");
            }
            get { return _Name; }
        }
        [System.ComponentModel.Description("URL")]
        public string URL
        {
            set
            {
                _URL = value;
                FirePropertyChanged("URL");
            }
            get { return _URL; }
        }
        #endregion
        /// <summary>
        /// Reference test: only null or the Empty object itself return true, not a separate
        /// instance with all default values.
        /// </summary>
        public static bool IsNullOrEmpty(AttachmentEntity e)
        {
            return ((e == null) || (e == Empty));
        }
        #region IChangeTracking Members
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when handlers are attached; with none attached, a setter just
        /// stores the value.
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
