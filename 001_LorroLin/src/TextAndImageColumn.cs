using System.Windows.Forms;

namespace LorroLin
{
    /// <summary>
    /// 文字前可显示图片的列
    /// </summary>
    public class TextAndImageColumn : DataGridViewTextBoxColumn
    {
        public TextAndImageColumn()
        {
            this.CellTemplate = new TextAndImageCell();
        }
    }
}
