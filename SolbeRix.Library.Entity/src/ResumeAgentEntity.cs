/*
 * Holds a named search agent, made of an id, a display name and a stored SQL text, each exposed
 * through a setter that raises PropertyChanged with its property name after writing the field.
 */
using System;
using System.ComponentModel;
namespace SolbeRix.Library.Entity
{
    /// <summary>
	/// 实体类:ResumeAgentEntity(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class ResumeAgentEntity
    {
        public ResumeAgentEntity()
        { }
        /// <summary>
        /// Fills the fields directly, so no PropertyChanged event fires during construction.
        /// </summary>
        public ResumeAgentEntity(int AgentId, string AgentName, string AgentSql)
            : this()
        {
            _AgentId = AgentId;
            _AgentName = AgentName;
            _AgentSql = AgentSql;
        }
        #region Model
        private int _AgentId;
        private string _AgentName;
        /// <summary>
        /// AgentSql is a plain string kept exactly as given; this class neither parses it nor
        /// checks it.
        /// </summary>
        private string _AgentSql;
        /// <summary>
        /// 搜索器ID
        /// </summary>
        [Description("搜索器ID")]
        public int AgentId
        {
            set { _AgentId = value; FirePropertyChanged("AgentId"); }
            get { return _AgentId; }
        }
        /// <summary>
        /// 搜索器名称
        /// </summary>
        [Description("搜索器名称")]
        public string AgentName
        {
            set { _AgentName = value; FirePropertyChanged("AgentName"); }
            get { return _AgentName; }
        }
        /// <summary>
        /// 搜索器Sql
        /// </summary>
        [Description("搜索器Sql")]
        public string AgentSql
        {
            set { _AgentSql = value; FirePropertyChanged("AgentSql"); }
            get { return _AgentSql; }
        }
        #endregion Model

        /// <summary>
        /// 空实体
        /// </summary>
        public readonly static ResumeAgentEntity Empty = new ResumeAgentEntity();
        /// <summary>
        /// Only null or the shared Empty instance counts as empty; equality is by reference because
        /// no == operator is defined.
        /// </summary>
        public static Boolean IsNullOrEmpty(ResumeAgentEntity e)
        {
            return e == null || e == Empty;
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void FirePropertyChanged(string propertyName)
        {
            // The args are created before checking for handlers, and with no subscriber the call
            // does nothing beyond that allocation.
            PropertyChangedEventArgs args = new PropertyChangedEventArgs(propertyName);
            if (PropertyChanged != null)
            {
                PropertyChanged(this, args);
            }
        }
    }
}
