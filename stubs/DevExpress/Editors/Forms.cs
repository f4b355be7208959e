// Stand-in for DevExpress.XtraEditors forms, containers and labels, built on System.Windows.Forms (not the vendor's library).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance.Attach(this);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance.Attach(this);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle = BorderStyles.Default;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance.Attach(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A panel with a caption bar (text and image) along its top.</summary>
    public class GroupControl : PanelControl
    {
        private const int CaptionHeight = 22;
        private Image captionImage;

        public GroupControl()
        {
            Padding = new Padding(2, CaptionHeight, 2, 2);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Image CaptionImage
        {
            get { return captionImage; }
            set { captionImage = value; Invalidate(); }
        }

        public Padding CaptionImagePadding { get; set; }

        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bar = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.Control, bar);
            int x = 4;
            if (captionImage != null)
            {
                int y = CaptionImagePadding.Top + (CaptionHeight - captionImage.Height) / 2;
                e.Graphics.DrawImage(captionImage, x + CaptionImagePadding.Left, Math.Max(0, y));
                x += CaptionImagePadding.Left + captionImage.Width + CaptionImagePadding.Right + 4;
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(x, 0, Width - x, CaptionHeight), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private int position = -1;

        public SplitContainerControl()
        {
            Orientation = Orientation.Vertical;
            SplitterMoved += delegate
            {
                position = SplitterDistance;
                SplitterPositionChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public event EventHandler SplitterPositionChanged;

        /// <summary>True when the two panels stand side by side.</summary>
        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }

        /// <summary>The size of the first panel; kept until the control is big enough to show it.</summary>
        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { position = value; ApplyPosition(); }
        }

        private void ApplyPosition()
        {
            int max = (Orientation == Orientation.Vertical ? Width : Height) - SplitterWidth - Panel2MinSize;
            if (position >= Panel1MinSize && position <= max && position != SplitterDistance)
            {
                SplitterDistance = position;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplyPosition();
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            ApplyPosition();
        }
    }

    public class LabelControl : Label
    {
        private ImageAlignToText imageAlignToText;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += delegate { ApplyAppearance(); };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public ImageAlignToText ImageAlignToText
        {
            get { return imageAlignToText; }
            set { imageAlignToText = value; ApplyAppearance(); }
        }

        private Image SideImage
        {
            get { return imageAlignToText != ImageAlignToText.None && Appearance.Options.UseImage ? Appearance.Image : null; }
        }

        private void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.Options.UseImage)
            {
                // an image beside the text is painted here; otherwise the label shows it behind the text
                Image = SideImage == null ? Appearance.Image : null;
                ImageAlign = Appearance.ImageAlign;
            }
            PerformLayout();
            Invalidate();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = base.GetPreferredSize(proposedSize);
            Image image = SideImage;
            return image == null ? size : new Size(size.Width + image.Width + 2, Math.Max(size.Height, image.Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Image image = SideImage;
            if (image == null)
            {
                base.OnPaint(e);
                return;
            }
            e.Graphics.DrawImage(image, 0, (Height - image.Height) / 2, image.Width, image.Height);
            Rectangle text = new Rectangle(image.Width + 2, 0, Math.Max(0, Width - image.Width - 2), Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, text, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public class SimpleButton : Button
    {
        private ImageLocation imageLocation;
        private string toolTip;
        private ToolTipController toolTipController;

        public SimpleButton()
        {
            Appearance.Attach(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// The style is only stored and does not change the button's border here, unlike DevExpress
        /// SimpleButton.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                // Only MiddleLeft and MiddleCenter change the layout here; any other location
                // leaves the image where it was, unlike DevExpress, which places the image at the
                // chosen location.
                if (value == ImageLocation.MiddleLeft)
                {
                    ImageAlign = ContentAlignment.MiddleLeft;
                    TextImageRelation = TextImageRelation.ImageBeforeText;
                }
                else if (value == ImageLocation.MiddleCenter)
                {
                    ImageAlign = ContentAlignment.MiddleCenter;
                }
            }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; UpdateToolTip(); }
        }

        public ToolTipController ToolTipController
        {
            get { return toolTipController; }
            set { toolTipController = value; UpdateToolTip(); }
        }

        private void UpdateToolTip()
        {
            if (toolTipController != null)
            {
                toolTipController.ToolTip.SetToolTip(this, toolTip);
            }
        }
    }
}
