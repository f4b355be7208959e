using DevExpress.XtraBars;
using SolbeRix.Library.Entity;

namespace SolbeRix.Helper.Control
{
    /// <summary>
    /// Shows the tool bar of the current view (résumés, interviews, reports) and enables the
    /// résumé buttons that need a selection only while résumés are selected. It relies on the
    /// positions the main window gives its item arrays.
    /// </summary>
    public class MenuButtonStatusController
    {
        private IFrm frmParent;
        private BarItem[] viewFirst;
        private BarItem[] viewSecond;
        private BarItem[] viewThird;
        private BarItem[] mainMenu;

        public MenuButtonStatusController(IFrm frm, BarItem[] viewFirst, BarItem[] viewSecond, BarItem[] viewThird, BarItem[] mainMenu)
        {
            frmParent = frm;
            this.viewFirst = viewFirst;
            this.viewSecond = viewSecond;
            this.viewThird = viewThird;
            this.mainMenu = mainMenu;
        }

        public ViewState CurViewState { get; set; }

        public void AdaptToMenuType(ViewState viewState, MenuButtonType menuButtonType)
        {
            bool interview = viewState == ViewState.日程安排;
            bool report = viewState == ViewState.统计视图;
            SetVisible(viewFirst, !interview && !report);
            SetVisible(viewSecond, interview);
            SetVisible(viewThird, report);
            // 主菜单: 转发简历 and 切换视图 belong to the résumé view.
            if (mainMenu != null && mainMenu.Length > 6)
            {
                SetVisible(new BarItem[] { mainMenu[5], mainMenu[6] }, !interview && !report);
            }
            if (interview || report || viewFirst == null)
                return;
            ResumeCollection selected = frmParent.SelectedResumeList;
            bool hasSelection = selected != null && selected.Count > 0;
            // 2 转发, 3 导出, 4 打印, 5 转移至, 6 删除, 7 邮件通知, 8 短信通知 need selected résumés.
            for (int i = 2; i <= 8 && i < viewFirst.Length; i++)
            {
                if (viewFirst[i] != null)
                    viewFirst[i].Enabled = hasSelection;
            }
        }

        private static void SetVisible(BarItem[] items, bool visible)
        {
            if (items == null)
                return;
            foreach (BarItem item in items)
            {
                if (item != null)
                    item.Visibility = visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }
    }
}
