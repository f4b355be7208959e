/*
 * Defines the object graph that DataBLL serializes as one binary file: FolderNodeEntity nodes that
 * form a named folder tree, and the DataEntity root holding layout flags, a data version string
 * and the application's collections. Each collection getter creates an empty instance when its
 * field is null, so the getters never return null, even on a deserialized object whose fields were
 * never set. The setters of the six collections listed in DataProperty raise OnChanged with the
 * old field value and the new value before storing it. Changing a collection's contents in place
 * raises nothing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using SolbeRix.Library.Entity;
using SolbeRix.Helper;
using System.Xml.Serialization;

namespace SolbeRix
{
    /// <summary>
    /// 定义目录节点
    /// </summary>
    [Serializable]
    public class FolderNodeEntity
    {
        /// <summary>
        /// Stays null until BNodes is first read. Assigning null through the setter is allowed, and
        /// the next read then replaces it with an empty list.
        /// </summary>
        List<FolderNodeEntity> _BNodes;
        /// <summary>
        /// 图片索引
        /// </summary>
        public Int32 ImageIndex { get; set; }
        /// <summary>
        /// 实际名称
        /// </summary>
        public String Name { get; set; }
        /// <summary>
        /// 显示名称
        /// </summary>
        public String DisplayName { get; set; }
        /// <summary>
        /// Defaults to 0. UpdateData_Version_1_2 sets -1 on the unclassified folder it moves to the
        /// front of the root list.
        /// </summary>
        public int OrderBy { get; set; }
        /// <summary>
        /// 简历目录集合
        /// </summary>
        public List<FolderNodeEntity> BNodes
        {
            get
            {
                if (this._BNodes == null)
                {
                    this._BNodes = new List<FolderNodeEntity>();
                }
                return this._BNodes;
            }
            set
            {
                this._BNodes = value;
            }
        }
    }
    /// <summary>
    /// 应用程序数据
    /// </summary>
    [Serializable]
    public class DataEntity
    {
        #region 内置属性
        /// <summary>
        /// 数据版本标识
        /// </summary>
        private string _DataVersion = "1.2.0.0";
        public string DataVersion
        {
            get
            {
                return _DataVersion;
            }
            set
            {
                _DataVersion = value;
            }
        }
        /// <summary>
        /// 水平布局
        /// </summary>
        private bool _horizontal = true;
        public bool Horizontal { get { return _horizontal; } set { _horizontal = value; } }
        /// <summary>
        /// 备注拉伸
        /// </summary>
        private bool _RemarkExtend = true;
        public bool RemarkExtend { get { return _RemarkExtend; } set { _RemarkExtend = value; } }
        #endregion

        #region 属性变更
        /// <summary>
        /// 属性变更委托
        /// </summary>
        public delegate void OnChangedHandler(DataEntity source, DataProperty propertyName, Object oldValue, Object newValue);
        /// <summary>
        /// 事件
        /// </summary>
        public event OnChangedHandler OnChanged;
        #endregion

        #region
        /// <summary>
        /// Created empty on first read. Its setter raises no OnChanged event, unlike the collection
        /// setters below.
        /// </summary>
        public List<String> Expanded
        {
            get
            {
                if (this._Expanded == null)
                {
                    this._Expanded = new List<string>();
                }
                return this._Expanded;
            }
            set { this._Expanded = value; }
        }
        private List<String> _Expanded;
        /// <summary>
        /// 邮箱账户集合
        /// </summary>
        public AccountCollection AccountCollection
        {
            get
            {
                if (this._AccountCollection == null)
                {
                    this._AccountCollection = new AccountCollection();
                }
                return this._AccountCollection;
            }
            set
            {
                // The event fires before the field changes, so a handler that reads
                // AccountCollection still sees the old value. The oldValue argument is the raw
                // field, which is null if the getter has never run.
                if (this.OnChanged != null)
                {
                    this.OnChanged(this, DataProperty.邮箱集合, this._AccountCollection, value);
                }
                this._AccountCollection = value;
            }
        }
        private AccountCollection _AccountCollection;

        /// <summary>
        /// 简历集合
        /// </summary>
        public ResumeCollection ResumeCollection
        {
            get
            {
                if (this._ResumeCollection == null)
                {
                    this._ResumeCollection = new ResumeCollection();
                }
                return this._ResumeCollection;
            }
            set
            {
                if (this.OnChanged != null)
                {
                    // The same pattern as AccountCollection, reported as DataProperty.简历集合. Adding
                    // or removing resumes on the existing collection does not raise this event.
                    this.OnChanged(this, DataProperty.简历集合, this._ResumeCollection, value);
                }
                this._ResumeCollection = value;
            }
        }

        /// <summary>
        /// 简历集合
        /// </summary>
        private ResumeCollection _ResumeCollection;

        /// <summary>
        /// 邮件集合
        /// </summary>
        public InboxCollection InboxCollection
        {
            get
            {
                if (this._InboxCollection == null)
                {
                    this._InboxCollection = new InboxCollection();
                }
                return this._InboxCollection;
            }
            set
            {
                if (this.OnChanged != null)
                {
                    // Reported as DataProperty.邮件集合, with the previous inbox collection (possibly
                    // null) as oldValue.
                    this.OnChanged(this, DataProperty.邮件集合, this._InboxCollection, value);
                }
                this._InboxCollection = value;
            }
        }
        private InboxCollection _InboxCollection;
        /// <summary>
        /// 简历目录树形结构
        /// </summary>
        public FolderNodeEntity FolderNodeEntity
        {
            get
            {
                if (this._FolderNodeEntity == null)
                {
                    this._FolderNodeEntity = new FolderNodeEntity();
                }
                return this._FolderNodeEntity;
            }
            set
            {
                if (this.OnChanged != null)
                {
                    // Replacing the whole tree raises DataProperty.树节点集合. UpdateData_Version_1_2
                    // edits the existing tree's BNodes list in place and so raises nothing.
                    this.OnChanged(this, DataProperty.树节点集合, this._FolderNodeEntity, value);
                }
                this._FolderNodeEntity = value;
            }
        }
        private FolderNodeEntity _FolderNodeEntity;
        /// <summary>
        /// 面试集合
        /// </summary>
        public InterviewCollection InterviewCollection
        {
            get
            {
                if (this._InterviewCollection == null)
                {
                    this._InterviewCollection = new InterviewCollection();
                }
                return this._InterviewCollection;
            }
            set
            {
                if (this.OnChanged != null)
                {
                    this.OnChanged(this, DataProperty.面试集合, this._InterviewCollection, value);
                }
                this._InterviewCollection = value;
            }
        }
        private InterviewCollection _InterviewCollection;
        /// <summary>
        /// 页签集合
        /// </summary>
        public SortedDictionary<String, PhaseEntity> PhaseCollection
        {
            get
            {
                if (this._PhaseCollection == null)
                {
                    // Tabs are ordered by the default comparison of their string keys.
                    // CreateInitData and UpdateData_Version_1_1 both key them by each phase's
                    // DateSerial.
                    this._PhaseCollection = new SortedDictionary<String, PhaseEntity>();
                }
                return this._PhaseCollection;
            }
            set
            {
                if (this.OnChanged != null)
                {
                    // UpdateData_Version_1_1 assigns a whole new dictionary, so it passes through
                    // here and raises DataProperty.页签集合.
                    this.OnChanged(this, DataProperty.页签集合, this._PhaseCollection, value);
                }
                this._PhaseCollection = value;
            }
        }
        private SortedDictionary<String, PhaseEntity> _PhaseCollection;

        /// <summary>
        /// 目录筛选
        /// </summary>
        public JORDER JORDER
        {
            // This property has no setter and raises no event. The first read creates the object,
            // and it is serialized along with the rest.
            get
            {
                if (this._Order == null)
                {
                    this._Order = new JORDER();
                }
                return this._Order;
            }
        }
        private JORDER _Order;
        #endregion
    }
}
