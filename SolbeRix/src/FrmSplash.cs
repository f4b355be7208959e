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

        /// <summary>The text under the title: the program's version (its SolbeRixUpdate.xml) in the About box.</summary>
        private string text;

        public FrmSplash(int type)
        {
            InitializeComponent();
            splashType = type;
            text = splashType == 1
                ? string.Format("版本 {0}{1}{1}单击任意处关闭", CommUtil.GetVersion(CommUtil.LocalVersionXML).Version, Environment.NewLine)
                : "正在启动...";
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
            g.DrawString(text, Font, Brushes.DimGray, 34, 110);
        }
    }
}
