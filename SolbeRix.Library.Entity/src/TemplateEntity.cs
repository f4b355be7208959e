/*
 * Serializable template record holding an id, a numeric type, a name and the template text. Each
 * setter stores its field and then raises PropertyChanged through FirePropertyChanged. Empty is a
 * shared instance that IsNullOrEmpty matches by reference.
 */
using System;
using System.ComponentModel;

namespace SolbeRix.Library.Entity
{
    /// <summary>
    /// Template entity Class.
    /// </summary>
    [Serializable]
    public class TemplateEntity
    {
        public static readonly TemplateEntity Empty = new TemplateEntity();

        #region Defined Variables
        private int _TemplateId;
        private int _TemplateType;
        private string _TemplateName;
        private string _TemplateText;
        #endregion
        #region Constructor
        public TemplateEntity() { }

        /// <summary>
        /// Assigns the four fields directly, so no PropertyChanged fires during construction.
        /// </summary>
        public TemplateEntity(int TemplateId, int TemplateType, string TemplateName, string TemplateText)
        {
            _TemplateId = TemplateId; _TemplateType = TemplateType; _TemplateName = TemplateName; _TemplateText = TemplateText;
        }
        #endregion
        #region Properties

        [System.ComponentModel.Description("模板Id")]
        public int TemplateId
        {
            // Stores first, then notifies, so a handler that reads TemplateId sees the new value;
            // assigning an equal value still raises the event.
            set
            {
                _TemplateId = value;
                FirePropertyChanged("TemplateId");
            }
            get { return _TemplateId; }
        }
        [System.ComponentModel.Description("模板类型")]
        public int TemplateType
        {
            set
            {
                _TemplateType = value;
                FirePropertyChanged("TemplateType");
            }
            get { return _TemplateType; }
        }
        [System.ComponentModel.Description("模板名称")]
        public string TemplateName
        {
            set
            {
                _TemplateName = value;
                FirePropertyChanged("TemplateName");
            }
            get { return _TemplateName; }
        }
        [System.ComponentModel.Description("模板内容")]
        public string TemplateText
        {
            // The text is stored exactly as given; nothing here expands or checks its contents.
            set
            {
                _TemplateText = value;
                FirePropertyChanged("TemplateText");
            }
            get { return _TemplateText; }
        }

        #endregion
        /// <summary>
        /// True only for null or the Empty instance itself, because == compares references; a new
        /// blank TemplateEntity returns false.
        /// </summary>
        public static bool IsNullOrEmpty(TemplateEntity e)
        {
            return ((e == null) || (e == Empty));
        }
        #region IChangeTracking Members
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached; protected so derived classes can
        /// signal their own properties.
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
