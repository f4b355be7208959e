// Stand-in for DevExpress.XtraBars.Alerter: a small borderless notice window near the tray that closes itself, written from the program's callers (not the vendor's library).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertInfo
    {
        public AlertInfo(string caption, string text)
        {
            Caption = caption;
            Text = text;
        }

        public string Caption { get; set; }
        public string Text { get; set; }
    }

    public class AlertControl : Component
    {
        public AlertControl()
        {
        }

        public AlertControl(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public bool AllowHtmlText { get; set; }
        public bool ShowPinButton { get; set; }
        public bool ShowToolTips { get; set; }

        /// <summary>How long a notice stays, in milliseconds.</summary>
        public int AutoFormDelay { get; set; } = 5000;

        /// <summary>Shows the caption and text in a small window at the bottom right of the screen.</summary>
        public Form Show(Form owner, AlertInfo info)
        {
            Form alert = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                Size = new Size(260, 110),
                Text = info.Caption
            };
            alert.Controls.Add(new Label { Dock = DockStyle.Fill, Text = info.Text, Padding = new Padding(8) });
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            alert.Location = new Point(area.Right - alert.Width - 8, area.Bottom - alert.Height - 8);
            Timer timer = new Timer { Interval = AutoFormDelay };
            timer.Tick += delegate
            {
                timer.Dispose();
                alert.Close();
            };
            alert.FormClosed += delegate { timer.Dispose(); };
            if (owner != null && !owner.IsDisposed)
            {
                alert.Owner = owner;
            }
            alert.Show();
            timer.Start();
            return alert;
        }
    }
}
