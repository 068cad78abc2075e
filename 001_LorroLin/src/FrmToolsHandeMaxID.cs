using System.Windows.Forms;

namespace LorroLin
{
    /// <summary>
    /// 最大单据号工具（由FrmTools打开，返回时回到FrmTools）
    /// </summary>
    public class FrmToolsHandeMaxID : FrmFunctionShell
    {
        public FrmToolsHandeMaxID(FrmMainN frmMainN, Panel FrmMainpanelm, FrmTools frmTools)
            : base(frmMainN, FrmMainpanelm, frmTools, "最大单据号工具")
        {
        }
    }
}
