/*
 * Declares what a main form must offer to the code that drives it: six completion and selection
 * events, get-only views of job nodes, job folders, selected résumés and phase tabs, and commands
 * for mail, SMS, forwarding, interviews, deletion, printing, export, menus and filtering. IControl
 * exposes a settable IFrm, and IFrm in turn holds a settable IPrintableControl. Menu, view, source
 * and message arguments use the enums in Constants.cs, whose alias names share values with their
 * main members, so an implementation receives only the underlying value and never the alias a
 * caller wrote.
 */
using System;
using System.Collections.Generic;

using System.Text;
using SolbeRix.Library.Entity;

namespace SolbeRix.Helper
{
    public interface IFrm
    {
        #region 事件接口
        /// <summary>
        /// All six events use plain EventHandler, so a handler receives only the sender and an
        /// EventArgs, with no payload of its own.
        /// </summary>
        event EventHandler OnSendInterviewCompleted;
        event EventHandler OnSendInterviewPlanCompleted;
        event EventHandler OnSelectedResumeChanged;
        event EventHandler OnSendEmailCompleted;
        event EventHandler OnSendSMSCompleted;
        event EventHandler OnCompleteUpdateInterView;
        #endregion

        void FireEvent(EventType eventType);

        /// <summary>
        /// Both job dictionaries are get-only here, yet a caller holding the reference can still
        /// add or remove entries.
        /// </summary>
        Dictionary<String, Int32> JobNodeCollection { get;  }

        Dictionary<String, Int32> JobFolderCollection { get;  }

        ResumeCollection SelectedResumeList { get;  }

        /// <summary>
        /// Settable, so a caller can replace the IPrintableControl the form holds; that interface's
        /// only member is PerformPrint.
        /// </summary>
        IPrintableControl IPrintableControl { get; set; }


        /// <summary>
        /// SortedDictionary keeps entries ordered by key under the default string comparer, so
        /// enumeration follows the string keys, not insertion order.
        /// </summary>
        SortedDictionary<String, PhaseEntity> TablePage { get; }

        Boolean IsPauseAllEvents { get; set; }

        void DeleteSelectedResume();

        StringBuilder LoadDataCondition();

        void PerformFocusedRowChanged();


        void IsFrmloadingRunning(Boolean is_frmloading_running);

        void SynchronousState(List<Int32> expanded, Int32 focusedNode);

        void DeserialXtraTreeList();

        void SetResumeRead(bool isRead);
        /// <summary>
        /// Three overloads: no argument, a tab name, or a single résumé.
        /// </summary>
        void PushTo();
        void PushTo(String tabName);
        void PushTo(ResumeEntity resume);


        #region 优化事件
        void InitializeXtraTreeList();

        void CreateJobFile(Int32 i);

        void CalculateUnreadResumeNumber();





        /// <summary>
        /// MenuType aliases such as 简历列表右键 and Resume share one value, so an implementation cannot
        /// tell which name was used; 列头右键 and GridColumn are 5, a value no other member holds.
        /// </summary>
        void ShowPopupMenuBy(MenuType type);

        void ShowPopupMenuBy(MenuType type, Int32 x, Int32 y);


        void AddDynamicMenuItem(String title);

        void PerformGridFilter();

        void RefreshData();

        void LoadViewAdjustWindow();
        #endregion

        #region 操作方法集合


        /// <summary>
        /// FireSource.NotifyEmail and CommunicationList both equal 简历打包箱 (3), so they arrive here
        /// as one value; Manual is 4.
        /// </summary>
        void SendEmail(FireSource fireSource);

        void SendEmail(ResumeEntity resume);

        void SendSMS();

        void SendSMS(ResumeEntity resume);

        void ResumeForward();

        void ResumeForward(ResumeEntity resume);

        void SendInterview();

        void SendInterview(ResumeEntity resume);

        void SendInterviewPlan();

        void SendInterviewPlan(ResumeEntity resume);

        void DeleteResume();

        void DeleteResume(ResumeEntity resume);

        void Print();

        void Print(ResumeEntity resume);

        void ExportResume();

        void ExportResume(ResumeEntity resume);

        void ExportResumeExcel(ExportMode exportMode);

        void ExportResumeExcel(ResumeEntity resume);

        void SetLoginMenu();
        void OpenResume(ResumeEntity entity);
        void OpenResumeByInterview(ResumeEntity entity);
        #endregion

        #region 2009-8-26新增接口

        void LoadDynamicMenu(DynamicMenuItemEnum type);

        void LoadTabControlHeaderMenu();

        void LoadJobFolderCount();

        /// <summary>
        /// Grid, 简历视图 and VIEW all equal 简历管理, and View equals 日程安排, so the first argument has only
        /// four distinct values.
        /// </summary>
        void LoadMenuButtonType(ViewState viewSate,MenuButtonType type);

        void JobFolderRename(string newName);
        #endregion

        #region 2009-9-8 新增接口
        void PerformFilter();
        #endregion

        #region 2009-9-8 关闭窗口接口
        void CloseWindow();
        #endregion

        #region 2009-9-4 将FormUtility.MessageBoxShow重构成非静态方法,将MessageBoxShow提到Frm中
        /// <summary>
        /// MessageType.询问信息 equals 文件打开, so either name passes the same value.
        /// </summary>
        void MessageBoxShow(string content, string title, string fileName, MessageType msgType);
        #endregion

        #region 2009-9-4 从Program.cs中迁移过来
        void LoadMenu();
        #endregion

        #region 2009-10-12 加载进入日程模块的方式
        void MoveByRowIndex();
        #endregion

        #region 2009-9-18将搜索功能划分出来
        void ClearSearch();
        #endregion

        #region 2009-11-5 加载阶段顺序
        void LoadPhaseLayout();
        #endregion
    }
}
