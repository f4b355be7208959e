/*
 * Keeps one interview remark on a resume: its text, the interviewer, a byte pass flag and a time.
 * Each setter first stores the field and then calls FirePropertyChanged with its property name,
 * which notifies any attached PropertyChanged handler; the constructor fills the fields directly
 * and notifies no one. The static Empty instance and IsNullOrEmpty give callers a shared
 * placeholder that they test by reference.
 */
using System;
using System.ComponentModel;
namespace SolbeRix.Library.Entity
{
    /// <summary>
	/// 实体类:RemarkEntity(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class RemarkEntity
    {
        public RemarkEntity()
        { }
        /// <summary>
        /// Parameters are stored as given with no validation, so null strings are kept and IsPass
        /// takes any byte from 0 to 255.
        /// </summary>
        public RemarkEntity(int RemarkId, int ResumeId, string RemarkText, string InterviewMan, byte IsPass, DateTime RemarkTime)
            : this()
        {
            _RemarkId = RemarkId;
            _ResumeId = ResumeId;
            _RemarkText = RemarkText;
            _InterviewMan = InterviewMan;
            _IsPass = IsPass;
            _RemarkTime = RemarkTime;
        }
        #region Model
        private int _RemarkId;
        private int _ResumeId;
        private string _RemarkText;
        private string _InterviewMan;
        /// <summary>
        /// IsPass is a byte, not a bool, so it can hold values beyond 0 and 1; nothing in this
        /// class limits it.
        /// </summary>
        private byte _IsPass;
        private DateTime _RemarkTime = DateTime.MinValue;
        /// <summary>
        /// 评价Id
        /// </summary>
        [Description("评价Id")]
        public int RemarkId
        {
            set { _RemarkId = value; FirePropertyChanged("RemarkId"); }
            get { return _RemarkId; }
        }
        /// <summary>
        /// 简历Id
        /// </summary>
        [Description("简历Id")]
        public int ResumeId
        {
            set { _ResumeId = value; FirePropertyChanged("ResumeId"); }
            get { return _ResumeId; }
        }
        /// <summary>
        /// 评价内容
        /// </summary>
        [Description("评价内容")]
        public string RemarkText
        {
            set { _RemarkText = value; FirePropertyChanged("RemarkText"); }
            get { return _RemarkText; }
        }
        /// <summary>
        /// 面试官
        /// </summary>
        [Description("面试官")]
        public string InterviewMan
        {
            set { _InterviewMan = value; FirePropertyChanged("InterviewMan"); }
            get { return _InterviewMan; }
        }
        /// <summary>
        /// 是否通过
        /// </summary>
        [Description("是否通过")]
        public byte IsPass
        {
            set { _IsPass = value; FirePropertyChanged("IsPass"); }
            get { return _IsPass; }
        }
        /// <summary>
        /// 评价时间
        /// </summary>
        [Description("评价时间")]
        public DateTime RemarkTime
        {
            set { _RemarkTime = value; FirePropertyChanged("RemarkTime"); }
            get { return _RemarkTime; }
        }
        #endregion Model

        /// <summary>
        /// 空实体
        /// </summary>
        public readonly static RemarkEntity Empty = new RemarkEntity();
        /// <summary>
        /// Returns true for null or the exact Empty object; a remark whose fields all equal Empty's
        /// is still a distinct reference and returns false.
        /// </summary>
        public static Boolean IsNullOrEmpty(RemarkEntity e)
        {
            return e == null || e == Empty;
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void FirePropertyChanged(string propertyName)
        {
            // Raises even when the new value equals the old one, because the setters do not
            // compare values before calling this.
            PropertyChangedEventArgs args = new PropertyChangedEventArgs(propertyName);
            if (PropertyChanged != null)
            {
                PropertyChanged(this, args);
            }
        }
    }
}
