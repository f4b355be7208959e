// Stand-in for DevExpress.XtraWizard: a wizard control (header, page area, Back/Next/Finish/Cancel) whose page switches raise SelectedPageChanging/Changed (not the vendor's library).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraWizard
{
    public enum Direction { Forward, Backward }

    public class BaseWizardPage : Panel
    {
        private bool allowBack = true, allowNext = true, allowCancel = true, pageVisible = true;
        private string descriptionText = "";

        public BaseWizardPage()
        {
            base.Visible = false;
        }

        internal WizardControl Owner { get; set; }

        public bool AllowBack { get { return allowBack; } set { allowBack = value; Owner?.UpdateView(); } }
        public bool AllowNext { get { return allowNext; } set { allowNext = value; Owner?.UpdateView(); } }
        public bool AllowCancel { get { return allowCancel; } set { allowCancel = value; Owner?.UpdateView(); } }
        public string DescriptionText { get { return descriptionText; } set { descriptionText = value; Owner?.UpdateView(); } }

        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Owner?.UpdateView(); }
        }

        /// <summary>False takes the page out of Back/Next navigation.</summary>
        public new bool Visible
        {
            get { return pageVisible; }
            set { pageVisible = value; Owner?.UpdateView(); }
        }

        internal void Show(bool show)
        {
            base.Visible = show;
        }
    }

    public class WizardPage : BaseWizardPage
    {
    }

    public class WizardPageCollection : Collection<BaseWizardPage>
    {
        private readonly WizardControl owner;

        internal WizardPageCollection(WizardControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(BaseWizardPage[] pages)
        {
            foreach (BaseWizardPage page in pages)
            {
                Add(page);
            }
        }

        protected override void InsertItem(int index, BaseWizardPage item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.PageAdded(item);
        }
    }

    /// <summary>
    /// The stub's painting reads only PageTitle's Font and ForeColor. Page and ExteriorPageTitle
    /// are held without effect here, whereas DevExpress applies these appearances when it draws the
    /// wizard.
    /// </summary>
    public class WizardAppearanceCollection
    {
        public AppearanceObject ExteriorPageTitle { get; } = new AppearanceObject();
        public AppearanceObject Page { get; } = new AppearanceObject();
        public AppearanceObject PageTitle { get; } = new AppearanceObject();
    }

    public class WizardPageChangingEventArgs : EventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction)
        {
            PrevPage = prevPage;
            Page = page;
            Direction = direction;
        }

        public BaseWizardPage PrevPage { get; }
        /// <summary>The page to go to; a handler may redirect it (to PrevPage to stay).</summary>
        public BaseWizardPage Page { get; set; }
        public Direction Direction { get; }
        public bool Cancel { get; set; }
    }

    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction)
        {
            PrevPage = prevPage;
            Page = page;
            Direction = direction;
        }

        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; }
        public Direction Direction { get; }
    }

    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);

    public class WizardControl : Control, ISupportInitialize
    {
        private const int HeaderHeight = 64, FooterHeight = 44;
        private readonly Button backButton = new Button(), nextButton = new Button(), cancelButton = new Button();
        private BaseWizardPage selected;
        private Image titleImage;

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            Dock = DockStyle.Fill;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            foreach (Button button in new[] { backButton, nextButton, cancelButton })
            {
                button.Size = new Size(80, 26);
                button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                Controls.Add(button);
            }
            backButton.Click += delegate { Navigate(Direction.Backward); };
            nextButton.Click += delegate { OnNextClick(); };
            cancelButton.Click += delegate { OnCancelClick(); };
            PreviousText = "< &Back";
            NextText = "&Next >";
            FinishText = "&Finish";
            CancelText = "Cancel";
        }

        public WizardPageCollection Pages { get; }
        public WizardAppearanceCollection Appearance { get; } = new WizardAppearanceCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool AllowPagePadding { get; set; } = true;
        public string NextText { get; set; }
        public string FinishText { get; set; }
        public string CancelText { get { return cancelButton.Text; } set { cancelButton.Text = value; } }
        public string PreviousText { get { return backButton.Text; } set { backButton.Text = value; } }

        public Image TitleImage
        {
            get { return titleImage; }
            set { titleImage = value; Invalidate(); }
        }

        public event WizardPageChangingEventHandler SelectedPageChanging;
        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;

        public BaseWizardPage SelectedPage
        {
            get { return selected; }
            set { ShowPage(value); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            UpdateView();
        }

        internal void PageAdded(BaseWizardPage page)
        {
            if (!Controls.Contains(page))
            {
                Controls.Add(page);
            }
            if (selected == null)
            {
                selected = page;
            }
            UpdateView();
        }

        /// <summary>The next (or previous) page that is not hidden, or null.</summary>
        private BaseWizardPage Neighbour(Direction direction)
        {
            int step = direction == Direction.Forward ? 1 : -1;
            for (int i = Pages.IndexOf(selected) + step; i >= 0 && i < Pages.Count; i += step)
            {
                if (Pages[i].Visible)
                {
                    return Pages[i];
                }
            }
            return null;
        }

        /// <summary>Moves one page; SelectedPageChanging may redirect (e.Page) or cancel the move.</summary>
        private void Navigate(Direction direction)
        {
            BaseWizardPage target = Neighbour(direction);
            if (selected == null || target == null)
            {
                return;
            }
            BaseWizardPage prev = selected;
            WizardPageChangingEventArgs e = new WizardPageChangingEventArgs(prev, target, direction);
            SelectedPageChanging?.Invoke(this, e);
            if (e.Cancel || e.Page == null || e.Page == prev)
            {
                return;
            }
            ShowPage(e.Page);
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(prev, e.Page, direction));
        }

        private void OnNextClick()
        {
            if (Neighbour(Direction.Forward) != null)
            {
                Navigate(Direction.Forward);
                return;
            }
            CancelEventArgs e = new CancelEventArgs();
            FinishClick?.Invoke(this, e);
            CloseForm(e, DialogResult.OK);
        }

        private void OnCancelClick()
        {
            CancelEventArgs e = new CancelEventArgs();
            CancelClick?.Invoke(this, e);
            CloseForm(e, DialogResult.Cancel);
        }

        /// <summary>Finish and Cancel close the form that holds the wizard unless a handler cancels.</summary>
        private void CloseForm(CancelEventArgs e, DialogResult result)
        {
            Form form = FindForm();
            if (!e.Cancel && form != null && !form.IsDisposed)
            {
                form.DialogResult = result;
                form.Close();
            }
        }

        private void ShowPage(BaseWizardPage page)
        {
            selected = page;
            UpdateView();
        }

        internal void UpdateView()
        {
            foreach (BaseWizardPage page in Pages)
            {
                page.Show(page == selected);
            }
            bool last = selected != null && Neighbour(Direction.Forward) == null;
            nextButton.Text = last ? FinishText : NextText;
            nextButton.Enabled = selected == null || selected.AllowNext;
            backButton.Enabled = selected != null && selected.AllowBack && Neighbour(Direction.Backward) != null;
            cancelButton.Enabled = selected == null || selected.AllowCancel;
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Rectangle area = new Rectangle(0, HeaderHeight, Width, Math.Max(0, Height - HeaderHeight - FooterHeight));
            foreach (BaseWizardPage page in Pages)
            {
                page.Bounds = AllowPagePadding ? Rectangle.Inflate(area, -8, -4) : area;
            }
            int y = Height - FooterHeight + (FooterHeight - 26) / 2;
            cancelButton.Location = new Point(Width - 90, y);
            nextButton.Location = new Point(Width - 180, y);
            backButton.Location = new Point(Width - 264, y);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.FillRectangle(Brushes.White, 0, 0, Width, HeaderHeight);
            g.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 1, Width, HeaderHeight - 1);
            g.DrawLine(SystemPens.ControlDark, 0, Height - FooterHeight, Width, Height - FooterHeight);
            if (selected == null)
            {
                return;
            }
            int right = Width - 8;
            if (titleImage != null)
            {
                right -= titleImage.Width;
                g.DrawImage(titleImage, right, (HeaderHeight - titleImage.Height) / 2);
            }
            Font titleFont = Appearance.PageTitle.Font ?? new Font(Font, FontStyle.Bold);
            Color titleColor = Appearance.PageTitle.ForeColor.IsEmpty ? ForeColor : Appearance.PageTitle.ForeColor;
            TextRenderer.DrawText(g, selected.Text, titleFont, new Rectangle(12, 8, right - 16, 22), titleColor, TextFormatFlags.EndEllipsis);
            TextRenderer.DrawText(g, selected.DescriptionText, Font, new Rectangle(24, 32, right - 28, 28), ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
        }
    }
}
