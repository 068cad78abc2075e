/*
 * Shows a page of four image buttons and, on a click, loads the matching child form into a host
 * panel. Each click handler stores a key in BtnName, moves the loading label under that button's
 * caption, and starts a short thread. That thread uses BeginInvoke to run loadStatus back on the
 * form's UI thread. loadStatus reads BtnName and checks the "GL" module right. If the right is
 * missing, it shows a message box and parks the label off screen; otherwise it replaces any
 * earlier child of that kind with a new borderless form filling the host panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LorroLin
{
    public class FrmCw : Form
    {

        /// <summary>
        /// Host references handed to every child form; FrmMainpanelm is the container the child
        /// forms are added to, so it must be non-null before loadStatus runs.
        /// </summary>
        FrmMainN frmMainN;
        string _connection;
        Panel FrmMainpanelm;
        /// <summary>
        /// Shared between the click handlers and loadStatus; if two clicks land before the queued
        /// call runs, only the last key is acted on.
        /// </summary>
        string BtnName;
        /// <summary>
        /// One slot per child kind; each slot holds the most recently created instance of that
        /// kind.
        /// </summary>
        FrmCwFeeQuery frmcwfeequery;
        FrmCwROE frmcwroequery;
        FrmCwCorrespondenceQuery frmcwcorrespquery;
        FrmCWTax frmcwtaxananalysisquery;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbpgBarStatus;
        private SkinTools.Controls.sButtonMain BtnCWFeeQuery;
        private System.Windows.Forms.Label label1;
        private SkinTools.Controls.sButtonMain BtnCWCorrespondenceQuery;
        private SkinTools.Controls.sButtonMain BtnCWMoneyQuery;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private SkinTools.Controls.sButtonMain BtnCWTaxAnalysis;

        /// <summary>
        /// Leaves the host fields null, so a button click on a form built this way fails in
        /// loadStatus when it adds to the panel.
        /// </summary>
        public FrmCw()
        {
            InitializeComponent();
        }

        public FrmCw(FrmMainN frmMainN, string _connection, Panel panelm)
        {
            this.frmMainN = frmMainN;
            this._connection = _connection;
            this.FrmMainpanelm = panelm;

            InitializeComponent();

            // Left at -200 hides the label off screen while keeping it visible, so a later click
            // only has to move it into view.
            lbpgBarStatus.Left = -200;
            lbpgBarStatus.Visible = true;
        }

        private void BtnCWFeeQuery_Click(object sender, EventArgs e)
        {
            BtnName = "BtnCWFee";
            // Centers the label under its caption, e.g. with designer sizes (74 - 91) * 0.5 =
            // -8.5, which Convert.ToInt32 rounds to even as -8, giving Left = 81 - 8 = 73; Top =
            // 170 + 22 + 10 = 202.
            lbpgBarStatus.Left = label1.Left + Convert.ToInt32(0.5 * (label1.Width - lbpgBarStatus.Width));
            lbpgBarStatus.Top = label1.Top + label1.Height + 10;
            // A separate thread lets this handler return before loadStatus runs, instead of
            // loading the child form inside the click itself.
            System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(this.setpgBarStatus));
            t.Start();
        }
        private void setpgBarStatus()
        {
            System.Threading.Thread.Sleep(10);
            // loadStatus touches controls, so it is queued onto the thread that owns this form's
            // handle rather than run on the worker thread.
            this.BeginInvoke(new mydelegate(loadStatus));
        }

        /// <summary>
        /// Same pattern as the fee button, but positioned under label2 and keyed "BtnCWROE".
        /// </summary>
        private void BtnCWMoneyQuery_Click(object sender, EventArgs e)
        {
            BtnName = "BtnCWROE";
            lbpgBarStatus.Left = label2.Left + Convert.ToInt32(0.5 * (label2.Width - lbpgBarStatus.Width));
            lbpgBarStatus.Top = label2.Top + label2.Height + 10;
            System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(this.setpgBarStatus));
            t.Start();
        }

        private void BtnCWCorrespondenceQuery_Click(object sender, EventArgs e)
        {
            BtnName = "BtnCWCorrespondence";
            lbpgBarStatus.Left = label3.Left + Convert.ToInt32(0.5 * (label3.Width - lbpgBarStatus.Width));
            lbpgBarStatus.Top = label3.Top + label3.Height + 10;
            System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(this.setpgBarStatus));
            t.Start();
        }

        private void BtnCWTaxAnalysis_Click(object sender, EventArgs e)
        {
            BtnName = "BtnCWTaxAnalysis";
            lbpgBarStatus.Left = label4.Left + Convert.ToInt32(0.5 * (label4.Width - lbpgBarStatus.Width));
            lbpgBarStatus.Top = label4.Top + label4.Height + 10;
            System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(this.setpgBarStatus));
            t.Start();
        }

        /// <summary>
        /// Runs on the UI thread; a BtnName matching none of the four keys does nothing.
        /// </summary>
        private void loadStatus()
        {
            if (BtnName == "BtnCWFee")  //费用分析
            {
                // The same "GL" module check guards every branch; on failure no child form is
                // created.
                if (!QueryRight.MoudleRight("GL"))
                {
                    Form msg = new SkinTools.Forms.FrmMsgboxN("未启用总账模块，不支持该功能查询，请先启用该模块！", "提示");
                    msg.ShowDialog();
                    // Parks the label off screen again after a refusal; the success path leaves it
                    // where the click put it.
                    lbpgBarStatus.Left = -200;
                }
                else
                {
                    // Any earlier instance is closed and disposed first, so the check below is
                    // then always true and every click builds a fresh form.
                    if (frmcwfeequery != null)
                    {
                        frmcwfeequery.Close();
                        frmcwfeequery.Dispose();
                    }

                    if (frmcwfeequery == null || frmcwfeequery.IsDisposed)
                    {
                        frmcwfeequery = new FrmCwFeeQuery(frmMainN, FrmMainpanelm, this);
                        frmcwfeequery.Dock = System.Windows.Forms.DockStyle.Fill;
                        // A Form must stop being top-level before it can be added to another
                        // control's Controls collection.
                        frmcwfeequery.TopLevel = false;
                        frmcwfeequery.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        FrmMainpanelm.Controls.Add(frmcwfeequery);
                        frmcwfeequery.Show();
                    }
                    // Puts the child above whatever else is already in the host panel.
                    frmcwfeequery.Activate();
                    frmcwfeequery.BringToFront();
                }
            }
            else if (BtnName == "BtnCWROE")  //经营指标分析
            {
                if (!QueryRight.MoudleRight("GL"))
                {
                    Form msg = new SkinTools.Forms.FrmMsgboxN("未启用总账模块，不支持该功能查询，请先启用该模块！", "提示");
                    msg.ShowDialog();
                    lbpgBarStatus.Left = -200;
                }
                else
                {
                    // Same replace-then-create sequence as the fee branch, for the FrmCwROE slot.
                    if (frmcwroequery != null)
                    {
                        frmcwroequery.Close();
                        frmcwroequery.Dispose();
                    }

                    if (frmcwroequery == null || frmcwroequery.IsDisposed)
                    {
                        frmcwroequery = new FrmCwROE(frmMainN, FrmMainpanelm, this);
                        frmcwroequery.Dock = DockStyle.Fill;
                        frmcwroequery.TopLevel = false;
                        frmcwroequery.FormBorderStyle = FormBorderStyle.None;
                        FrmMainpanelm.Controls.Add(frmcwroequery);
                        frmcwroequery.Show();
                    }
                    frmcwroequery.Activate();
                    frmcwroequery.BringToFront();
                }
            }
            else if (BtnName == "BtnCWCorrespondence")  //往来分析
            {
                if (!QueryRight.MoudleRight("GL"))
                {
                    Form msg = new SkinTools.Forms.FrmMsgboxN("未启用总账模块，不支持该功能查询，请先启用该模块！", "提示");
                    msg.ShowDialog();
                    lbpgBarStatus.Left = -200;
                }
                else
                {
                    // Same replace-then-create sequence, for the FrmCwCorrespondenceQuery slot.
                    if (frmcwcorrespquery != null)
                    {
                        frmcwcorrespquery.Close();
                        frmcwcorrespquery.Dispose();
                    }

                    if (frmcwcorrespquery == null || frmcwcorrespquery.IsDisposed)
                    {
                        frmcwcorrespquery = new FrmCwCorrespondenceQuery(frmMainN, FrmMainpanelm, this);
                        frmcwcorrespquery.Dock = DockStyle.Fill;
                        frmcwcorrespquery.TopLevel = false;
                        frmcwcorrespquery.FormBorderStyle = FormBorderStyle.None;
                        FrmMainpanelm.Controls.Add(frmcwcorrespquery);
                        frmcwcorrespquery.Show();
                    }
                    frmcwcorrespquery.Activate();
                    frmcwcorrespquery.BringToFront();
                }
            }
            else if (BtnName == "BtnCWTaxAnalysis")  //税负分析
            {
                if (!QueryRight.MoudleRight("GL"))
                {
                    Form msg = new SkinTools.Forms.FrmMsgboxN("未启用总账模块，不支持该功能查询，请先启用该模块！", "提示");
                    msg.ShowDialog();
                    lbpgBarStatus.Left = -200;
                }
                else
                {
                    // Same replace-then-create sequence, for the FrmCWTax slot.
                    if (frmcwtaxananalysisquery != null)
                    {
                        frmcwtaxananalysisquery.Close();
                        frmcwtaxananalysisquery.Dispose();
                    }

                    if (frmcwtaxananalysisquery == null || frmcwtaxananalysisquery.IsDisposed)
                    {
                        frmcwtaxananalysisquery = new FrmCWTax(frmMainN, FrmMainpanelm, this);
                        frmcwtaxananalysisquery.Dock = DockStyle.Fill;
                        frmcwtaxananalysisquery.TopLevel = false;
                        frmcwtaxananalysisquery.FormBorderStyle = FormBorderStyle.None;
                        FrmMainpanelm.Controls.Add(frmcwtaxananalysisquery);
                        frmcwtaxananalysisquery.Show();
                    }
                    frmcwtaxananalysisquery.Activate();
                    frmcwtaxananalysisquery.BringToFront();
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container; the child forms are disposed only when
        /// replaced in loadStatus.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: four 100x98 buttons at y = 70, captions at y = 170, and each Click
        /// wired to its handler; the loading label starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbpgBarStatus = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.BtnCWTaxAnalysis = new SkinTools.Controls.sButtonMain();
            this.BtnCWCorrespondenceQuery = new SkinTools.Controls.sButtonMain();
            this.BtnCWMoneyQuery = new SkinTools.Controls.sButtonMain();
            this.BtnCWFeeQuery = new SkinTools.Controls.sButtonMain();
            this.SuspendLayout();
            // 
            // lbpgBarStatus
            // 
            this.lbpgBarStatus.AutoSize = true;
            this.lbpgBarStatus.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbpgBarStatus.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbpgBarStatus.Location = new System.Drawing.Point(73, 204);
            this.lbpgBarStatus.Name = "lbpgBarStatus";
            this.lbpgBarStatus.Size = new System.Drawing.Size(91, 19);
            this.lbpgBarStatus.TabIndex = 26;
            this.lbpgBarStatus.Text = "努力加载中...";
            this.lbpgBarStatus.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(81, 170);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 22);
            this.label1.TabIndex = 24;
            this.label1.Text = "费用分析";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(485, 170);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 22);
            this.label2.TabIndex = 32;
            this.label2.Text = "经营指标分析";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(291, 170);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 22);
            this.label3.TabIndex = 33;
            this.label3.Text = "往来分析";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(711, 170);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 22);
            this.label4.TabIndex = 35;
            this.label4.Text = "税负分析";
            // 
            // BtnCWTaxAnalysis
            // 
            this.BtnCWTaxAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.BtnCWTaxAnalysis.BackgroundImage = global::LorroLin.Properties.Resources.CWTaxHit;
            this.BtnCWTaxAnalysis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnCWTaxAnalysis.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.BtnCWTaxAnalysis.Location = new System.Drawing.Point(698, 70);
            this.BtnCWTaxAnalysis.MouseDownImage = global::LorroLin.Properties.Resources.CWTax;
            this.BtnCWTaxAnalysis.MouseMoveImage = global::LorroLin.Properties.Resources.CWTax;
            this.BtnCWTaxAnalysis.Name = "BtnCWTaxAnalysis";
            this.BtnCWTaxAnalysis.NormalImage = global::LorroLin.Properties.Resources.CWTaxHit;
            this.BtnCWTaxAnalysis.Size = new System.Drawing.Size(100, 98);
            this.BtnCWTaxAnalysis.TabIndex = 34;
            this.BtnCWTaxAnalysis.Click += new System.EventHandler(this.BtnCWTaxAnalysis_Click);
            // 
            // BtnCWCorrespondenceQuery
            // 
            this.BtnCWCorrespondenceQuery.BackColor = System.Drawing.Color.Transparent;
            this.BtnCWCorrespondenceQuery.BackgroundImage = global::LorroLin.Properties.Resources.CwCorrespondenceHit;
            this.BtnCWCorrespondenceQuery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnCWCorrespondenceQuery.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.BtnCWCorrespondenceQuery.Location = new System.Drawing.Point(278, 70);
            this.BtnCWCorrespondenceQuery.MouseDownImage = global::LorroLin.Properties.Resources.CwCorrespondence;
            this.BtnCWCorrespondenceQuery.MouseMoveImage = global::LorroLin.Properties.Resources.CwCorrespondence;
            this.BtnCWCorrespondenceQuery.Name = "BtnCWCorrespondenceQuery";
            this.BtnCWCorrespondenceQuery.NormalImage = global::LorroLin.Properties.Resources.CwCorrespondenceHit;
            this.BtnCWCorrespondenceQuery.Size = new System.Drawing.Size(100, 98);
            this.BtnCWCorrespondenceQuery.TabIndex = 31;
            this.BtnCWCorrespondenceQuery.Click += new System.EventHandler(this.BtnCWCorrespondenceQuery_Click);
            // 
            // BtnCWMoneyQuery
            // 
            this.BtnCWMoneyQuery.BackColor = System.Drawing.Color.Transparent;
            this.BtnCWMoneyQuery.BackgroundImage = global::LorroLin.Properties.Resources.CwMoneyHit;
            this.BtnCWMoneyQuery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnCWMoneyQuery.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.BtnCWMoneyQuery.Location = new System.Drawing.Point(488, 70);
            this.BtnCWMoneyQuery.MouseDownImage = global::LorroLin.Properties.Resources.CwMoney;
            this.BtnCWMoneyQuery.MouseMoveImage = global::LorroLin.Properties.Resources.CwMoney;
            this.BtnCWMoneyQuery.Name = "BtnCWMoneyQuery";
            this.BtnCWMoneyQuery.NormalImage = global::LorroLin.Properties.Resources.CwMoneyHit;
            this.BtnCWMoneyQuery.Size = new System.Drawing.Size(100, 98);
            this.BtnCWMoneyQuery.TabIndex = 30;
            this.BtnCWMoneyQuery.Click += new System.EventHandler(this.BtnCWMoneyQuery_Click);
            // 
            // BtnCWFeeQuery
            // 
            this.BtnCWFeeQuery.BackColor = System.Drawing.Color.Transparent;
            this.BtnCWFeeQuery.BackgroundImage = global::LorroLin.Properties.Resources.CWFeesHit;
            this.BtnCWFeeQuery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnCWFeeQuery.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.BtnCWFeeQuery.Location = new System.Drawing.Point(68, 70);
            this.BtnCWFeeQuery.MouseDownImage = global::LorroLin.Properties.Resources.CWFees;
            this.BtnCWFeeQuery.MouseMoveImage = global::LorroLin.Properties.Resources.CWFees;
            this.BtnCWFeeQuery.Name = "BtnCWFeeQuery";
            this.BtnCWFeeQuery.NormalImage = global::LorroLin.Properties.Resources.CWFeesHit;
            this.BtnCWFeeQuery.Size = new System.Drawing.Size(100, 98);
            this.BtnCWFeeQuery.TabIndex = 25;
            this.BtnCWFeeQuery.Click += new System.EventHandler(this.BtnCWFeeQuery_Click);
            // 
            // FrmCw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 541);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.BtnCWTaxAnalysis);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BtnCWCorrespondenceQuery);
            this.Controls.Add(this.BtnCWMoneyQuery);
            this.Controls.Add(this.lbpgBarStatus);
            this.Controls.Add(this.BtnCWFeeQuery);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmCw";
            this.Text = "FrmCw";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Parameterless delegate matching loadStatus, used by setpgBarStatus for BeginInvoke.
        /// </summary>
        private delegate void mydelegate();
    }
}
