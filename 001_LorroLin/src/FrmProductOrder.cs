using System.Windows.Forms;

namespace LorroLin
{
    /// <summary>
    /// 生产订单分析（由FrmYW打开，返回时回到FrmYW）
    /// </summary>
    public class FrmProductOrder : FrmFunctionShell
    {
        public FrmProductOrder(FrmMainN frmMainN, Panel FrmMainpanelm, FrmYW frmyw)
            : base(frmMainN, FrmMainpanelm, frmyw, "生产订单分析")
        {
        }
    }
}
