/*
 * Shows two image buttons that each open a child form. A click records which button was pressed,
 * centres the loading label under that button's caption and starts a worker thread. The thread
 * posts `loadStatus` back to the UI thread with `BeginInvoke`. `loadStatus` then embeds a new
 * child form of the matching kind, filling the main form's panel.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace LorroLin
{
    public partial class FrmKWD : Form
    {

        FrmMainN frmMainN;
        public FrmKWD()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Moving the label to x = -200 keeps it off-screen while it is visible, until a click
        /// places it under a caption.
        /// </summary>
        public FrmKWD(FrmMainN frmmain, string _connection, System.Windows.Forms.Panel panelm)
        {
            frmMainN = frmmain;
            this._connection = _connection;
            FrmMainpanelm = panelm;
            InitializeComponent();
            lbpgBarStatus.Left = -200;
            lbpgBarStatus.Visible = true;
        }

    
        /// <summary>
        /// Set by a click handler and read later by `loadStatus` to choose which child form to
        /// build.
        /// </summary>
        private string BtnName;
        private void BtnToolsBuDing_Click(object sender, EventArgs e)
        {
            BtnName = "BtnToolsBuDing";

            // Centres the label under the caption. With the designer sizes, 65 +
            // Convert.ToInt32(0.5 * (106 - 91)) = 65 + 8 = 73, because Convert rounds 7.5 to the
            // even 8.
            lbpgBarStatus.Left = label9.Left + Convert.ToInt32(0.5 * (label9.Width - lbpgBarStatus.Width));
            lbpgBarStatus.Top = label9.Top + label9.Height+10;
            Thread t = new Thread(new ThreadStart(setpgBarStatus));
            t.Start();
        }
        private void BtnToolskwd_Click(object sender, EventArgs e)
        {
            BtnName = "BtnToolskwd";
            lbpgBarStatus.Left = label10.Left + Convert.ToInt32(0.5 * (label10.Width - lbpgBarStatus.Width));
            lbpgBarStatus.Top = label10.Top + label10.Height+10;
            Thread t = new Thread(new ThreadStart(setpgBarStatus));
            t.Start();
        }
        FrmKWDBuDing frmtoolsbuding;
        FrmKWDkwds frmtoolskwd;
        private delegate void mydelegate();
        /// <summary>
        /// Runs on the worker thread, so it touches no controls itself and hands `loadStatus` to
        /// the UI thread.
        /// </summary>
        void setpgBarStatus()
        {
            Thread.Sleep(10);
            this.BeginInvoke(new mydelegate(loadStatus));
        }

        string _connection;
        System.Windows.Forms.Panel FrmMainpanelm;
        void loadStatus()
        {
            if (BtnName == "BtnToolsBuDing")
            {
                // After `Dispose`, `IsDisposed` is true, so the next check always builds a fresh
                // instance and an earlier one is never reused.
                if (frmtoolsbuding != null)
                {
                    frmtoolsbuding.Close();
                    frmtoolsbuding.Dispose();
                }
                if (frmtoolsbuding == null || frmtoolsbuding.IsDisposed)
                {
                    frmtoolsbuding = new FrmKWDBuDing(frmMainN, FrmMainpanelm, this);
                    frmtoolsbuding.Dock = DockStyle.Fill;//将子窗体停靠在父窗体的客户区内
                    frmtoolsbuding.TopLevel = false;
                    frmtoolsbuding.FormBorderStyle = FormBorderStyle.None;//设置子窗体的边框样式 
                    // The child joins the main panel's controls and `BringToFront` puts it above
                    // the panel's other children.
                    FrmMainpanelm.Controls.Add(frmtoolsbuding);
                    frmtoolsbuding.Show();
                }
                frmtoolsbuding.Activate();//激活指定的窗体
                frmtoolsbuding.BringToFront();
            }
            else if (BtnName == "BtnToolskwd")
            {
                if (frmtoolskwd != null)
                {
                    frmtoolskwd.Close();
                    frmtoolskwd.Dispose();
                }
                if (frmtoolskwd == null || frmtoolskwd.IsDisposed)
                {
                    frmtoolskwd = new FrmKWDkwds(frmMainN, FrmMainpanelm, this);
                    frmtoolskwd.Dock = DockStyle.Fill;
                    frmtoolskwd.TopLevel = false;
                    frmtoolskwd.FormBorderStyle = FormBorderStyle.None;
                    FrmMainpanelm.Controls.Add(frmtoolskwd);
                    frmtoolskwd.Show();
                }
                frmtoolskwd.Activate();
                frmtoolskwd.BringToFront();
            }
        }

    }
}
