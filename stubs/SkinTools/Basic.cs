// Stand-in for the SkinTools control library: plain skinned controls and the Win32 helpers (namespace SkinTools).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SkinTools
{
    public class sLabel : Label { }
    public class sTextBox : TextBox { }
    public class sCombox : ComboBox { }
    public class sDataGridView : DataGridView { }

    public class sPanel : Panel
    {
        public sPanel(IContainer container) { container.Add(this); }
    }

    /// <summary>Button that paints the image for its state (normal, focus or hover, pressed, disabled) under its caption.</summary>
    public class sButton : Button
    {
        bool hover, down;
        public string Caption { get { return Text; } set { Text = value; } }
        public Image ImageNormalImage { get; set; }
        public Image ImageFocusImage { get; set; }
        public Image ImageDownImage { get; set; }
        public Image ImageDisableImage { get; set; }

        protected override void OnMouseEnter(EventArgs e) { hover = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hover = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { down = e.Button == MouseButtons.Left; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { down = false; Invalidate(); base.OnMouseUp(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Image img = !Enabled ? ImageDisableImage : down ? ImageDownImage : hover || Focused ? ImageFocusImage : null;
            img = img ?? ImageNormalImage;
            if (img == null) return;
            e.Graphics.DrawImage(img, ClientRectangle);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>Window-dragging calls. user32 exists only on Windows; elsewhere (Mono) the calls do nothing.</summary>
    public static class Win32
    {
        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        static extern bool NativeReleaseCapture();
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        static extern IntPtr NativeSendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        public static bool ReleaseCapture()
        {
            try { return NativeReleaseCapture(); }
            catch (DllNotFoundException) { return false; }
            catch (EntryPointNotFoundException) { return false; }
        }

        public static int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam)
        {
            try { return NativeSendMessage(hWnd, msg, (IntPtr)wParam, (IntPtr)lParam).ToInt32(); }
            catch (DllNotFoundException) { return 0; }
            catch (EntryPointNotFoundException) { return 0; }
        }
    }
}
