/*
 * Three buttons each open an HR analysis query form inside the main form's panel. A click stores
 * which button was pressed in BtnName and moves the loading label under that button's caption. It
 * then starts a short worker thread that posts loadStatus back to the UI thread with BeginInvoke.
 * loadStatus checks that the matching module is enabled. It then replaces any earlier instance of
 * that query form with a new one docked in FrmMainpanelm.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using SkinTools.Controls;

namespace LorroLin
{
    public partial class FrmHr : Form
    {
        FrmMainN frmMainN;
        FrmHRHmQuery frmhrhmquery;
        FrmHRWaQuery frmhrwaquery;
        FrmHRTmQuery frmhrtmquery;
        string _connection;
        System.Windows.Forms.Panel FrmMainpanelm;
        /// <summary>
        /// Written by the click handlers and read later by loadStatus to pick a branch; if clicks
        /// come quickly, the value set by the last click is the one loadStatus sees.
        /// </summary>
        string BtnName;

        private delegate void mydelegate();

        public FrmHr()
        {
            InitializeComponent();
        }

        public FrmHr(FrmMainN frmMainN, string _connection)
        {
            this.frmMainN = frmMainN;
            this._connection = _connection;
            InitializeComponent();
            // The label is made visible but parked at x = -200, outside the client area, so it
            // shows only once a click moves it under a caption.
            lbpgBarStatus.Left = -200;
            lbpgBarStatus.Visible = true;
        }

        /// <summary>
        /// loadStatus adds query forms to FrmMainpanelm, and only this constructor sets it.
        /// </summary>
        public FrmHr(FrmMainN frmMainN,string _connection,Panel panelm)
        {
            this.frmMainN = frmMainN;
            this._connection = _connection;
            this.FrmMainpanelm = panelm;
            InitializeComponent();
            lbpgBarStatus.Left = -200;
            lbpgBarStatus.Visible = true;
        }


        private void FrmHr_DoubleClick(object sender, EventArgs e)
        {
        }

        private void BtnHRHmQuery_Click(object sender, EventArgs e)
        {
            BtnName = "BtnHRHm";
            // Centres the label under label1. With the designer sizes (Left 64, width 106, label
            // width 91), Convert.ToInt32(7.5) rounds to 8, so Left = 72. Top = 170 + 22 + 10 =
            // 202.
            lbpgBarStatus.Left = label1.Left + Convert.ToInt32(0.5 * (label1.Width - lbpgBarStatus.Width));
            lbpgBarStatus.Top = label1.Top + label1.Height + 10;
            // The thread only sleeps and posts loadStatus, so this handler returns first and the
            // UI thread gets a chance to repaint the moved label before the query form is built.
            Thread split = new Thread(new ThreadStart(setpgBarStatus));
            split.Start();
        }

        private void setpgBarStatus()
        {
            Thread.Sleep(10);
            // Controls must be touched on the thread that created them, so loadStatus is queued
            // onto the form's UI thread instead of being called here.
            BeginInvoke(new mydelegate(loadStatus));
        }

        private void loadStatus()
        {
            if (BtnName == "BtnHRHm")
            {
                // If the module is not enabled, a modal message is shown, the label is parked
                // off-screen again and no form is opened.
                if (!QueryRight.MoudleRight("HM"))
                {
                    SkinTools.Forms.FrmMsgboxN frmmsgbox = new SkinTools.Forms.FrmMsgboxN("未启用人事管理模块，不支持该功能查询，请先启用该模块！", "提示");
                    frmmsgbox.ShowDialog();
                    lbpgBarStatus.Left = -200;
                    return;
                }
                // The earlier instance is closed and disposed, so the IsDisposed test below is
                // true and each click builds a fresh form instead of reusing the old one.
                if (frmhrhmquery != null)
                {
                    frmhrhmquery.Close();
                    frmhrhmquery.Dispose();
                }
                if (frmhrhmquery == null || frmhrhmquery.IsDisposed)
                {
                    frmhrhmquery = new FrmHRHmQuery(frmMainN, FrmMainpanelm, this);
                    frmhrhmquery.Dock = DockStyle.Fill;
                    // A Form must stop being top-level before it can be added to another control's
                    // Controls collection; Windows Forms rejects a top-level control there.
                    frmhrhmquery.TopLevel = false;
                    frmhrhmquery.FormBorderStyle = FormBorderStyle.None;
                    FrmMainpanelm.Controls.Add(frmhrhmquery);
                    frmhrhmquery.Show();
                }
                // Other forms may share the same panel, so the new one is raised to the front.
                frmhrhmquery.Activate();
                frmhrhmquery.BringToFront();
            }
            else if (BtnName == "BtnHRWa")
            {
                if (!QueryRight.MoudleRight("WA"))
                {
                    SkinTools.Forms.FrmMsgboxN frmmsgbox = new SkinTools.Forms.FrmMsgboxN("未启用薪资管理模块，不支持该功能查询，请先启用该模块！", "提示");
                    frmmsgbox.ShowDialog();
                    lbpgBarStatus.Left = -200;
                    return;
                }
                if (frmhrwaquery != null)
                {
                    frmhrwaquery.Close(); frmhrwaquery.Dispose();
                }
                if (frmhrwaquery == null || frmhrwaquery.IsDisposed)
                {
                    frmhrwaquery = new FrmHRWaQuery(frmMainN, FrmMainpanelm, this);
                    frmhrwaquery.Dock = DockStyle.Fill;
                    frmhrwaquery.TopLevel = false;
                    frmhrwaquery.FormBorderStyle = FormBorderStyle.None;
                    FrmMainpanelm.Controls.Add(frmhrwaquery);
                    frmhrwaquery.Show();
                }
                frmhrwaquery.Activate();
                frmhrwaquery.BringToFront();
            }
            else if (BtnName == "BtnHRTm")
            {
                if (!QueryRight.MoudleRight("TM"))
                {
                    SkinTools.Forms.FrmMsgboxN frmmsgbox = new SkinTools.Forms.FrmMsgboxN("未启用考勤休假管理模块，不支持该功能查询，请先启用该模块！", "提示");
                    frmmsgbox.ShowDialog();
                    lbpgBarStatus.Left = -200;
                    return;
                }
                if (frmhrtmquery != null)
                {
                    frmhrtmquery.Close(); frmhrtmquery.Dispose();
                }
                if (frmhrtmquery == null || frmhrtmquery.IsDisposed)
                {
                    frmhrtmquery = new FrmHRTmQuery(frmMainN, FrmMainpanelm, this);
                    frmhrtmquery.Dock = DockStyle.Fill;
                    frmhrtmquery.TopLevel = false;
                    frmhrtmquery.FormBorderStyle = FormBorderStyle.None;
                    FrmMainpanelm.Controls.Add(frmhrtmquery);
                    frmhrtmquery.Show();
                }
                frmhrtmquery.Activate();
                frmhrtmquery.BringToFront();
            }
            else
            {

            }

        }

        private void BtnHRWaQuery_Click(object sender, EventArgs e)
        {
            BtnName = "BtnHRWa";
            // Same centring, under label2: 284 + 8 = 292 with the designer sizes.
            lbpgBarStatus.Left = label2.Left + Convert.ToInt32(0.5 * (label2.Width - lbpgBarStatus.Width));
            lbpgBarStatus.Top = label2.Top + label2.Height + 10;
            Thread split = new Thread(new ThreadStart(setpgBarStatus));
            split.Start();
        }

        private void BtnHRTmQuery_Click(object sender, EventArgs e)
        {
            BtnName = "BtnHRTm";
            // Same centring, under label3: 503 + 8 = 511 with the designer sizes.
            lbpgBarStatus.Left = label3.Left + Convert.ToInt32(0.5 * (label3.Width - lbpgBarStatus.Width));
            lbpgBarStatus.Top = label3.Top + label3.Height + 10;
            Thread split = new Thread(new ThreadStart(setpgBarStatus));
            split.Start();
        }


    }
}
