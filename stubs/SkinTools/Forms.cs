// Stand-in for the SkinTools control library: message boxes and the base main form (namespace SkinTools.Forms).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SkinTools.Forms
{
    /// <summary>Message box: shows the text under the caption with the given buttons; a click sets DialogResult and closes.</summary>
    public class FrmMsgbox : Form
    {
        static readonly DialogResult[][] Sets =
        {
            new[] { DialogResult.OK }, new[] { DialogResult.OK, DialogResult.Cancel },
            new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore },
            new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel },
            new[] { DialogResult.Yes, DialogResult.No }, new[] { DialogResult.Retry, DialogResult.Cancel }
        };

        public FrmMsgbox(string text) : this(text, "") { }
        public FrmMsgbox(string text, string caption) : this(text, caption, MessageBoxButtons.OK) { }
        public FrmMsgbox(string text, string caption, MessageBoxButtons buttons)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            var label = new Label { Text = text, AutoSize = true, MaximumSize = new Size(420, 0), MinimumSize = new Size(240, 0), Margin = new Padding(16) };
            var bar = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill };
            DialogResult[] set = Sets[(int)buttons];
            for (int i = set.Length - 1; i >= 0; i--)
            {
                DialogResult r = set[i];
                var b = new Button { Text = r.ToString(), Name = "bt" + r };
                b.Click += (s, e) => { DialogResult = r; Close(); };
                bar.Controls.Add(b);
                if (i == 0) AcceptButton = b;
            }
            var table = new TableLayoutPanel { ColumnCount = 1, AutoSize = true };
            table.Controls.Add(label);
            table.Controls.Add(bar);
            Controls.Add(table);
        }
    }

    public class FrmMsgboxN : FrmMsgbox
    {
        public FrmMsgboxN(string text) : base(text) { }
        public FrmMsgboxN(string text, string caption) : base(text, caption) { }
        public FrmMsgboxN(string text, string caption, MessageBoxButtons buttons) : base(text, caption, buttons) { }
    }

    /// <summary>Borderless main form: top panel panelt (with btMin, btClose), left panel panelll (with the icon ptico),
    /// middle panel panelm and bottom panel panelbb, laid out to BorderWidth x BorderHeight.</summary>
    public class FrmBaseMg : Form
    {
        protected Panel panelt = new Panel { Height = 64 }, panelll = new Panel { Width = 80 }, panelm = new Panel(), panelbb = new Panel { Height = 30 };
        protected PictureBox ptico = new PictureBox { BackgroundImageLayout = ImageLayout.Stretch };
        protected Button btMin = new Button { Text = "_", Size = new Size(24, 24), FlatStyle = FlatStyle.Flat, ForeColor = Color.White };
        protected Button btClose = new Button { Text = "X", Size = new Size(24, 24), FlatStyle = FlatStyle.Flat, ForeColor = Color.White };
        int width = 1000, height = 732;

        public FrmBaseMg()
        {
            FormBorderStyle = FormBorderStyle.None;
            btMin.Click += (s, e) => WindowState = FormWindowState.Minimized;
            btClose.Click += (s, e) => Close();
            panelt.Controls.Add(btMin);
            panelt.Controls.Add(btClose);
            panelll.Controls.Add(ptico);
            Controls.Add(panelll);
            Controls.Add(panelt);
            Controls.Add(panelm);
            Controls.Add(panelbb);
            LayOut();
        }

        public int BorderWidth { get { return width; } set { width = value; LayOut(); } }
        public int BorderHeight { get { return height; } set { height = value; LayOut(); } }

        void LayOut()
        {
            ClientSize = new Size(width, height);
            int l = panelll.Width, t = panelt.Height, b = panelbb.Height;
            panelt.SetBounds(0, 0, width, t);
            panelll.SetBounds(0, 0, l, height);
            panelm.SetBounds(l, t, width - l, height - t - b);
            panelbb.SetBounds(l, height - b, width - l, b);
            btClose.Location = new Point(width - 30, 12);
            btMin.Location = new Point(width - 57, 12);
        }
    }
}
