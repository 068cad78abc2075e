using System.Drawing;
using System.Windows.Forms;

namespace LorroLin
{
    /// <summary>
    /// 文字前显示图片的单元格：设置Image后在左侧画图，文字右移
    /// </summary>
    public class TextAndImageCell : DataGridViewTextBoxCell
    {
        private Image image;

        public Image Image
        {
            get { return image; }
            set
            {
                if (image == value) return;
                image = value;
                Padding padding = this.Style.Padding;
                this.Style.Padding = new Padding(image == null ? 0 : image.Width + 4, padding.Top, padding.Right, padding.Bottom);
            }
        }

        public override object Clone()
        {
            TextAndImageCell cell = (TextAndImageCell)base.Clone();
            cell.image = this.image;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            if (image == null) return;
            graphics.DrawImage(image, cellBounds.Left + 2, cellBounds.Top + (cellBounds.Height - image.Height) / 2, image.Width, image.Height);
        }
    }
}
