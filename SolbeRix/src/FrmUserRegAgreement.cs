using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SolbeRix
{
    /// <summary>
    /// 注册协议: the terms of the SMS service registration; 同意 closes with OK.
    /// </summary>
    public partial class FrmUserRegAgreement : XtraForm
    {
        public FrmUserRegAgreement()
        {
            InitializeComponent();
        }

        private void btnAgree_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
