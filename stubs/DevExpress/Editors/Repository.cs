// Stand-in for DevExpress.XtraEditors.Repository: the option sets ("Properties") of the editors, also used as grid/tree cell editors (not the vendor's library).
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Base of every editor option set. The owning editor listens to Changed to apply the options.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public string AccessibleDescription { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnChanged(); }
        }

        public event EventHandler EditValueChanged;
        public event KeyPressEventHandler KeyPress;
        internal event EventHandler Changed;

        /// <summary>
        /// BeginInit does nothing here. Each setter run between BeginInit and EndInit still raises
        /// Changed at once, and EndInit raises it once more. DevExpress holds change notifications
        /// back until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnChanged();
        }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseEditValueChanged(object sender, EventArgs e)
        {
            EditValueChanged?.Invoke(sender, e);
        }

        internal void RaiseKeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPress?.Invoke(sender, e);
        }

        /// <summary>The text a cell shows for a value edited by this item (grid and tree use it).</summary>
        internal virtual string GetDisplayText(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        /// <summary>The image index a cell shows for a value, or -1.</summary>
        internal virtual int GetImageIndex(object value)
        {
            return -1;
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items)
            {
                Add(item);
            }
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;
        private string nullText = "";

        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
        /// <summary>
        /// NullText reaches cell text only through the look-up item. A text, memo or button item
        /// shows an empty string for null or DBNull here, unlike DevExpress, where the editor shows
        /// NullText for such a value.
        /// </summary>
        public string NullText { get { return nullText; } set { nullText = value; OnChanged(); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public event BeforeShowMenuEventHandler BeforeShowMenu;

        internal void RaiseBeforeShowMenu(object sender, BeforeShowMenuEventArgs e)
        {
            BeforeShowMenu?.Invoke(sender, e);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items.Changed += delegate { OnChanged(); };
        }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public HorzAlignment GlyphAlignment { get; set; }
        public object SmallImages { get; set; }

        internal override string GetDisplayText(object value)
        {
            ImageComboBoxItem item = Items.GetItem(value);
            return item != null ? item.Description : base.GetDisplayText(value);
        }

        internal override int GetImageIndex(object value)
        {
            ImageComboBoxItem item = Items.GetItem(value);
            return item != null ? item.ImageIndex : -1;
        }
    }

    public class VistaTimeProperties : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public VistaTimeProperties VistaTimeProperties { get; } = new VistaTimeProperties();
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object dataSource;
        private string displayMember = "", valueMember = "";

        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public int DropDownRows { get; set; } = 7;
        public SearchMode SearchMode { get; set; }
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnChanged(); } }

        /// <summary>The data-source row whose value member equals the value, or null.</summary>
        internal object GetRowByValue(object value)
        {
            IEnumerable rows = dataSource as IEnumerable;
            if (rows == null || value == null)
            {
                return null;
            }
            foreach (object row in rows)
            {
                object v = GetMember(row, valueMember);
                if (Equals(v, value) || (v != null && v.ToString() == value.ToString()))
                {
                    return row;
                }
            }
            return null;
        }

        internal static object GetMember(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member))
            {
                return row;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property != null ? property.GetValue(row) : null;
        }

        internal override string GetDisplayText(object value)
        {
            object row = GetRowByValue(value);
            if (row == null)
            {
                return value == null || value == DBNull.Value ? NullText : value.ToString();
            }
            object display = GetMember(row, displayMember);
            return display == null ? "" : display.ToString();
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";

        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        public CheckStyles CheckStyle { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;

        public BorderStyles BorderStyle { get; set; }
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnChanged(); } }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int minimum, maximum = 100, step = 10;

        public int Minimum { get { return minimum; } set { minimum = value; OnChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnChanged(); } }
        public int Step { get { return step; } set { step = value; OnChanged(); } }
        public bool PercentView { get; set; } = true;
        public bool ShowTitle { get; set; }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItemProgressBar
    {
    }
}
