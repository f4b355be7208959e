/*
 * Holds one candidate resume as a bindable, cloneable record, and provides ResumeCollection, a
 * typed list of resumes built on CollectionBase. Each field-backed setter stores its value and
 * raises PropertyChanged with the property's name; Name and JobName trim surrounding whitespace
 * first, and the PhaseName getter rewrites null, empty or "全部" to "未筛选" in the field on read. The
 * full constructor writes fields directly, so it neither notifies nor trims. Clone builds a new
 * instance by reading each property of this one and assigning it, mostly through the new object's
 * setters, so the copy receives trimmed and normalized values.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace SolbeRix.Library.Entity
{
    /// <summary>
    /// 简历 资源
    /// </summary>
    [Serializable]
    public class ResumeEntity : ICloneable, INotifyPropertyChanged
    {

        /// <summary>
        /// Untyped slot with no notification and no constructor parameter; Clone copies the
        /// reference, so the original and the clone share whatever object is stored here.
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// Returns object, so callers must cast to ResumeEntity. The copy starts with no
        /// PropertyChanged subscribers, so the setter calls below notify nobody. Reading PhaseName
        /// here also rewrites this instance's own field when it held null, empty or "全部", without
        /// raising PropertyChanged on this instance.
        /// </summary>
        public object Clone()
        {
            ResumeEntity Entity = new ResumeEntity();
            // Goes to the field directly, replacing the initial 6 the new instance started with; a
            // null TagId is copied as null.
            Entity._TagId = TagId;
            Entity.Birthday = Birthday;
            Entity.ChangeTime = ChangeTime;
            Entity.CreateDate = CreateDate;
            Entity.CurrCity = CurrCity;
            Entity.Degree = Degree;
            Entity.Education = Education;
            Entity.Email = Email;
            Entity.Experience = Experience;
            Entity.Gender = Gender;
            Entity.InterviewDate = InterviewDate;
            Entity.InterviewResult = InterviewResult;
            Entity.IsInclude = IsInclude;
            Entity.IsRead = IsRead;
            Entity.JobId = JobId;
            // Trimmed on the way in, like Name below.
            Entity.JobName = JobName;
            Entity.MailRecriveTime = MailRecriveTime;
            Entity.MajorName = MajorName;
            Entity.Marry = Marry;
            Entity.Mobile = Mobile;
            // Passing Name through the setter trims it, so a name stored untrimmed by the full
            // constructor, such as " abc ", arrives in the copy as "abc".
            Entity.Name = Name;
            Entity.PhaseId = PhaseId;
            // Read through the normalizing getter, so the copy gets "未筛选" wherever this instance
            // held null, empty or "全部".
            Entity.PhaseName = PhaseName;
            Entity.Polity = Polity;
            Entity.PreviousJob = PreviousJob;
            Entity.Remark = Remark;
            Entity.ResumeFullText = ResumeFullText;
            Entity.ResumeId = ResumeId;
            Entity.ResumeTilte = ResumeTilte;
            Entity.Round = Round;
            Entity.SchoolName = SchoolName;
            Entity.SelfValue = SelfValue;
            Entity.SourceId = SourceId;
            Entity.SourceName = SourceName;
            Entity.Tag = Tag;
            Entity.Tel = Tel;
            Entity.WorkAge = WorkAge;
            // Strings are immutable and every other copied value is a value type or nullable value
            // type, so Tag is the only object the two instances share.
            return Entity;

        }

        #region INotifyPropertyChanged   接口的实现
        /// <summary>
        /// 属性改变
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region ctor
        /// <summary>
        /// Leaves TagId at 6, InterviewDate null and CreateDate, MailRecriveTime and ChangeTime at
        /// DateTime.MinValue; Empty and Clone both start from this state.
        /// </summary>
        public ResumeEntity() { }
        
        
        /// <summary>
        /// Copies arguments into the fields without going through the setters, so Name and JobName
        /// keep any surrounding whitespace, PhaseName keeps an empty value or "全部" until first
        /// read, and no PropertyChanged fires. Tag is not a parameter and stays null.
        /// </summary>
        public ResumeEntity(int TagId, int ResumeId, int JobId, int SourceId, string SourceName, int PhaseId, string PhaseName, string ResumeTilte, string Round, string InterviewResult, int IsRead, DateTime CreateDate, string Name, string Gender, string PreviousJob, string Birthday, string CurrCity, string SchoolName, string MajorName, string JobName, string Degree, string Mobile, string Tel, string Marry, string Polity, string Email, string WorkAge, string Experience, string Education, string SelfValue, string ResumeFullText, string Remark, DateTime MailRecriveTime, DateTime ChangeTime, bool IsInclude, DateTime InterviewDate)
			: this()
		{
            // The int argument always gives TagId a value, replacing the initial 6.
            _TagId = TagId; 
			_ResumeId = ResumeId;
			_JobId = JobId;
			_SourceId = SourceId;
			_SourceName = SourceName;
			_PhaseId = PhaseId;
			_PhaseName = PhaseName;
			_ResumeTilte = ResumeTilte;
			_Round = Round;
			_InterviewResult = InterviewResult;
			_IsRead = IsRead;
			_CreateDate = CreateDate;
			_Name = Name;
			_Gender = Gender;
			_PreviousJob = PreviousJob;
			_Birthday = Birthday;
			_CurrCity = CurrCity;
			_SchoolName = SchoolName;
			_MajorName = MajorName;
			_JobName = JobName;
			_Degree = Degree;
			_Mobile = Mobile;
			_Tel = Tel;
			_Marry = Marry;
			_Polity = Polity;
			_Email = Email;
			_WorkAge = WorkAge;
			_Experience = Experience;
			_Education = Education;
			_SelfValue = SelfValue;
			_ResumeFullText = ResumeFullText;
			_Remark = Remark;
			_MailRecriveTime = MailRecriveTime;
			_ChangeTime = ChangeTime;
			_IsInclude = IsInclude;
            // InterviewDate arrives as a non-nullable DateTime here, so after this constructor it
            // holds a value, although the field starts null with the parameterless constructor.
            _InterviewDate = InterviewDate;
		}
        #endregion

        /// <summary>
        /// 简历标签
        /// </summary>
        private Nullable<int> _TagId = 6;
        /// <summary>
        /// 简历标签
        /// </summary>
        [Description("简历标签")]
        public Nullable<int> TagId
        {
            // Nullable, so readers must handle null as well as numbers, for example after Clone
            // copies a null TagId.
            get { return _TagId; }
            set
            {
                _TagId = value;
                FirePropertyChanged("TagId");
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
        /// 职位编号,未启用
        /// </summary>
        private int _JobId;
        /// <summary>
        /// 职位编号,未启用
        /// </summary>
        [Description("职位编号,未启用")]
        public int JobId
        {
            get { return _JobId; }
            set
            {
                _JobId = value;
                FirePropertyChanged("JobId");
            }
        }

        /// <summary>
        /// 简历来源编号,未启用
        /// </summary>
        private int _SourceId;
        /// <summary>
        /// 简历来源编号,未启用
        /// </summary>
        [Description("简历来源编号,未启用")]
        public int SourceId
        {
            get { return _SourceId; }
            set
            {
                _SourceId = value;
                FirePropertyChanged("SourceId");
            }
        }

        /// <summary>
        /// 简历来源名称
        /// </summary>
        private string _SourceName;
        /// <summary>
        /// 简历来源名称
        /// </summary>
        [Description("简历来源名称")]
        public string SourceName
        {
            get { return _SourceName; }
            set
            {
                _SourceName = value;
                FirePropertyChanged("SourceName");
            }
        }

        /// <summary>
        /// 阶段编号,未启用
        /// </summary>
        private int _PhaseId;
        /// <summary>
        /// 阶段编号,未启用
        /// </summary>
        [Description("阶段编号,未启用")]
        public int PhaseId
        {
            get { return _PhaseId; }
            set
            {
                _PhaseId = value;
                FirePropertyChanged("PhaseId");
            }
        }

        /// <summary>
        /// 阶段名称
        /// </summary>
        private string _PhaseName;
        /// <summary>
        /// 阶段名称
        /// </summary>
        [Description("阶段名称")]
        public string PhaseName
        {
            // Normalizes on read and writes the result back into the field, so the stored value
            // itself changes; no PropertyChanged is raised for that rewrite. Example: after
            // setting "全部", the setter announces PhaseName and a listener reading it back gets
            // "未筛选".
            get {
                if (string.IsNullOrEmpty(_PhaseName))
                {
                    _PhaseName = "未筛选";
                }
                // Exact ordinal match only; "全部" with surrounding spaces is returned unchanged.
                if (_PhaseName =="全部")
                {
                    _PhaseName = "未筛选";
                }
                return _PhaseName; 
            }
            // Stores any value, including null or "全部"; the mapping happens only when the getter
            // runs.
            set
            {
                _PhaseName = value;
                FirePropertyChanged("PhaseName");
            }
        }

        /// <summary>
        /// 简历标题
        /// </summary>
        private string _ResumeTilte;
        /// <summary>
        /// 简历标题
        /// </summary>
        [Description("简历标题")]
        public string ResumeTilte
        {
            get { return _ResumeTilte; }
            set
            {
                _ResumeTilte = value;
                FirePropertyChanged("ResumeTilte");
            }
        }

        /// <summary>
        /// 面试轮次
        /// </summary>
        private string _Round;
        /// <summary>
        /// 面试轮次
        /// </summary>
        [Description("面试轮次")]
        public string Round
        {
            get { return _Round; }
            set
            {
                _Round = value;
                FirePropertyChanged("Round");
            }
        }

        /// <summary>
        /// 面试结果
        /// </summary>
        private string _InterviewResult;
        /// <summary>
        /// 面试结果
        /// </summary>
        [Description("面试结果")]
        public string InterviewResult
        {
            get { return _InterviewResult; }
            set
            {
                _InterviewResult = value;
                FirePropertyChanged("InterviewResult");
            }
        }

        /// <summary>
        /// 未读标识
        /// </summary>
        private int _IsRead;
        /// <summary>
        /// 未读标识
        /// </summary>
        [Description("未读标识")]
        public int IsRead
        {
            // Typed as int, not bool; the class itself assigns no meaning to particular values.
            get { return _IsRead; }
            set
            {
                _IsRead = value;
                FirePropertyChanged("IsRead");
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime _CreateDate = DateTime.MinValue;
        /// <summary>
        /// 创建时间
        /// </summary>
        [Description("创建时间")]
        public DateTime CreateDate
        {
            get { return _CreateDate; }
            set
            {
                _CreateDate = value;
                FirePropertyChanged("CreateDate");
            }
        }

        /// <summary>
        /// 名称
        /// </summary>
        private string _Name;
        /// <summary>
        /// 名称
        /// </summary>
        [Description("名称")]
        public string Name
        {
            get { return _Name; }
            // Trims only non-empty values: " abc " becomes "abc", a whitespace-only string becomes
            // "", and null or "" is stored as given. The notification is raised in every case.
            set {
                if (!string.IsNullOrEmpty(value))
                    _Name = value.Trim();
                else
                    _Name = value;
                FirePropertyChanged("Name");
            }
        }

        /// <summary>
        /// 性别
        /// </summary>
        private string _Gender;
        /// <summary>
        /// 性别
        /// </summary>
        [Description("性别")]
        public string Gender
        {
            get { return _Gender; }
            set
            {
                _Gender = value;
                FirePropertyChanged("Gender");
            }
        }

        /// <summary>
        /// 现职位
        /// </summary>
        private string _PreviousJob;
        /// <summary>
        /// 现职位
        /// </summary>
        [Description("现职位")]
        public string PreviousJob
        {
            get { return _PreviousJob; }
            set
            {
                _PreviousJob = value;
                FirePropertyChanged("PreviousJob");
            }
        }

        /// <summary>
        /// 生日
        /// </summary>
        private string _Birthday;
        /// <summary>
        /// 生日
        /// </summary>
        [Description("生日")]
        public string Birthday
        {
            get { return _Birthday; }
            set
            {
                _Birthday = value;
                FirePropertyChanged("Birthday");
            }
        }

        /// <summary>
        /// 现居住城市
        /// </summary>
        private string _CurrCity;
        /// <summary>
        /// 现居住城市
        /// </summary>
        [Description("现居住城市")]
        public string CurrCity
        {
            get { return _CurrCity; }
            set
            {
                _CurrCity = value;
                FirePropertyChanged("CurrCity");
            }
        }

        /// <summary>
        /// 毕业院校名称
        /// </summary>
        private string _SchoolName;
        /// <summary>
        /// 毕业院校名称
        /// </summary>
        [Description("毕业院校名称")]
        public string SchoolName
        {
            get { return _SchoolName; }
            set
            {
                _SchoolName = value;
                FirePropertyChanged("SchoolName");
            }
        }

        /// <summary>
        /// 专业名称
        /// </summary>
        private string _MajorName;
        /// <summary>
        /// 专业名称
        /// </summary>
        [Description("专业名称")] 
        public string MajorName
        {
            get { return _MajorName; }
            set
            {
                _MajorName = value;
                FirePropertyChanged("MajorName");
            }
        }

        /// <summary>
        /// 职位名称
        /// </summary>
        private string _JobName;
        /// <summary>
        /// 职位名称
        /// </summary>
        [Description("职位名称")]
        public string JobName
        {
            get { return _JobName; }
            // Same trimming rule as Name; InterviewEntity.JobName returns this value through its
            // RelatedResume link.
            set {
                if (!string.IsNullOrEmpty(value))
                    _JobName = value.Trim();
                else
                    _JobName = value;
                FirePropertyChanged("JobName");
            }
        }

        /// <summary>
        /// 学历
        /// </summary>
        private string _Degree;
        /// <summary>
        /// 学历
        /// </summary>
        [Description("学历")]
        public string Degree
        {
            get { return _Degree; }
            set
            {
                _Degree = value;
                FirePropertyChanged("Degree");
            }
        }

        /// <summary>
        /// 手机
        /// </summary>
        private string _Mobile;
        /// <summary>
        /// 手机
        /// </summary>
        [Description("手机")]
        public string Mobile
        {
            get { return _Mobile; }
            set
            {
                _Mobile = value;
                FirePropertyChanged("Mobile");
            }
        }

        /// <summary>
        /// 电话
        /// </summary>
        private string _Tel;
        /// <summary>
        /// 电话
        /// </summary>
        [Description("电话")]
        public string Tel
        {
            get { return _Tel; }
            set
            {
                _Tel = value;
                FirePropertyChanged("Tel");
            }
        }

        /// <summary>
        /// 婚配
        /// </summary>
        private string _Marry;
        /// <summary>
        /// 婚配
        /// </summary>
        [Description("婚配")]
        public string Marry
        {
            get { return _Marry; }
            set
            {
                _Marry = value;
                FirePropertyChanged("Marry");
            }
        }

        private string _Polity;
        public string Polity
        {
            get { return _Polity; }
            set
            {
                _Polity = value;
                FirePropertyChanged("Polity");
            }
        }

        /// <summary>
        /// 邮件地址
        /// </summary>
        private string _Email;
        /// <summary>
        /// 邮件地址
        /// </summary>
        [Description("邮件地址")]
        public string Email
        {
            get { return _Email; }
            set
            {
                _Email = value;
                FirePropertyChanged("Email");
            }
        }

        /// <summary>
        /// 工作年限
        /// </summary>
        private string _WorkAge;
        /// <summary>
        /// 工作年限
        /// </summary>
        [Description("工作年限")]
        public string WorkAge
        {
            get { return _WorkAge; }
            set
            {
                _WorkAge = value;
                FirePropertyChanged("WorkAge");
            }
        }

        /// <summary>
        /// 工作经历
        /// </summary>
        private string _Experience;
        /// <summary>
        /// 工作经历
        /// </summary>
        [Description("工作经历")]
        public string Experience
        {
            get { return _Experience; }
            set
            {
                _Experience = value;
                FirePropertyChanged("Experience");
            }
        }

        /// <summary>
        /// 教育背景
        /// </summary>
        private string _Education;
        /// <summary>
        /// 教育背景
        /// </summary>
        [Description("教育背景")]
        public string Education
        {
            get { return _Education; }
            set
            {
                _Education = value;
                FirePropertyChanged("Education");
            }
        }

        /// <summary>
        /// 自我评价
        /// </summary>
        private string _SelfValue;
        /// <summary>
        /// 自我评价
        /// </summary>
        [Description("自我评价")]
        public string SelfValue
        {
            get { return _SelfValue; }
            set
            {
                _SelfValue = value;
                FirePropertyChanged("SelfValue");
            }
        }

        /// <summary>
        /// 简历全文
        /// </summary>
        private string _ResumeFullText;
        /// <summary>
        /// 简历全文
        /// </summary>
        [Description("简历全文")]
        public string ResumeFullText
        {
            get { return _ResumeFullText; }
            set
            {
                _ResumeFullText = value;
                FirePropertyChanged("ResumeFullText");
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
        /// 邮件接收时间
        /// </summary>
        private DateTime _MailRecriveTime = DateTime.MinValue;
        /// <summary>
        /// 邮件接收时间
        /// </summary>
        [Description("邮件接收时间")]
        public DateTime MailRecriveTime
        {
            get { return _MailRecriveTime; }
            set
            {
                _MailRecriveTime = value;
                FirePropertyChanged("MailRecriveTime");
            }
        }

        /// <summary>
        /// 简历修改时间,或转换时间
        /// </summary>
        private DateTime _ChangeTime = DateTime.MinValue;
        /// <summary>
        /// 简历修改时间,或转换时间
        /// </summary>
        [Description("简历修改时间,或转换时间")]
        public DateTime ChangeTime
        {
            get { return _ChangeTime; }
            set
            {
                _ChangeTime = value;
                FirePropertyChanged("ChangeTime");
            }
        }

        /// <summary>
        /// 选择项,独用
        /// </summary>
        private bool _IsInclude;
        /// <summary>
        /// 选择项,独用
        /// </summary>
        [Description("选择项目,独用")]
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
        /// 面试时间
        /// </summary>
        private Nullable<DateTime> _InterviewDate = null;
        /// <summary>
        /// 面试时间
        /// </summary>
        [Description("面试时间")]
        public Nullable<DateTime> InterviewDate
        {
            // Starts null for instances built without arguments, so readers must check HasValue
            // before using Value.
            get { return _InterviewDate; }
            set
            {
                _InterviewDate = value;
                FirePropertyChanged("InterviewDate");
            }
        }

        /// <summary>
        /// Empty类
        /// </summary>
        public static readonly ResumeEntity Empty = new ResumeEntity();

        /// <summary>
        /// 判读是否为空
        /// </summary>
        public static bool IsNullOrEmpty(ResumeEntity e)
        {
            // Reference comparison: only null or the shared Empty count, so even Empty.Clone()
            // returns false because Clone makes a new instance.
            return (e == null || e == ResumeEntity.Empty);
        }     
        
        /// <summary>
        /// FirePropertyChanged
        /// </summary>
        protected void FirePropertyChanged(string propertyName)
        {
            // Raises only if a handler exists; subscriptions are not serialized and are not
            // carried over by Clone.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        } 
    }


    /// <summary>
    /// Collection
    /// </summary>
    [Serializable]
    public class ResumeCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// this
        /// </summary>
        public ResumeEntity this[int i]
        {
            // The as cast yields null for a slot holding another type, which Insert allows; an
            // index outside 0 to Count-1 throws ArgumentOutOfRangeException.
            get { return List[i] as ResumeEntity; }
            set { List[i] = value; }
        }

        /// <summary>
        /// 添加
        /// </summary>
        public void Add(ResumeEntity item)
        {
            // A null resume is refused with ArgumentNullException by CollectionBase's default
            // validation.
            List.Add(item);
        }

        /// <summary>
        /// 是否包含
        /// </summary>
        public bool Contains(ResumeEntity item)
        {
            // A clone of a stored resume is not found, because Equals is not overridden and Clone
            // makes a new instance.
            return List.Contains(item);
        }

        /// <summary>
        /// 索引
        /// </summary>
        public int IndexOf(ResumeEntity item)
        {
            // Returns -1 when this exact instance is not in the list.
            return List.IndexOf(item);
        }
        /// <summary>
        /// 添加
        /// </summary>
        public void Insert(int index, object value)
        {
            // Accepts any object and any index from 0 to Count; beyond Count it throws
            // ArgumentOutOfRangeException.
            List.Insert(index, value);
        }

        /// <summary>
        /// 移除
        /// </summary>
        public void Remove(ResumeEntity item)
        {
            // Throws ArgumentException when the instance is absent, and passing a clone does not
            // remove the original.
            List.Remove(item);
        }

        /// <summary>
        /// ToString
        /// </summary>
        public override string ToString()
        {
            // Returns a fixed label, not the count or the items.
            return "ResumeCollection";
        }
    }
}
