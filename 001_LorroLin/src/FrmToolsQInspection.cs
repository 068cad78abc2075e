using System.Windows.Forms;

namespace LorroLin
{
    /// <summary>
    /// 质检冻结量工具（由FrmTools打开，返回时回到FrmTools）
    /// </summary>
    public class FrmToolsQInspection : FrmFunctionShell
    {
        public FrmToolsQInspection(FrmMainN frmMainN, Panel FrmMainpanelm, FrmTools frmTools)
            : base(frmMainN, FrmMainpanelm, frmTools, "质检冻结量工具")
        {
        }
    }
}
