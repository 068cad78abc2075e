using System.Windows.Forms;

namespace LorroLin
{
    /// <summary>
    /// 单据特殊字符处理（由FrmTools打开，返回时回到FrmTools）
    /// </summary>
    public class FrmToolsHandleSpecialCharacters : FrmFunctionShell
    {
        public FrmToolsHandleSpecialCharacters(FrmMainN frmMainN, Panel FrmMainpanelm, FrmTools frmTools)
            : base(frmMainN, FrmMainpanelm, frmTools, "单据特殊字符处理")
        {
        }
    }
}
