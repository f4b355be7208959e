/*
 * Holds one scheduled interview as a bindable data object, plus InterviewEvent, an event-argument
 * type that carries one such object in Data. Apart from the auto-property RelatedResume, each
 * property setter stores its value in a private field and then calls FirePropertyChanged with the
 * property's own name, so PropertyChanged listeners hear of each assignment. The full constructor
 * writes the fields directly and raises nothing. JobName, StartTime and RemindTime are computed on
 * every read from other members, and JobName reaches through RelatedResume into a ResumeEntity.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows;

namespace SolbeRix.Library.Entity
{
    /// <summary>
    /// 安排面试 资源
    /// </summary>
    [Serializable]
    public class InterviewEntity : INotifyPropertyChanged
    {

        #region INotifyPropertyChanged   接口的实现
        /// <summary>
        /// 属性改变
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region ctor
        /// <summary>
        /// Leaves strings null, numbers zero and flags false, while Start and End take
        /// DateTime.MinValue from their field initializers; the shared Empty instance is built
        /// through this constructor.
        /// </summary>
        public InterviewEntity() { }
        
        
        /// <summary>
        /// Copies each argument straight into its backing field instead of through the setters, so
        /// no PropertyChanged fires here. IsSelected, InterviewStatus and RelatedResume are not
        /// among the parameters and keep their defaults, which means JobName cannot be read until
        /// RelatedResume is assigned.
        /// </summary>
        public InterviewEntity(int InterviewId, int ResumeId, string Interviewer, string Interviewee, string Location, string Subject, DateTime Start, DateTime End, string Duration, string Description, int TimeBeforeStart, int LabelId, int StatusId, bool AllDay, bool SameDay, bool HasReminder, string Type, string Result, string Remark, bool IsInclude)
			: this()
		{
			_InterviewId = InterviewId;
			_ResumeId = ResumeId;
			_Interviewer = Interviewer;
			_Interviewee = Interviewee;
			_Location = Location;
			_Subject = Subject;
			_Start = Start;
			_End = End;
			_Duration = Duration;
			_Description = Description;
			_TimeBeforeStart = TimeBeforeStart;
			_LabelId = LabelId;
			_StatusId = StatusId;
			_AllDay = AllDay;
			_SameDay = SameDay;
			_HasReminder = HasReminder;
			_Type = Type;
			_Result = Result;
			_Remark = Remark;
			_IsInclude = IsInclude;
		}
        #endregion

        /// <summary>
        /// 面试安排编号
        /// </summary>
        private int _InterviewId;
        /// <summary>
        /// 面试安排编号
        /// </summary>
        [Description("面试安排编号")]
        public int InterviewId
        {
            get { return _InterviewId; }
            // As with the other field-backed setters in this class, PropertyChanged is raised on
            // every assignment, even when the new value equals the old one, so a handler cannot
            // take the event as proof of a real change.
            set
            {
                _InterviewId = value;
                FirePropertyChanged("InterviewId");
            }
        }

        /// <summary>
        /// 简历编号
        /// </summary>
        private int _ResumeId;
        /// <summary>
        /// 简历编号
        /// </summary>
        [Description("简历编号")]
        public int ResumeId
        {
            get { return _ResumeId; }
            set
            {
                _ResumeId = value;
                FirePropertyChanged("ResumeId");
            }
        }

        /// <summary>
        /// 面试官
        /// </summary>
        private string _Interviewer;
        /// <summary>
        /// 面试官
        /// </summary>
        [Description("面试官")]
        public string Interviewer
        {
            get { return _Interviewer; }
            set
            {
                _Interviewer = value;
                FirePropertyChanged("Interviewer");
            }
        }

        /// <summary>
        /// 参加面试者
        /// </summary>
        private string _Interviewee;
        /// <summary>
        /// 参加面试者
        /// </summary>
        [Description("参加面试者")]
        public string Interviewee
        {
            get { return _Interviewee; }
            set
            {
                _Interviewee = value;
                FirePropertyChanged("Interviewee");
            }
        }

        /// <summary>
        /// 地点
        /// </summary>
        private string _Location;
        /// <summary>
        /// 地点
        /// </summary>
        [Description("地点")]
        public string Location
        {
            get { return _Location; }
            set
            {
                _Location = value;
                FirePropertyChanged("Location");
            }
        }

        /// <summary>
        /// 主题
        /// </summary>
        private string _Subject;
        /// <summary>
        /// 主题
        /// </summary>
        [Description("主题")]
        public string Subject
        {
            get { return _Subject; }
            set
            {
                _Subject = value;
                FirePropertyChanged("Subject");
            }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime _Start = DateTime.MinValue;
        /// <summary>
        /// 开始时间
        /// </summary>
        [Description("开始时间")]
        public DateTime Start
        {
            // Starts at DateTime.MinValue rather than a null marker. StartTime formats this value
            // on each read, but assigning Start announces only the name Start, so a binding on
            // StartTime is not told to refresh.
            get { return _Start; }
            set
            {
                _Start = value;
                FirePropertyChanged("Start");
            }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        private DateTime _End = DateTime.MinValue;
        /// <summary>
        /// 结束时间
        /// </summary>
        [Description("结束时间")]
        public DateTime End
        {
            // Stored independently of Start; nothing in this class compares the two.
            get { return _End; }
            set
            {
                _End = value;
                FirePropertyChanged("End");
            }
        }

        /// <summary>
        /// 提前提醒
        /// </summary>
        private string _Duration;
        /// <summary>
        /// 提前提醒
        /// </summary>
        [Description("提前提醒")]
        public string Duration
        {
            // Kept as free text; RemindTime does not read it and takes its number from
            // TimeBeforeStart instead.
            get { return _Duration; }
            set
            {
                _Duration = value;
                FirePropertyChanged("Duration");
            }
        }

        /// <summary>
        /// 描述
        /// </summary>
        private string _Description;
        /// <summary>
        /// 描述
        /// </summary>
        [Description("描述")]
        public string Description
        {
            get { return _Description; }
            set
            {
                _Description = value;
                FirePropertyChanged("Description");
            }
        }

        /// <summary>
        /// 提前提醒
        /// </summary>
        private int _TimeBeforeStart;
        /// <summary>
        /// 提前提醒
        /// </summary>
        [Description("提前提醒")]
        public int TimeBeforeStart
        {
            // Read by RemindTime only while HasReminder is true; the setter puts no range on the
            // value.
            get { return _TimeBeforeStart; }
            set
            {
                _TimeBeforeStart = value;
                FirePropertyChanged("TimeBeforeStart");
            }
        }

        /// <summary>
        /// 标签编号
        /// </summary>
        private int _LabelId;
        /// <summary>
        /// 标签编号
        /// </summary>
        [Description("标签编号")]
        public int LabelId
        {
            get { return _LabelId; }
            set
            {
                _LabelId = value;
                FirePropertyChanged("LabelId");
            }
        }

        /// <summary>
        /// 状态编号
        /// </summary>
        private int _StatusId;
        /// <summary>
        /// 状态编号
        /// </summary>
        [Description("状态编号")]
        public int StatusId
        {
            get { return _StatusId; }
            set
            {
                _StatusId = value;
                FirePropertyChanged("StatusId");
            }
        }

        /// <summary>
        /// 全天事件
        /// </summary>
        private bool _AllDay;
        /// <summary>
        /// 全天事件
        /// </summary>
        [Description("全天事件")]
        public bool AllDay
        {
            get { return _AllDay; }
            set
            {
                _AllDay = value;
                FirePropertyChanged("AllDay");
            }
        }

        /// <summary>
        /// 是否跨越一天
        /// </summary>
        private bool _SameDay;
        /// <summary>
        /// 是否跨越一天
        /// </summary>
        [Description("是否跨越一天")]
        public bool SameDay
        {
            get { return _SameDay; }
            set
            {
                _SameDay = value;
                FirePropertyChanged("SameDay");
            }
        }

        /// <summary>
        /// 是否提醒
        /// </summary>
        private bool _HasReminder;
        /// <summary>
        /// 是否提醒
        /// </summary>
        [Description("是否提醒")]
        public bool HasReminder
        {
            // Chooses which of the two RemindTime texts is returned; as with Start, the
            // notification names only HasReminder, not RemindTime.
            get { return _HasReminder; }
            set
            {
                _HasReminder = value;
                FirePropertyChanged("HasReminder");
            }
        }

        /// <summary>
        /// 日程类别,普通日程,安排面试
        /// </summary>
        private string _Type;
        /// <summary>
        /// 日程类别,普通日程,安排面试
        /// </summary>
        [Description("日程类别,普通日程,安排面试")]
        public string Type
        {
            get { return _Type; }
            set
            {
                _Type = value;
                FirePropertyChanged("Type");
            }
        }

        /// <summary>
        /// 结果
        /// </summary>
        private string _Result;
        /// <summary>
        /// 结果
        /// </summary>
        [Description("结果")]
        public string Result
        {
            get { return _Result; }
            set
            {
                _Result = value;
                FirePropertyChanged("Result");
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _Remark;
        /// <summary>
        /// 备注
        /// </summary>
        [Description("备注")]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                _Remark = value;
                FirePropertyChanged("Remark");
            }
        }

        /// <summary>
        /// 选择项,独用
        /// </summary>
        private bool _IsInclude;
        /// <summary>
        /// 选择项,独用
        /// </summary>
        [Description("选择项,独用")]
        public bool IsInclude
        {
            get { return _IsInclude; }
            set
            {
                _IsInclude = value;
                FirePropertyChanged("IsInclude");
            }
        }

        /// <summary>
        /// 选择项,公用
        /// </summary>
        private bool _IsSelected;
        /// <summary>
        /// 选择项,公用
        /// </summary>
        [Description("选择项,公用")]
        public bool IsSelected
        {
            // Not among the full constructor's parameters, so it is false on every new instance
            // until assigned.
            get { return _IsSelected; }
            set
            {
                _IsSelected = value;
                FirePropertyChanged("IsSelected");
            }
        }    


        /// <summary>
        /// 选择项,独用
        /// </summary>
        private string _InterviewStatus;
        /// <summary>
        /// 选择项,独用
        /// </summary>
        [Description("选择项,独用")]
        public string InterviewStatus
        {
            // Also outside the full constructor, so it stays null until a caller sets it.
            get { return _InterviewStatus; }
            set
            {
                _InterviewStatus = value;
                FirePropertyChanged("InterviewStatus");
            }
        }
        

        /// <summary>
        /// Empty类
        /// </summary>
        public static readonly InterviewEntity Empty = new InterviewEntity();

        /// <summary>
        /// 判读是否为空
        /// </summary>
        public static bool IsNullOrEmpty(InterviewEntity e)
        {
            // Compares references, because the class does not overload ==. Only null or the one
            // shared Empty object count as empty; a separately constructed instance holding the
            // same default values returns false.
            return (e == null || e == InterviewEntity.Empty);
        }     
        
        /// <summary>
        /// FirePropertyChanged
        /// </summary>
        protected void FirePropertyChanged(string propertyName)
        {
            // Skips raising when nobody has subscribed. Because the event's backing field is
            // marked NonSerialized, an instance restored by binary deserialization starts with no
            // subscribers until handlers are attached again.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// A plain auto-property: neither constructor fills it and assigning it raises no
        /// PropertyChanged. JobName reads through it, so it must hold a ResumeEntity before JobName
        /// is used.
        /// </summary>
        public ResumeEntity RelatedResume { get; set; }

        /// <summary>
        /// Fetches the job name from RelatedResume on every read; with RelatedResume null this
        /// throws NullReferenceException. A change of the resume's JobName raises PropertyChanged
        /// on that ResumeEntity, not on this object.
        /// </summary>
        public string JobName { get { return this.RelatedResume.JobName; } }

        /// <summary>
        /// Builds the text from Start each time with a four-digit year, two-digit month and day and
        /// a 24-hour clock, so a start at 2:05 in the afternoon shows its time part as 14:05.
        /// </summary>
        public string StartTime { get { return this.Start.ToString("yyyy-MM-dd HH:mm"); } }

        /// <summary>
        /// When HasReminder is true the minute count gets the suffix 分钟, so TimeBeforeStart 15
        /// gives "15分钟"; when it is false the result is "不提醒" whatever TimeBeforeStart holds.
        /// </summary>
        public string RemindTime { get { return this.HasReminder ? this.TimeBeforeStart.ToString() + "分钟" : "不提醒"; } }
    }


    /// <summary>
    /// 安排面试项目转移
    /// </summary>
    public class InterviewEvent : EventArgs
    {
        /// <summary>
        /// ctor
        /// </summary>
        public InterviewEvent() { }

        /// <summary>
        /// ctor
        /// </summary>
        public InterviewEvent(InterviewEntity e)
            : this()
        {
            // Stores the given reference without copying, so later changes to that entity show
            // through Data; passing null leaves Data null, the same state as the parameterless
            // constructor and the shared Empty instance.
            this.Data = e;
        }

        /// <summary>
        /// 传输数据
        /// </summary>
        public InterviewEntity Data { get; set; }

        /// <summary>
        /// Empty类
        /// </summary>
        public static readonly InterviewEvent Empty = new InterviewEvent();
    }

}
