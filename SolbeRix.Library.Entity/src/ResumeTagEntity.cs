/*
 * Serializable pair of a tag name and an image index. Its setters store a field and then raise
 * PropertyChanged through FirePropertyChanged. Empty is a shared instance that IsNullOrEmpty
 * matches by reference.
 */
using System;
using System.ComponentModel;

namespace SolbeRix.Library.Entity
{
    /// <summary>
    /// ResumeTag entity Class.
    /// </summary>
    [Serializable]
    public class ResumeTagEntity
    {
        public static readonly ResumeTagEntity Empty = new ResumeTagEntity();

        #region Defined Variables
        private string _TagName;
        /// <summary>
        /// Any int is stored; nothing here checks it against a valid range.
        /// </summary>
        private int _ImageIndex;
        #endregion
        #region Constructor
        public ResumeTagEntity() { }

        /// <summary>
        /// Sets fields directly, so construction raises no PropertyChanged.
        /// </summary>
        public ResumeTagEntity(string TagName, int ImageIndex)
        {
            _TagName = TagName; _ImageIndex = ImageIndex;
        }
        #endregion
        #region Properties

        [System.ComponentModel.Description("标签名称")]
        public string TagName
        {
            set
            {
                _TagName = value;
                FirePropertyChanged("TagName");
            }
            get { return _TagName; }
        }
        [System.ComponentModel.Description("图标序号")]
        public int ImageIndex
        {
            set
            {
                _ImageIndex = value;
                FirePropertyChanged("ImageIndex");
            }
            get { return _ImageIndex; }
        }

        #endregion
        /// <summary>
        /// Returns true for null or the Empty object itself; equal field values in another instance
        /// do not count.
        /// </summary>
        public static bool IsNullOrEmpty(ResumeTagEntity e)
        {
            return ((e == null) || (e == Empty));
        }
        #region IChangeTracking Members
        /// <summary>
        /// NonSerialized leaves handlers out of serialization, so a deserialized tag starts with
        /// none attached.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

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
