using System.Windows.Forms;

namespace LorroLin
{
    /// <summary>
    /// Word打印模板（由FrmTools打开，返回时回到FrmTools）
    /// </summary>
    public class FrmToolsPrintWordTemplate : FrmFunctionShell
    {
        public FrmToolsPrintWordTemplate(FrmMainN frmMainN, Panel FrmMainpanelm, FrmTools frmTools)
            : base(frmMainN, FrmMainpanelm, frmTools, "Word打印模板")
        {
        }
    }
}
