// Stand-in for the SkinTools control library: image buttons, image tile and round panel (namespace SkinTools.Controls).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace SkinTools.Controls
{
    /// <summary>Image button: shows NormalImage, MouseMoveImage while the mouse is over it, MouseDownImage while pressed;
    /// pixels of ImageTransparentColor are left out; Caption is drawn centred.</summary>
    public class sButtonPic : Control
    {
        bool hover, down;
        string caption = "";
        public Image NormalImage { get; set; }
        public Image MouseMoveImage { get; set; }
        public Image MouseDownImage { get; set; }
        public Color ImageTransparentColor { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Invalidate(); } }

        public sButtonPic()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            Cursor = Cursors.Hand;
        }

        protected override void OnMouseEnter(EventArgs e) { hover = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hover = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { down = e.Button == MouseButtons.Left; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { down = false; Invalidate(); base.OnMouseUp(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Image img = (down ? MouseDownImage : hover ? MouseMoveImage : null) ?? NormalImage;
            Keyed.Draw(e.Graphics, img, BackgroundImageLayout == ImageLayout.None ? Rectangle.Empty : ClientRectangle, ImageTransparentColor);
            TextRenderer.DrawText(e.Graphics, caption, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public class sButtonPicA : sButtonPic { }
    public class sButtonMain : sButtonPic { }
    public class sBtnCloseN : sButtonPic { }

    /// <summary>Image tile: NormalImage with Caption above and Value below, both right of the image when it leaves room.</summary>
    public class sLabelPic : Control
    {
        string caption = "", val = "";
        public Image NormalImage { get; set; }
        public Color ImageTransparentColor { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Invalidate(); } }
        public string Value { get { return val; } set { val = value ?? ""; Invalidate(); } }

        public sLabelPic()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Keyed.Draw(e.Graphics, NormalImage, Rectangle.Empty, ImageTransparentColor);
            int x = NormalImage != null && NormalImage.Width < Width / 2 ? NormalImage.Width : 0;
            var top = new Rectangle(x, 0, Width - x, Height / 2);
            var bottom = new Rectangle(x, Height / 2, Width - x, Height - Height / 2);
            TextRenderer.DrawText(e.Graphics, caption, Font, top, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.Bottom);
            using (var bold = new Font(Font.FontFamily, Font.Size * 1.5f, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, val, bold, bottom, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.Top);
        }
    }

    /// <summary>Panel whose corners are cut round with radius _setRoundRadius (0 = square).</summary>
    public class sPanelCirle : Panel
    {
        int radius;
        public sPanelCirle(IContainer container) { container.Add(this); }
        public int _setRoundRadius { get { return radius; } set { radius = value; Round(); } }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); Round(); }

        void Round()
        {
            int d = radius * 2;
            if (radius <= 0 || d > Width || d > Height) { Region = null; return; }
            var p = new GraphicsPath();
            p.AddArc(0, 0, d, d, 180, 90);
            p.AddArc(Width - d, 0, d, d, 270, 90);
            p.AddArc(Width - d, Height - d, d, d, 0, 90);
            p.AddArc(0, Height - d, d, d, 90, 90);
            p.CloseFigure();
            Region = new Region(p);
        }
    }

    static class Keyed
    {
        /// <summary>Draws img into r (its own size at 0,0 when r is empty), leaving out pixels of colour key.</summary>
        internal static void Draw(Graphics g, Image img, Rectangle r, Color key)
        {
            if (img == null) return;
            if (r.IsEmpty) r = new Rectangle(Point.Empty, img.Size);
            using (var a = new ImageAttributes())
            {
                if (!key.IsEmpty) a.SetColorKey(key, key);
                g.DrawImage(img, r, 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, a);
            }
        }
    }
}
