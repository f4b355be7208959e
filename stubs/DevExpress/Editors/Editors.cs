// Stand-in for the DevExpress.XtraEditors editors (text, memo, check, combo, look-up, date, picture, progress), built on System.Windows.Forms (not the vendor's library).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Base of the text-box editors: EditValue is the text; a change raises EditValueChanged on the editor and its Properties.</summary>
    public class BaseEdit : TextBox
    {
        private readonly RepositoryItemTextEdit properties;

        internal BaseEdit(RepositoryItemTextEdit properties)
        {
            this.properties = properties;
            properties.Changed += delegate { ApplyProperties(); };
            properties.Appearance.Attach(this);
        }

        internal RepositoryItemTextEdit Item
        {
            get { return properties; }
        }

        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get { return Text; }
            // Reading EditValue back always gives the text string, so setting 5 reads back "5",
            // unlike DevExpress TextEdit, which keeps the object that was assigned.
            set { Text = value == null ? "" : value.ToString(); }
        }

        protected virtual void ApplyProperties()
        {
            // A MaxLength of 0 becomes the TextBox limit of 32767 characters here, unlike
            // DevExpress, where 0 means no limit.
            MaxLength = properties.MaxLength > 0 ? properties.MaxLength : 32767;
            PasswordChar = properties.PasswordChar;
            ReadOnly = properties.ReadOnly;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
            properties.RaiseEditValueChanged(this, e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            properties.RaiseKeyPress(this, e);
            base.OnKeyPress(e);
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit()
            : this(new RepositoryItemTextEdit())
        {
        }

        internal TextEdit(RepositoryItemTextEdit properties)
            : base(properties)
        {
        }

        public RepositoryItemTextEdit Properties
        {
            get { return Item; }
        }

        public event InvalidValueExceptionEventHandler InvalidValue;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // a numeric mask ("d", "f0") takes digits only
            if (!e.Handled && Properties.Mask.MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                // Any numeric mask here refuses minus signs and decimal separators, even masks
                // such as "n2", which accept them in DevExpress.
                e.Handled = true;
                InvalidValue?.Invoke(this, new InvalidValueExceptionEventArgs("Invalid value", e.KeyChar));
            }
        }
    }

    public class ButtonEdit : TextEdit
    {
        public ButtonEdit()
            : base(new RepositoryItemButtonEdit())
        {
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)Item; }
        }
    }

    /// <summary>A multi-line text editor; its context menu is offered to Properties.BeforeShowMenu first.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
            : base(new RepositoryItemMemoEdit())
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
            ContextMenuStrip = new ContextMenuStrip();
            ContextMenuStrip.Opening += OnMenuOpening;
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)Item; }
        }

        private void OnMenuOpening(object sender, CancelEventArgs e)
        {
            DXPopupMenu menu = new DXPopupMenu();
            menu.Items.Add(new DXMenuItem("Cut"));
            menu.Items.Add(new DXMenuItem("Copy"));
            menu.Items.Add(new DXMenuItem("Paste"));
            menu.Items.Add(new DXMenuItem("Select All"));
            Properties.RaiseBeforeShowMenu(this, new BeforeShowMenuEventArgs(menu));
            ContextMenuStrip.Items.Clear();
            foreach (DXMenuItem item in menu.Items)
            {
                string caption = item.Caption;
                ContextMenuStrip.Items.Add(caption, null, delegate { RunMenuItem(caption); });
            }
            e.Cancel = menu.Items.Count == 0;
        }

        private void RunMenuItem(string caption)
        {
            switch (caption)
            {
                case "Cut": Cut(); break;
                case "Copy": Copy(); break;
                case "Paste": Paste(); break;
                case "Select All": SelectAll(); break;
            }
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.Changed += delegate { Text = Properties.Caption; };
        }

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value is bool ? (bool)value : value != null && value != DBNull.Value && Convert.ToBoolean(value); }
        }
    }

    /// <summary>A drop-down with free text; Properties.Items are its list.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties.Items.Changed += delegate { SyncItems(); };
        }

        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();

        public object EditValue
        {
            get { return SelectedItem ?? Text; }
            set
            {
                int index = value == null ? -1 : Items.IndexOf(value);
                if (index >= 0)
                {
                    SelectedIndex = index;
                }
                else
                {
                    Text = value == null ? "" : value.ToString();
                }
            }
        }

        private void SyncItems()
        {
            string text = Text;
            Items.Clear();
            foreach (object item in Properties.Items)
            {
                Items.Add(item);
            }
            Text = text;
        }
    }

    /// <summary>A list of ImageComboBoxItems; EditValue is the value of the chosen item.</summary>
    public class ImageComboBoxEdit : ComboBox
    {
        public ImageComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties.Items.Changed += delegate { SyncItems(); };
        }

        public RepositoryItemImageComboBox Properties { get; } = new RepositoryItemImageComboBox();

        public object EditValue
        {
            get
            {
                ImageComboBoxItem item = SelectedItem as ImageComboBoxItem;
                return item != null ? item.Value : null;
            }
            set { SelectedItem = Properties.Items.GetItem(value); }
        }

        private void SyncItems()
        {
            object selected = SelectedItem;
            Items.Clear();
            foreach (ImageComboBoxItem item in Properties.Items)
            {
                Items.Add(item);
            }
            SelectedItem = selected;
        }
    }

    /// <summary>A drop-down list bound to Properties.DataSource; EditValue is the ValueMember of the chosen row.</summary>
    public class LookUpEdit : ComboBox
    {
        private object editValue;
        private bool binding;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties.Changed += delegate { Bind(); };
        }

        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                bool changed = !Equals(editValue, value);
                editValue = value;
                SelectRow();
                if (changed)
                {
                    RaiseChanged();
                }
            }
        }

        private void Bind()
        {
            binding = true;
            Items.Clear();
            IEnumerable rows = Properties.DataSource as IEnumerable;
            if (rows != null)
            {
                foreach (object row in rows)
                {
                    Items.Add(new Row(row, Properties));
                }
            }
            binding = false;
            SelectRow();
        }

        private void SelectRow()
        {
            binding = true;
            object row = Properties.GetRowByValue(editValue);
            SelectedIndex = -1;
            for (int i = 0; i < Items.Count; i++)
            {
                if (((Row)Items[i]).Data == row && row != null)
                {
                    SelectedIndex = i;
                }
            }
            binding = false;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            Row row = SelectedItem as Row;
            if (!binding && row != null)
            {
                editValue = RepositoryItemLookUpEdit.GetMember(row.Data, Properties.ValueMember);
                RaiseChanged();
            }
        }

        private void RaiseChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        private class Row
        {
            private readonly RepositoryItemLookUpEdit properties;

            public Row(object data, RepositoryItemLookUpEdit properties)
            {
                Data = data;
                this.properties = properties;
            }

            public object Data { get; }

            public override string ToString()
            {
                object display = RepositoryItemLookUpEdit.GetMember(Data, properties.DisplayMember);
                return display == null ? "" : display.ToString();
            }
        }
    }

    /// <summary>A date picker; EditValue keeps the exact date set (null for none), the picker shows it within its range.</summary>
    public class DateEdit : DateTimePicker
    {
        private object editValue;
        private bool showing;

        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
        }

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();

        public DateTime DateTime
        {
            get { return editValue is DateTime ? (DateTime)editValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value == null || value == DBNull.Value ? null : (object)Convert.ToDateTime(value);
                // A null or DBNull value leaves the picker showing its last date here, unlike
                // DevExpress DateEdit, which shows an empty box for a null EditValue.
                if (editValue != null)
                {
                    DateTime date = (DateTime)editValue;
                    showing = true;
                    Value = date < MinDate ? MinDate : date > MaxDate ? MaxDate : date;
                    showing = false;
                }
            }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (!showing)
            {
                editValue = Value;
            }
        }
    }

    public class PictureEdit : PictureBox
    {
        private object editValue;

        public PictureEdit()
        {
            Properties.Changed += delegate { ApplyProperties(); };
            Properties.Appearance.Attach(this);
        }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();

        /// <summary>An Image, or the bytes of one.</summary>
        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                byte[] bytes = value as byte[];
                Image = bytes != null ? Image.FromStream(new MemoryStream(bytes)) : value as Image;
            }
        }

        private void ApplyProperties()
        {
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom:
                // Squeeze maps to Zoom here, so small images are enlarged too, unlike DevExpress,
                // where Squeeze shrinks only images larger than the control and shows smaller ones
                // at their own size.
                case PictureSizeMode.Squeeze: SizeMode = PictureBoxSizeMode.Zoom; break;
                default: SizeMode = PictureBoxSizeMode.Normal; break;
            }
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl()
        {
            Properties.Changed += delegate { ApplyProperties(); };
        }

        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();

        /// <summary>The bar's value, kept within Minimum..Maximum.</summary>
        public int Position
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        private void ApplyProperties()
        {
            Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            Maximum = Properties.Maximum;
            Step = Properties.Step;
        }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl()
        {
            Style = ProgressBarStyle.Marquee;
        }

        public RepositoryItemMarqueeProgressBar Properties { get; } = new RepositoryItemMarqueeProgressBar();

        public object EditValue { get; set; }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class NavigatorButtons
    {
        public ImageList ImageList { get; set; }
    }

    /// <summary>A grid's record navigator: its settings are held; the grid draws none.</summary>
    public class ControlNavigator
    {
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public Padding Margin { get; set; }
    }
}
