/*
 * Shows a panel of icon buttons that open analysis screens inside the main window's panel. Each
 * click stores a key in BtnName, moves the loading label under the clicked caption, and starts a
 * short thread. That thread hands loadStatus back to the UI thread. loadStatus checks the module
 * right for the key. If the module is off, it shows a message and hides the label; otherwise it
 * creates or reuses the matching child form, docks it to fill FrmMainpanelm and brings it to the
 * front. Every child form receives the main form, the host panel and this form.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace LorroLin
{
    public partial class FrmYW : Form
    {

        /// <summary>
        /// Main form passed on to each child screen; only the three-argument constructor sets it.
        /// </summary>
        FrmMainN frmMainN;
        /// <summary>
        /// Child screens, one per button; loadStatus either reuses them or replaces them, depending
        /// on the branch.
        /// </summary>
        FrmYWStQuery frmywstquery;
        FrmYWSaQuery frmywsaquery;
        FrmYWPuQuery frmywpuquery;
        FrmYWVendorInfo frmywvendorinfo;
        FrmProductOrder frmproductorder;

        string _connection;
        /// <summary>
        /// Panel of the main form that receives every child screen; it stays null when the
        /// parameterless constructor is used.
        /// </summary>
        private Panel FrmMainpanelm;
        public FrmYW()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the main form, connection string and host panel before building the controls, so
        /// every later click can embed screens into that panel.
        /// </summary>
        public FrmYW(FrmMainN frmMainN, string _connection, Panel panelm)
        {
            this.frmMainN = frmMainN;
            this._connection = _connection;

            this.FrmMainpanelm = panelm;

            InitializeComponent();
            //标识进度条
            lbpgBarStatus.Left = -200;
            // The label was parked at Left -200, outside the client area, so making it visible
            // shows nothing until a click moves it under a caption. The same -200 is set again
            // whenever a module check fails.
            lbpgBarStatus.Visible = true;

        }

        /// <summary>
        /// Key of the last clicked button. Click handlers write it and loadStatus reads it later,
        /// so the queued call sees whatever value is current when it runs.
        /// </summary>
        string BtnName;

        /// <summary>
        /// Parameterless delegate type used to queue loadStatus through BeginInvoke.
        /// </summary>
        private delegate void mydelegate();

        private void BtnWYStQuery_Click(object sender, EventArgs e)
        {
            BtnName = "BtnWYSt";
            // Centres the label under its caption. With designer sizes this gives 485 +
            // Convert.ToInt32(0.5 * (106 - 91)) = 485 + 8, because 7.5 rounds to the even 8. Top
            // becomes 170 + 22 + 10 = 202.
            lbpgBarStatus.Left = label3.Left + Convert.ToInt32(0.5 * (label3.Width - lbpgBarStatus.Width));
            lbpgBarStatus.Top = label3.Top + label3.Height + 10;
            // The screen is not opened here. The handler returns first, so the moved label can be
            // repainted before loadStatus does its slow work on the UI thread.
            Thread tr = new Thread(new ThreadStart(setpgBarStatus));
            tr.Start();
        }

        private void BtnYWSaQuery_Click(object sender, EventArgs e)
        {
            BtnName = "BtnYWSa";
            lbpgBarStatus.Left = label2.Left + Convert.ToInt32(0.5 * (label2.Width - lbpgBarStatus.Width));
            lbpgBarStatus.Top = label2.Top + label2.Height + 10;
            Thread tr = new Thread(new ThreadStart(setpgBarStatus));
            tr.Start();
        }

        private void BtnYWPuQuery_Click(object sender, EventArgs e)
        {
            BtnName = "BtnYWPu";
            lbpgBarStatus.Left = label1.Left + Convert.ToInt32(0.5 * (label1.Width - lbpgBarStatus.Width));
            lbpgBarStatus.Top = label1.Top + label1.Height + 10;
            Thread tr = new Thread(new ThreadStart(setpgBarStatus));
            tr.Start();
        }

        private void BtnVendorCard_Click(object sender, EventArgs e)
        {
            BtnName = "BtnYWVCard";
            lbpgBarStatus.Left = label4.Left + Convert.ToInt32(0.5 * (label4.Width - lbpgBarStatus.Width));
            lbpgBarStatus.Top = label4.Top + label4.Height + 10;
            Thread tr = new Thread(new ThreadStart(setpgBarStatus));
            tr.Start();
        }

        private void BtnFactoryOrder_Click(object sender, EventArgs e)
        {
            BtnName = "BtnFOrder";
            lbpgBarStatus.Left = label5.Left + Convert.ToInt32(0.5 * (label5.Width - lbpgBarStatus.Width));
            lbpgBarStatus.Top = label5.Top + label5.Height + 10;
            Thread tr = new Thread(new ThreadStart(setpgBarStatus));
            tr.Start();
        }

        /// <summary>
        /// Runs on the worker thread. After a 10 ms pause it only queues loadStatus with
        /// BeginInvoke, because controls must be touched from the thread that created them, and it
        /// does not wait for the result.
        /// </summary>
        private void setpgBarStatus()
        {
            Thread.Sleep(10);
            this.BeginInvoke(new mydelegate(loadStatus));

        }

        /// <summary>
        /// Runs on the UI thread and dispatches on BtnName; an unknown key does nothing.
        /// </summary>
        private void loadStatus()
        {
            //采购分析
            if (BtnName == "BtnYWPu")
            {
                // QueryRight.MoudleRight gates each screen by module code. On failure the message
                // box is modal and the label goes back off-screen.
                if (!QueryRight.MoudleRight("PU"))
                {
                    new SkinTools.Forms.FrmMsgboxN("未启用采购管理模块，不支持该功能查询，请先启用该模块！", "提示").ShowDialog();
                    lbpgBarStatus.Left = -200;
                    return;
                }
                // The purchase screen is reused while it is alive and is rebuilt only after it has
                // been disposed.
                if (frmywpuquery == null || frmywpuquery.IsDisposed)
                {
                    if (frmywpuquery != null)
                    {
                        frmywpuquery.Close();
                        frmywpuquery.Dispose();
                    }
                    frmywpuquery = new FrmYWPuQuery(frmMainN, FrmMainpanelm, this);
                    frmywpuquery.Dock = DockStyle.Fill;
                    // TopLevel must be false before a form can be added to a panel's Controls,
                    // because WinForms rejects adding a top-level control.
                    frmywpuquery.TopLevel = false;
                    frmywpuquery.FormBorderStyle = FormBorderStyle.None;

                    FrmMainpanelm.Controls.Add(frmywpuquery);

                    frmywpuquery.Show();
                }
                // Activate and BringToFront raise this screen above screens opened earlier in the
                // same panel.
                frmywpuquery.Activate();
                frmywpuquery.BringToFront();
            }
            else if (BtnName == "BtnYWSa")//销售分析
            {
                if (!QueryRight.MoudleRight("SA"))
                {
                    new SkinTools.Forms.FrmMsgboxN("未启用销售管理模块，不支持该功能查询，请先启用该模块！", "提示").ShowDialog();
                    lbpgBarStatus.Left = -200;
                    return;
                }
                // Unlike purchase, the sales screen is closed and disposed on every click, so the
                // check below always builds a new one and any earlier state is lost.
                if (frmywsaquery != null)
                {
                    frmywsaquery.Close();
                    frmywsaquery.Dispose();
                }
                if (frmywsaquery == null || frmywsaquery.IsDisposed)
                {
                    frmywsaquery = new FrmYWSaQuery(frmMainN, FrmMainpanelm, this);
                    frmywsaquery.Dock = DockStyle.Fill;
                    frmywsaquery.TopLevel = false;
                    frmywsaquery.FormBorderStyle = FormBorderStyle.None;

                    FrmMainpanelm.Controls.Add(frmywsaquery);

                    frmywsaquery.Show();
                }
                frmywsaquery.Activate();
                frmywsaquery.BringToFront();
            }
            else if (BtnName == "BtnWYSt")//库存结构分析
            {
                if (!QueryRight.MoudleRight("ST"))
                {
                    new SkinTools.Forms.FrmMsgboxN("未启用库存管理模块，不支持该功能查询，请先启用该模块！", "提示").ShowDialog();
                    lbpgBarStatus.Left = -200;
                    return;
                }
                // Stock analysis needs both the ST and IA modules; only the first missing one is
                // reported.
                if (!QueryRight.MoudleRight("IA"))
                {
                    new SkinTools.Forms.FrmMsgboxN("未启用存货核算模块，不支持该功能查询，请先启用该模块！", "提示").ShowDialog();
                    lbpgBarStatus.Left = -200;
                    return;
                }
                // Follows the same close-and-rebuild pattern as sales.
                if (frmywstquery != null)
                {
                    frmywstquery.Close();
                    frmywstquery.Dispose();
                }
                if (frmywstquery == null || frmywstquery.IsDisposed)
                {
                    frmywstquery = new FrmYWStQuery(frmMainN, FrmMainpanelm, this);
                    frmywstquery.Dock = DockStyle.Fill;
                    frmywstquery.TopLevel = false;
                    frmywstquery.FormBorderStyle = FormBorderStyle.None;

                    FrmMainpanelm.Controls.Add(frmywstquery);
                    frmywstquery.Show();
                }
                frmywstquery.Activate();
                frmywstquery.BringToFront();
            }
            else if (BtnName == "BtnYWVCard")//供应商卡片
            {
                if (!QueryRight.MoudleRight("PU"))
                {
                    new SkinTools.Forms.FrmMsgboxN("未启用采购管理模块，不支持该功能查询，请先启用该模块！", "提示").ShowDialog();
                    lbpgBarStatus.Left = -200;
                    return;
                }
                // The vendor card follows the reuse pattern of purchase.
                if (frmywvendorinfo == null || frmywvendorinfo.IsDisposed)
                {
                    if (frmywvendorinfo != null)
                    {
                        frmywvendorinfo.Close();
                        frmywvendorinfo.Dispose();
                    }
                    frmywvendorinfo = new FrmYWVendorInfo(frmMainN, FrmMainpanelm, this);
                    frmywvendorinfo.Dock = DockStyle.Fill;
                    frmywvendorinfo.TopLevel = false;
                    frmywvendorinfo.FormBorderStyle = FormBorderStyle.None;

                    FrmMainpanelm.Controls.Add(frmywvendorinfo);

                    frmywvendorinfo.Show();
                }
                frmywvendorinfo.Activate();
                frmywvendorinfo.BringToFront();
            }
            else if (BtnName == "BtnFOrder")//生产订单执行情况
            {
                // Production orders require module MO and are reused like purchase.
                if (!QueryRight.MoudleRight("MO"))
                {
                    new SkinTools.Forms.FrmMsgboxN("未启用生产制造模块，不支持该功能查询，请先启用该模块！", "提示").ShowDialog();
                    lbpgBarStatus.Left = -200;
                    return;
                }
                if (frmproductorder == null || frmproductorder.IsDisposed)
                {
                    if (frmproductorder != null)
                    {
                        frmproductorder.Close();
                        frmproductorder.Dispose();
                    }
                    frmproductorder = new FrmProductOrder(frmMainN, FrmMainpanelm, this);
                    frmproductorder.Dock = DockStyle.Fill;
                    frmproductorder.TopLevel = false;
                    frmproductorder.FormBorderStyle = FormBorderStyle.None;

                    FrmMainpanelm.Controls.Add(frmproductorder);

                    frmproductorder.Show();
                }
                frmproductorder.Activate();
                frmproductorder.BringToFront();
            }
            else
            { }
        }







    }
}
