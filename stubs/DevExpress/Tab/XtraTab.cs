// Stand-in for DevExpress.XtraTab: a TabControl whose pages can be hidden and whose page switches raise SelectedPageChanging/Changed (not the vendor's library).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    [Flags]
    public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }

    public enum TabButtonShowMode { Default, Always, WhenNeeded, Never }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        /// <summary>
        /// Tabs are painted as standard WinForms tabs here, so these appearance settings change
        /// nothing drawn; DevExpress draws page headers with them.
        /// </summary>
        public PageAppearance Appearance { get; } = new PageAppearance();

        internal XtraTabControl Owner { get; set; }

        /// <summary>A hidden page stays in TabPages but shows no tab.</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                pageVisible = value;
                Owner?.SyncPages();
            }
        }
    }

    /// <summary>All pages of the control, hidden ones included, in order.</summary>
    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        private readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages)
            {
                page.Owner = owner;
                base.InsertItem(Count, page);
            }
            owner.SyncPages();
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.SyncPages();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            owner.SyncPages();
        }

        protected override void SetItem(int index, XtraTabPage item)
        {
            item.Owner = owner;
            base.SetItem(index, item);
            owner.SyncPages();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.SyncPages();
        }
    }

    public class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage selected;
        private bool syncing;
        private object images;
        private DefaultBoolean showToolTips = DefaultBoolean.Default;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public new XtraTabPageCollection TabPages { get; }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// BorderStyle, BorderStylePage and the header button settings are only stored in this stub
        /// and change nothing drawn, whereas DevExpress applies them to the control.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public TabButtons HeaderButtons { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }

        public event TabPageChangingEventHandler SelectedPageChanging;
        public event TabPageChangedEventHandler SelectedPageChanged;

        /// <summary>An ImageList for the tabs' ImageIndex.</summary>
        public object Images
        {
            get { return images; }
            // Only an ImageList reaches the tabs in this stub; DevExpress also accepts its own
            // image collection here.
            set { images = value; ImageList = value as ImageList; }
        }

        public new DefaultBoolean ShowToolTips
        {
            get { return showToolTips; }
            set { showToolTips = value; base.ShowToolTips = value == DefaultBoolean.True; }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return selected; }
            set { ChangePage(value); }
        }

        /// <summary>Index in TabPages (hidden pages counted), -1 when none.</summary>
        public int SelectedTabPageIndex
        {
            get { return selected == null ? -1 : TabPages.IndexOf(selected); }
            set
            {
                if (value >= 0 && value < TabPages.Count)
                {
                    ChangePage(TabPages[value]);
                }
            }
        }

        public XtraTabHitInfo CalcHitInfo(Point point)
        {
            XtraTabHitInfo info = new XtraTabHitInfo { HitPoint = point };
            for (int i = 0; i < base.TabPages.Count; i++)
            {
                if (GetTabRect(i).Contains(point))
                {
                    info.Page = base.TabPages[i] as XtraTabPage;
                }
            }
            return info;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Raises SelectedPageChanging; unless cancelled, shows the page and raises SelectedPageChanged.</summary>
        private void ChangePage(XtraTabPage page)
        {
            if (Select(page))
            {
                ShowSelected();
            }
        }

        /// <summary>Makes the page the selected one unless a SelectedPageChanging handler cancels or moves elsewhere; true when it did.</summary>
        private bool Select(XtraTabPage page)
        {
            if (page == selected)
            {
                return true;
            }
            XtraTabPage prev = selected;
            TabPageChangingEventArgs e = new TabPageChangingEventArgs(prev, page);
            SelectedPageChanging?.Invoke(this, e);
            if (e.Cancel || selected != prev)
            {
                return false;
            }
            selected = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
            return true;
        }

        private void ShowSelected()
        {
            if (selected != null && base.TabPages.Contains(selected) && base.SelectedTab != selected)
            {
                syncing = true;
                base.SelectedTab = selected;
                syncing = false;
            }
        }

        /// <summary>Shows a tab for every visible page, in TabPages order.</summary>
        internal void SyncPages()
        {
            List<TabPage> shown = new List<TabPage>();
            foreach (XtraTabPage page in TabPages)
            {
                if (page.PageVisible)
                {
                    shown.Add(page);
                }
            }
            syncing = true;
            bool same = shown.Count == base.TabPages.Count;
            for (int i = 0; same && i < shown.Count; i++)
            {
                same = base.TabPages[i] == shown[i];
            }
            if (!same)
            {
                base.TabPages.Clear();
                base.TabPages.AddRange(shown.ToArray());
            }
            syncing = false;
            if ((selected == null || !shown.Contains(selected)) && shown.Count > 0)
            {
                // the selected page was hidden or removed: the first shown page takes its place
                XtraTabPage prev = selected;
                selected = (XtraTabPage)shown[0];
                if (prev != null)
                {
                    SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, selected));
                }
            }
            ShowSelected();
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (!syncing && !e.Cancel && !Select(e.TabPage as XtraTabPage))
            {
                // a click on a tab was cancelled or redirected by a handler: show the selected page once the click is done
                e.Cancel = true;
                if (IsHandleCreated)
                {
                    BeginInvoke(new MethodInvoker(ShowSelected));
                }
            }
        }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class XtraTabHitInfo
    {
        public XtraTabPage Page { get; set; }
        public Point HitPoint { get; set; }
    }
}
