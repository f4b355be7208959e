// Stand-in for DevExpress.Utils, .LookAndFeel, .Skins and .Data: appearance/look-and-feel value holders, image collections and tooltips on WinForms (not the vendor's library).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        internal string Format(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return "";
            }
            IFormattable f = value as IFormattable;
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && f != null)
            {
                return f.ToString(FormatString, null);
            }
            return value.ToString();
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    /// <summary>Holds colours, font and image; the owner applies them to its WinForms control when they change.</summary>
    public class AppearanceObject
    {
        private Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty;
        private Font font;
        private Image image;
        private ContentAlignment imageAlign = ContentAlignment.MiddleCenter;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        internal event EventHandler Changed;

        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Font Font { get { return font; } set { font = value; Options.UseFont = true; OnChanged(); } }
        public Image Image { get { return image; } set { image = value; Options.UseImage = true; OnChanged(); } }
        public ContentAlignment ImageAlign { get { return imageAlign; } set { imageAlign = value; OnChanged(); } }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Copies the set values onto a WinForms control.</summary>
        internal void ApplyTo(Control control)
        {
            if (font != null && Options.UseFont)
            {
                control.Font = font;
            }
            if (!foreColor.IsEmpty && Options.UseForeColor)
            {
                control.ForeColor = foreColor;
            }
            if (!backColor.IsEmpty && Options.UseBackColor)
            {
                control.BackColor = backColor;
            }
        }

        internal void Attach(Control control)
        {
            Changed += delegate { ApplyTo(control); };
        }
    }

    public class OptionsColumnLayout
    {
        public bool StoreAllOptions { get; set; }
    }

    /// <summary>The images of an ImageCollection, by index and key.</summary>
    public class Images : Collection<Image>
    {
        private readonly ImageCollection owner;
        private readonly Dictionary<string, int> keys = new Dictionary<string, int>();

        internal Images(ImageCollection owner)
        {
            this.owner = owner;
        }

        public void SetKeyName(int index, string name)
        {
            // missing images are blank placeholders of the collection's size
            while (Count <= index)
            {
                Add(new Bitmap(owner.ImageSize.Width, owner.ImageSize.Height));
            }
            keys[name] = index;
        }
    }

    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(Image[] images)
        {
            this.images = images ?? new Image[0];
        }

        internal readonly Image[] images;
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        private ImageCollectionStreamer stream;

        public ImageCollection()
        {
            Images = new Images(this);
        }

        public ImageCollection(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public Size ImageSize { get; set; } = new Size(16, 16);
        public Images Images { get; }

        public void AddImage(Image image)
        {
            Images.Add(image);
        }

        public ImageCollectionStreamer ImageStream
        {
            get { return stream; }
            set
            {
                stream = value;
                Images.Clear();
                if (value != null)
                {
                    foreach (Image image in value.images)
                    {
                        Images.Add(image);
                    }
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ToolTipTitleItem
    {
        public string Text { get; set; }
    }

    public class ToolTipItemCollection : Collection<ToolTipTitleItem>
    {
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        /// <summary>The text a plain tooltip shows for this tip.</summary>
        internal string Text
        {
            get
            {
                List<string> lines = new List<string>();
                foreach (ToolTipTitleItem item in Items)
                {
                    lines.Add(item.Text);
                }
                return string.Join(Environment.NewLine, lines);
            }
        }
    }

    public class ToolTipController : Component
    {
        internal readonly ToolTip ToolTip = new ToolTip();

        public ToolTipController()
        {
        }

        public ToolTipController(IContainer container)
        {
            container?.Add(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ToolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.Utils.Frames
{
    using DevExpress.LookAndFeel;
    using DevExpress.XtraEditors.Controls;

    /// <summary>A framed note: a label with a border.</summary>
    public class NotePanel : Label
    {
        private BorderStyles borderStyle = BorderStyles.Default;

        public NotePanel()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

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
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem(string caption)
        {
            Caption = caption;
        }

        public string Caption { get; set; }
    }

    public class DXMenuItemCollection : Collection<DXMenuItem>
    {
    }

    public class DXPopupMenu
    {
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>Look-and-feel settings: held, nothing is drawn differently.</summary>
    public class UserLookAndFeel
    {
        public string SkinName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
    }

    public class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public DefaultLookAndFeel()
        {
        }

        public DefaultLookAndFeel(System.ComponentModel.IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>
        /// This stub only holds these settings on the component. In DevExpress, the
        /// DefaultLookAndFeel component's LookAndFeel sets the default skin and style for the
        /// application's controls.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.Skins
{
    // the code imports this namespace and uses nothing from it
    internal static class SkinsNamespace
    {
    }
}

namespace DevExpress.XtraRichEdit
{
    // the code imports this namespace and uses nothing from it
    internal static class RichEditNamespace
    {
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }

        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
