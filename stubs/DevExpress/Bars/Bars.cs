// Stand-in for DevExpress.XtraBars (bars, bar items, popup menus): ToolStrip/ContextMenuStrip based, written from the program's callers (not the vendor's library).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Only None and Top exist here, while DevExpress also has Bottom, Left, Right and Standalone.
    /// BarManager.Layout places only Top bars, so a bar with None is never shown.
    /// </summary>
    public enum BarDockStyle
    {
        None,
        Top
    }

    public enum BarButtonStyle
    {
        Default,
        DropDown
    }

    public enum BarItemPaintStyle
    {
        Standard,
        CaptionGlyph
    }

    /// <summary>
    /// DevExpress also has OnlyInCustomizing and OnlyInRuntime; here every value other than Never
    /// shows the item.
    /// </summary>
    public enum BarItemVisibility
    {
        Always,
        Never
    }

    public enum BarLinkUserDefines
    {
        None,
        PaintStyle
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    /// <summary>
    /// A command. It shows through its links: one ToolStripItem per bar or menu it is linked into;
    /// Caption, Enabled, Visibility and image reach every one of them.
    /// </summary>
    public abstract class BarItem : Component
    {
        private string caption = string.Empty;
        private bool enabled = true;
        private int imageIndex = -1;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private SuperToolTip superTip;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        public event ItemClickEventHandler ItemClick;

        public BarManager Manager { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public BorderStyles Border { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; UpdateViews(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; UpdateViews(); }
        }

        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; UpdateViews(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; UpdateViews(); }
        }

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set { superTip = value; UpdateViews(); }
        }

        public void PerformClick()
        {
            OnClick(null);
        }

        internal void OnClick(BarItemLink link)
        {
            if (enabled && ItemClick != null)
            {
                ItemClick(this, new ItemClickEventArgs(this, link));
            }
        }

        /// <summary>Makes the ToolStripItem of one link: on a bar (topLevel) or in a menu.</summary>
        internal virtual ToolStripItem CreateView(BarItemLink link, bool topLevel)
        {
            ToolStripItem view = topLevel ? (ToolStripItem)new ToolStripButton() : new ToolStripMenuItem();
            view.Click += delegate { OnClick(link); };
            return view;
        }

        internal ToolStripItem AddView(BarItemLink link, bool topLevel)
        {
            ToolStripItem view = CreateView(link, topLevel);
            view.Tag = link;
            view.Disposed += delegate { Views.Remove(view); };
            Views.Add(view);
            UpdateView(view);
            return view;
        }

        internal void UpdateViews()
        {
            foreach (ToolStripItem view in Views.ToArray())
            {
                UpdateView(view);
            }
        }

        internal virtual void UpdateView(ToolStripItem view)
        {
            view.Text = caption;
            view.Name = Name;
            view.Enabled = enabled;
            view.Available = visibility != BarItemVisibility.Never;
            if (view.Owner != null)
            {
                // the strip places an item that turns available only in its next layout
                view.Owner.PerformLayout();
            }
            view.ToolTipText = superTip != null ? superTip.Text : caption;
            Image image = null;
            BarManager manager = Manager ?? (view.Tag is BarItemLink ? ((BarItemLink)view.Tag).Manager : null);
            if (manager != null && manager.Images != null && imageIndex >= 0 && imageIndex < manager.Images.Images.Count)
            {
                image = manager.Images.Images[imageIndex];
            }
            view.Image = image;
            view.DisplayStyle = image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
        }
    }

    /// <summary>A button; with ButtonStyle DropDown its arrow opens DropDownControl.</summary>
    public class BarButtonItem : BarItem
    {
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }

        internal override ToolStripItem CreateView(BarItemLink link, bool topLevel)
        {
            if (ButtonStyle != BarButtonStyle.DropDown || DropDownControl == null)
            {
                return base.CreateView(link, topLevel);
            }
            ToolStripDropDownItem view = topLevel ? (ToolStripDropDownItem)new ToolStripSplitButton() : new ToolStripMenuItem();
            view.DropDown = DropDownControl.Menu;
            if (topLevel)
            {
                ((ToolStripSplitButton)view).ButtonClick += delegate { OnClick(link); };
            }
            return view;
        }
    }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateView(BarItemLink link, bool topLevel)
        {
            return topLevel ? (ToolStripItem)new ToolStripLabel() : new ToolStripMenuItem();
        }
    }

    /// <summary>A submenu: a drop-down button on a bar, a menu item with children in a menu.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection(this);
            ItemLinks.Changed += delegate { RebuildViews(); };
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }

        internal override ToolStripItem CreateView(BarItemLink link, bool topLevel)
        {
            ToolStripDropDownItem view = topLevel ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripMenuItem();
            ItemLinks.Fill(view.DropDownItems, false);
            return view;
        }

        private void RebuildViews()
        {
            foreach (ToolStripItem view in Views.ToArray())
            {
                ToolStripDropDownItem drop = (ToolStripDropDownItem)view;
                BarItemLinkCollection.Clear(drop.DropDownItems);
                ItemLinks.Fill(drop.DropDownItems, false);
            }
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, BarItemLinkCollection owner)
        {
            Item = item;
            Owner = owner;
        }

        internal BarItemLinkCollection Owner;

        public BarItem Item { get; private set; }

        public bool BeginGroup
        {
            get { return beginGroup; }
            set { beginGroup = value; Owner.OnChanged(); }
        }
        private bool beginGroup;

        internal BarManager Manager
        {
            get
            {
                if (Owner.Bar != null)
                {
                    return Owner.Bar.Manager;
                }
                if (Owner.Menu != null)
                {
                    return Owner.Menu.Manager;
                }
                return Owner.SubItem != null ? Owner.SubItem.Manager : null;
            }
        }
    }

    /// <summary>The links of a bar, submenu or popup menu, in order.</summary>
    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        internal Bar Bar;
        internal BarSubItem SubItem;
        internal PopupMenu Menu;
        internal event EventHandler Changed;

        internal BarItemLinkCollection(object owner)
        {
            Bar = owner as Bar;
            SubItem = owner as BarSubItem;
            Menu = owner as PopupMenu;
        }

        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = new BarItemLink(item, this);
            base.Add(link);
            return link;
        }

        protected override void InsertItem(int index, BarItemLink item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        internal void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

        /// <summary>Adds one ToolStripItem per link (a separator before each BeginGroup link).</summary>
        internal void Fill(ToolStripItemCollection items, bool topLevel)
        {
            foreach (BarItemLink link in this)
            {
                if (link.BeginGroup && items.Count > 0)
                {
                    items.Add(new ToolStripSeparator());
                }
                items.Add(link.Item.AddView(link, topLevel));
            }
        }

        internal static void Clear(ToolStripItemCollection items)
        {
            for (int i = items.Count - 1; i >= 0; i--)
            {
                items[i].Dispose();
            }
            items.Clear();
        }
    }

    /// <summary>A link as the designer writes it; added to its owner's links at once.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle)
            : this(item, false)
        {
            PaintStyle = paintStyle;
        }

        /// <summary>
        /// This stub ignores userDefines, keyTip, mostRecentlyUsed, visible, width and glyph, which
        /// DevExpress keeps on the link, so a link marked invisible in the designer still shows.
        /// PaintStyle is stored but never read when views are built.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string keyTip, bool beginGroup, bool mostRecentlyUsed, bool visible, int width, object glyph, BarItemPaintStyle paintStyle)
            : this(item, beginGroup)
        {
            PaintStyle = paintStyle;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
        public BarItemPaintStyle PaintStyle { get; private set; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection links;

        internal LinksInfo(BarItemLinkCollection links)
        {
            this.links = links;
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos)
            {
                Add(info);
            }
        }

        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            links.Add(item.Item).BeginGroup = item.BeginGroup;
        }
    }

    public class BarOptions
    {
        /// <summary>
        /// These options are only stored; in DevExpress they change how a bar draws and stretches,
        /// for example UseWholeRow widening a bar to the full row.
        /// </summary>
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A toolbar: shown as a ToolStrip in its manager's dock control.</summary>
    public class Bar
    {
        public Bar()
        {
            ItemLinks = new BarItemLinkCollection(this);
            ItemLinks.Changed += delegate { Rebuild(); };
            LinksPersistInfo = new LinksInfo(ItemLinks);
            ToolStrip = new ToolStrip();
            ToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            ToolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        /// <summary>
        /// DockCol is never read. Layout gives each Top bar its own full-width ToolStrip, so two
        /// bars with the same DockRow stack as two rows instead of sitting side by side as in
        /// DevExpress.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarOptions OptionsBar { get; } = new BarOptions();

        public string Text
        {
            get { return ToolStrip.Text; }
            set { ToolStrip.Text = value; }
        }

        /// <summary>The ToolStrip that shows this bar.</summary>
        public ToolStrip ToolStrip { get; private set; }

        internal void Rebuild()
        {
            BarItemLinkCollection.Clear(ToolStrip.Items);
            ItemLinks.Fill(ToolStrip.Items, true);
        }
    }

    public class BarDockControl : Panel
    {
        public BarManager Manager { get; internal set; }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        private readonly BarManager manager;

        internal BarDockControls(BarManager manager)
        {
            this.manager = manager;
        }

        protected override void InsertItem(int index, BarDockControl item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
            // the designer adds them as top, bottom, left, right
            DockStyle[] docks = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
            item.Dock = docks[Math.Min(Count - 1, 3)];
            item.Size = Size.Empty;
            manager.Layout();
        }
    }

    public class Bars : Collection<Bar>
    {
        private readonly BarManager manager;

        internal Bars(BarManager manager)
        {
            this.manager = manager;
        }

        public void AddRange(Bar[] bars)
        {
            foreach (Bar bar in bars)
            {
                Add(bar);
            }
        }

        protected override void InsertItem(int index, Bar item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
            item.Rebuild();
            manager.Layout();
        }
    }

    public class BarManagerItems : Collection<BarItem>
    {
        private readonly BarManager manager;

        internal BarManagerItems(BarManager manager)
        {
            this.manager = manager;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
            item.UpdateViews();
        }
    }

    /// <summary>Holds the bars and items of a form; the top-docked bars go into the top dock control.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private ImageCollection images;

        public BarManager()
        {
            Bars = new Bars(this);
            DockControls = new BarDockControls(this);
            Items = new BarManagerItems(this);
        }

        public BarManager(IContainer container)
            : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        /// <summary>
        /// In this stub these four are stored and never read; in DevExpress they control
        /// customization, the toolbars popup, the controller's look and the main menu bar.
        /// </summary>
        public bool AllowCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public BarAndDockingController Controller { get; set; }
        public Bar MainMenu { get; set; }
        public Bars Bars { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public BarManagerItems Items { get; private set; }
        public Control Form { get; set; }
        public int MaxItemId { get; set; }

        public ImageCollection Images
        {
            get { return images; }
            set
            {
                images = value;
                foreach (BarItem item in Items)
                {
                    item.UpdateViews();
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            foreach (BarItem item in Items)
            {
                item.UpdateViews();
            }
            Layout();
        }

        internal void Layout()
        {
            if (DockControls.Count == 0)
            {
                return;
            }
            BarDockControl top = DockControls[0];
            // the last strip added docks at the top edge, so rows are added from the bottom one up
            List<Bar> rows = new List<Bar>(Bars);
            rows.Sort((a, b) => b.DockRow.CompareTo(a.DockRow));
            foreach (Bar bar in rows)
            {
                if (bar.DockStyle == BarDockStyle.Top && bar.ToolStrip.Parent != top)
                {
                    bar.ToolStrip.Dock = System.Windows.Forms.DockStyle.Top;
                    top.Controls.Add(bar.ToolStrip);
                }
            }
            int height = 0;
            foreach (Control strip in top.Controls)
            {
                height += strip.PreferredSize.Height;
            }
            top.Height = height;
        }
    }

    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController()
        {
        }

        public BarAndDockingController(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A context menu of bar items, shown by ShowPopup.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection(this);
            ItemLinks.Changed += delegate { Rebuild(); };
            LinksPersistInfo = new LinksInfo(ItemLinks);
            Menu.Opening += delegate(object sender, CancelEventArgs e)
            {
                if (BeforePopup != null)
                {
                    BeforePopup(this, e);
                }
            };
        }

        public event CancelEventHandler BeforePopup;

        public PopupMenu(IContainer container)
            : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }

        /// <summary>The ContextMenuStrip that shows this menu.</summary>
        public ContextMenuStrip Menu { get; } = new ContextMenuStrip();

        public void ShowPopup(Point screenPoint)
        {
            Menu.Show(screenPoint);
        }

        public void HidePopup()
        {
            Menu.Close();
        }

        private void Rebuild()
        {
            BarItemLinkCollection.Clear(Menu.Items);
            ItemLinks.Fill(Menu.Items, false);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Menu.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Holds bar items and pages; its items reach their bar manager (images) through the ribbon, so
    /// the ribbon stands in where a popup menu wants a manager. It draws no ribbon of its own.
    /// </summary>
    public class RibbonControl : Control
    {
        internal readonly BarManager Manager = new BarManager();

        public object ApplicationButtonDropDownControl { get; set; }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RibbonStatusBar StatusBar { get; set; }

        public BarManagerItems Items
        {
            get { return Manager.Items; }
        }

        public ImageCollection Images
        {
            get { return Manager.Images; }
            set { Manager.Images = value; }
        }

        public static implicit operator BarManager(RibbonControl ribbon)
        {
            return ribbon == null ? null : ribbon.Manager;
        }
    }

    public class RibbonStatusBar : Control
    {
        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        public void AddRange(RibbonPage[] pages)
        {
            foreach (RibbonPage page in pages)
            {
                Add(page);
            }
        }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (RibbonPageGroup group in groups)
            {
                Add(group);
            }
        }
    }

    public class RibbonPage : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
    }

    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection(this);
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
    }

    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu()
        {
        }

        public ApplicationMenu(IContainer container)
            : base(container)
        {
        }

        public RibbonControl Ribbon { get; set; }
    }
}
