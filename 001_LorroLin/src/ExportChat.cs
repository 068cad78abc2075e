using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SkinTools.Forms;

namespace LorroLin
{
    /// <summary>
    /// 图表导出
    /// </summary>
    public static class ExportChat
    {
        /// <summary>
        /// 选择保存位置后把图表存为png图片
        /// </summary>
        public static void ExportChartFile(Chart chart, string fileName)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "图片文件(*.png)|*.png";
            dialog.FileName = fileName;
            if (dialog.ShowDialog() != DialogResult.OK) return;
            chart.SaveImage(dialog.FileName, ChartImageFormat.Png);
            Common._exportFileName = dialog.FileName;
            new FrmMsgboxN("图片导出成功！", "导出").ShowDialog();
        }
    }
}
