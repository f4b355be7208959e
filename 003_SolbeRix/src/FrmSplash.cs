using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SolbeRix
{
    /// <summary>
    /// 启动画面 (type 0); the same window is the About box when type is 1.
    /// </summary>
    public partial class FrmSplash : XtraForm
    {
        private int splashType;

        public FrmSplash(int type)
        {
            InitializeComponent();
            splashType = type;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // The start-up splash is shown before the message loop runs, so it paints itself now.
            if (Visible)
            {
                Refresh();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.DrawRectangle(Pens.SteelBlue, 0, 0, Width - 1, Height - 1);
            using (Font title = new Font(Font.FontFamily, 24F, FontStyle.Bold))
            {
                g.DrawString("简历捕快", title, Brushes.SteelBlue, 30, 40);
            }
            string text = splashType == 1
                ? string.Format("版本 {0}{1}{1}单击任意处关闭", Application.ProductVersion, Environment.NewLine)
                : "正在启动...";
            g.DrawString(text, Font, Brushes.DimGray, 34, 110);
        }
    }
}
