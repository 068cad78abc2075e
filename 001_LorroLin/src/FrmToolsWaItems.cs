using System.Windows.Forms;

namespace LorroLin
{
    /// <summary>
    /// 工资项目工具（由FrmTools打开，返回时回到FrmTools）
    /// </summary>
    public class FrmToolsWaItems : FrmFunctionShell
    {
        public FrmToolsWaItems(FrmMainN frmMainN, Panel FrmMainpanelm, FrmTools frmTools)
            : base(frmMainN, FrmMainpanelm, frmTools, "工资项目工具")
        {
        }
    }
}
