using SolbeRix.Helper;

namespace SolbeRix
{
    /// <summary>
    /// 正在收取/导入简历: the progress window of a mail fetch or a file import, which is the earlier
    /// FormProcess under the name the main window uses.
    /// </summary>
    public class FrmLoading : FormProcess
    {
        public FrmLoading(IFrm frm, ChooseType type)
            : base(frm, type)
        {
            if (type == ChooseType.File)
                Text = "正在导入简历";
        }
    }
}
