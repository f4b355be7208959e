// Stand-in for DevExpress.XtraNavBar: an accordion of group buttons on a Panel, written from the program's callers (not the vendor's library).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group)
        {
            Group = group;
        }

        public NavBarGroup Group { get; private set; }
    }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; private set; }
    }

    public class NavBarItem : Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }

        public event NavBarLinkEventHandler LinkClicked;

        internal void OnLinkClicked()
        {
            if (LinkClicked != null)
            {
                LinkClicked(this, new NavBarLinkEventArgs(this));
            }
        }
    }

    /// <summary>The panel a group shows its own controls in.</summary>
    public class NavBarGroupControlContainer : Panel
    {
    }

    public enum NavBarGroupStyle
    {
        Default,
        ControlContainer
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; private set; }
    }

    public class NavBarItemLinkCollection : Collection<NavBarItemLink>
    {
        public void AddRange(NavBarItemLink[] links)
        {
            foreach (NavBarItemLink link in links)
            {
                Add(link);
            }
        }
    }

    public class NavBarItemCollection : Collection<NavBarItem>
    {
        public void AddRange(NavBarItem[] items)
        {
            foreach (NavBarItem item in items)
            {
                Add(item);
            }
        }
    }

    public class NavBarGroup : Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Expanded { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; } = new NavBarItemLinkCollection();
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        private readonly NavBarControl owner;

        internal NavBarGroupCollection(NavBarControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(NavBarGroup[] groups)
        {
            foreach (NavBarGroup group in groups)
            {
                Add(group);
            }
        }

        protected override void InsertItem(int index, NavBarGroup item)
        {
            base.InsertItem(index, item);
            if (owner.ActiveGroup == null)
            {
                owner.ActiveGroup = item;
            }
            owner.Arrange();
        }
    }

    /// <summary>
    /// One header button per group; the active group shows its control container (or its items as
    /// link buttons) under its header. Choosing another header raises ActiveGroupChanged.
    /// </summary>
    public class NavBarControl : Panel
    {
        private NavBarGroup activeGroup;
        private readonly Panel body = new Panel { Dock = DockStyle.Fill };

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
        }

        public event NavBarGroupEventHandler ActiveGroupChanged;

        public NavBarGroupCollection Groups { get; private set; }
        public NavBarItemCollection Items { get; } = new NavBarItemCollection();

        public NavBarGroup ActiveGroup
        {
            get { return activeGroup; }
            set
            {
                if (activeGroup == value)
                {
                    return;
                }
                activeGroup = value;
                Arrange();
                if (ActiveGroupChanged != null)
                {
                    ActiveGroupChanged(this, new NavBarGroupEventArgs(value));
                }
            }
        }

        protected override void OnCreateControl()
        {
            // the designer code sets captions and containers after adding the groups
            Arrange();
            base.OnCreateControl();
        }

        internal void Arrange()
        {
            SuspendLayout();
            List<Control> old = new List<Control>();
            old.AddRange(Controls.OfType<Button>());
            old.AddRange(body.Controls.OfType<LinkLabel>());
            Controls.Clear();
            body.Controls.Clear();
            old.ForEach(c => c.Dispose());
            // docking starts from the last-added control: the body first, then the headers inward-out
            int active = Groups.IndexOf(activeGroup);
            if (activeGroup != null)
            {
                Controls.Add(body);
                if (activeGroup.ControlContainer != null)
                {
                    activeGroup.ControlContainer.Dock = DockStyle.Fill;
                    body.Controls.Add(activeGroup.ControlContainer);
                }
                foreach (NavBarItemLink itemLink in activeGroup.ItemLinks)
                {
                    NavBarItem item = itemLink.Item;
                    LinkLabel link = new LinkLabel { Text = item.Caption, Dock = DockStyle.Top };
                    link.LinkClicked += delegate { item.OnLinkClicked(); };
                    body.Controls.Add(link);
                    link.BringToFront();
                }
            }
            for (int i = active; i >= 0; i--)
            {
                Controls.Add(Header(Groups[i], DockStyle.Top));
            }
            for (int i = active + 1; i < Groups.Count; i++)
            {
                Controls.Add(Header(Groups[i], DockStyle.Bottom));
            }
            ResumeLayout(true);
        }

        private Button Header(NavBarGroup group, DockStyle dock)
        {
            Button header = new Button { Text = group.Caption, Dock = dock, Height = 28, FlatStyle = FlatStyle.Flat };
            header.Click += delegate { ActiveGroup = group; };
            return header;
        }
    }
}
