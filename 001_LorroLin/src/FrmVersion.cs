/*
 * Shows a borderless dialog with a version-history table in an embedded browser, captioned by the
 * text passed to the constructor. The constructor builds the controls, centers the form, then
 * calls loadInit, which reads the ToolsFOpen setting from UserSet.xml and passes it to getContent.
 * getContent returns the HTML and may also shrink the form. Closing by either button writes "0"
 * back to ToolsFOpen, so the next opening shows the full history instead of the short view.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;

using SkinTools;
using SelsaRo.U8.Framework.Login.UI;

namespace LorroLin
{
    public class FrmVersion : Form
    {
        /// <summary>
        /// Caption stored by the constructor and copied into the title label by loadInit.
        /// </summary>
        private string lbcaption;
        protected Panel panelt;
        protected Panel panelbb;
        private Button btnOk;
        private SkinTools.Controls.sBtnCloseN btCloseN;
        private sLabel lblText;
        private WebBrowser webBrowser1;
        private IContainer components = null;

        public FrmVersion()
        {
            
        }
        
        /// <summary>
        /// The order matters: InitializeComponent must run first so that Width, Height and the
        /// controls exist before centering and before loadInit fills them.
        /// </summary>
        public FrmVersion(string lbcaption)
        {
            this.InitializeComponent();
            this.StartPosition = FormStartPosition.Manual;
            // Centers on the primary screen using the designer size; for a 1920x1080 screen and a
            // 450x280 form this gives (735, 400). The short layout chosen later in getContent
            // changes Height but does not re-center.
            this.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            this.lbcaption = lbcaption;
            this.loadInit();
        }
        
        private void loadInit()
        {
            this.lblText.Text = lbcaption;
            // The setting file is looked up next to the executable; whatever string comes back is
            // handed on unchanged to getContent.
            string filename = RWxml.GetAppSetting(System.IO.Path.Combine(Application.StartupPath, "UserSet.xml"), "ToolsFOpen");
            this.webBrowser1.DocumentText = getContent(filename);
        }

        /// <summary>
        /// Builds one HTML table, newest version first, and also adjusts the layout as a side
        /// effect, so it must run after InitializeComponent.
        /// </summary>
        private string getContent(string versionF)
        {
            string strContent = "<BODY> <table cellpadding = '0' cellspacing ='0'  vertical-align:middle;  text-align:center;  border='1' style='font-size:12px;font-family:'Times New Roman',Georgia,Serif;' cellpadding='5' >  <tr>"
                          + "  <th width = '50px'> 版本 </th>   <th width = '375px'> 更新内容 </th>   </tr>   ";
            strContent += "  <tr>"
                     + "  <td text-align:center;> Ver3.05 </td>   <td> &nbsp;1、增加特殊字符清除工具；</br>"
                    + "  &nbsp;2、成本工具增加:检查成本项目中的bomid是否正常 ；</br>"
                    + "  &nbsp;3、增加单据的word打印模板启用工具；</br>"
                    + "  &nbsp;4、支持U8V16.5； </td>  </tr>";
            // Only the exact value "1" gives the short view, with just the newest row; any other
            // value, missing ones included, appends every older row. The short layout keeps the
            // bottom bar flush: the bar top is 200 - 40 = 160 and the browser height is 200 - 40 -
            // 30 = 130.
            if (versionF == "1")
            {
                this.Height = 200;
                this.panelbb.Top = this.Height - this.panelbb.Height;
                this.webBrowser1.Height = this.Height - this.panelbb.Height - this.panelt.Height;
            }
            else
            {
                strContent += "  <tr>"
                         + "  <td text-align:center;> Ver3.04 </td>   <td> &nbsp;1、增加最大单据号检测修复工具；</br>"
                        + "  &nbsp;2、成本工具增加:检查成本项目中的PartID是否正常 ；</br>"
                        + "  &nbsp;3、完善重算存货总账工具等 ； </td>  </tr>";
                strContent += "  <tr>"
                         + "  <td text-align:center;> Ver3.03 </td>   <td> &nbsp;调整重算存货总账工具等； </td>  </tr>";
                strContent += "  <tr>"
                         + "  <td text-align:center;> Ver3.02 </td>   <td> &nbsp;1、调整版本升级功能；</br>"
                        + "  &nbsp;2、完善重算存货总账工具 ；</td>  </tr>";
                strContent += "  <tr>"
                         + "  <td text-align:center;> Ver3.01 </td>   <td> &nbsp;<strong>增加更新指标：</strong></br>"
                        + "&nbsp;1、业务功能-增加生产订单功能；</br> &nbsp;2、业务功能-更改效率库存功能；</br> &nbsp;3、开放2021年度报告； </td>  </tr>";
                strContent += "  <tr>"
                         + "  <td text-align:center;> Ver3.00 </td>   <td> &nbsp;<strong>增加知识库：</strong></br>"
                        + "&nbsp;1、增加补丁查询功能；</br> &nbsp;2、增加知识库查询功能；</br><hr>"
                        + " &nbsp; 界面皮肤优化； </td>  </tr>";
                strContent += "  <tr>"
                         + "  <td text-align:center;> Ver2.25 </td>   <td> &nbsp;工具箱增加：重算存货总账工具  </td>  </tr>";
                strContent += "  <tr>"
                         + "  <td text-align:center;> Ver2.24 </td>   <td> &nbsp;工具箱增加：质检冻结量查询工具  </td>  </tr>";

                strContent += "  <tr>"
                         + "  <td text-align:center;> Ver2.23 </td>   <td> &nbsp;工具箱增加："
                        + "</br> &nbsp;1、薪资项目检查修复工具 </br> &nbsp;2、货位检查修复工具 </td>  </tr>";
                strContent += "  <tr>"
                         + "  <td text-align:center;> Ver2.22 </td>   <td> &nbsp;1、工具箱增加：任务进程管理 </br> &nbsp;2、有效期延长至：2022-3-31 </td>  </tr>";
                strContent += "  <tr>"
                         + "  <td text-align:center;> Ver2.21 </td>   <td> &nbsp;工具箱增加：存货核算报表查询，选择不了2021年度； </td>  </tr>";
                strContent += "  <tr>"
                         + "  <td text-align:center;> Ver2.20 </td>   <td> &nbsp;1、界面皮肤优化；  </br>"
                        + "  &nbsp;2、增加2020年度报告； </td>  </tr>";
                strContent += "  <tr>"
                         + "  <td text-align:center;> Ver2.13 </td>   <td> &nbsp; 财务分析，企业负税分析，企业应交增值税指标修复；  </td>  </tr>";
                strContent += "  <tr>"
                         + "  <td text-align:center;> Ver2.12 </td>   <td> &nbsp;1、财务分析，增加企业负税分析；  </br>"
                        + "  &nbsp;2、在线反馈邮件通知； </td>  </tr>";
                strContent += "  <tr>"
                         + "  <td text-align:center;> Ver2.11 </td>   <td> &nbsp;1、财务分析，经营指标分析修正；  </br>"
                        + "  &nbsp;2、界面调整； </td>  </tr>";

                strContent += "  <tr>"
                         + "  <td text-align:center;> Ver2.10 </td>   <td> &nbsp;1、财务分析，经营指标分析增加行业均值；</br>"
                        + "  &nbsp;2、其他功能的更新； </td>  </tr>";

                strContent += "  <tr>"
                         + "  <td text-align:center;> Ver2.09 </td>   <td> &nbsp;1、财务分析，增加经营指标分析；</br>"
                        + " &nbsp;2、设置好的参数，升级后不用重新设置；</br> &nbsp;3、参数设置可按账套保存； </td>  </tr>";

                strContent += "  <tr>"
                         + "  <td text-align:center;> Ver2.08 </td>   <td> &nbsp;1、业务分析，增加供应商卡片；</br>"
                        + " &nbsp;2、修复没有加密卡登录异常；</br>"
                        + " &nbsp;3、修复销售模块打开报错；</br>"
                        + " &nbsp;4、修复费用分析、往来分析查询报错； </td>  </tr>";

                strContent += "  <tr>"
                         + "  <td text-align:center;> Ver2.07 </td>   <td> &nbsp;<strong>增加工具箱：</strong></br>"
                        + "&nbsp;1、固定资产检查修复工具（常见问题、固定资产总账）；</br> &nbsp;2、成本检查工具； </td>  </tr>";
            
            }

            // Closes the table opened in the first fragment in both branches.
            strContent += " </table> ";
            
            return strContent;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Resets the flag so later openings take the full-history branch of getContent.
            RWxml.SetAppSetting(Path.Combine(Application.StartupPath, "UserSet.xml"), "ToolsFOpen", "0");
            this.Close();
        }

        private void btCloseN_Click(object sender, EventArgs e)
        {
            // The title-bar close button shares the OK path, so both ways out persist the flag.
            this.btnOk_Click(sender, e);
        }

        private void panelt_MouseMove(object sender, MouseEventArgs e)
        {
            // Acts only while the left button is held: mouse capture is released, then a system
            // message is sent to the form's own handle.
            if (e.Button == MouseButtons.Left)
            {
                SkinTools.Win32.ReleaseCapture();
                SkinTools.Win32.SendMessage(this.Handle, 0x112, 0xF012, 0);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 30-pixel title panel at the top, a browser from y 30 with height 210,
        /// and a 40-pixel button bar at y 240. Together they fill the 450x280 client area.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVersion));
            this.panelt = new System.Windows.Forms.Panel();
            this.lblText = new SkinTools.sLabel();
            this.btCloseN = new SkinTools.Controls.sBtnCloseN();
            this.panelbb = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panelt.SuspendLayout();
            this.panelbb.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelt
            // 
            this.panelt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.panelt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelt.Controls.Add(this.lblText);
            this.panelt.Controls.Add(this.btCloseN);
            this.panelt.Location = new System.Drawing.Point(0, 0);
            this.panelt.Name = "panelt";
            this.panelt.Size = new System.Drawing.Size(450, 30);
            this.panelt.TabIndex = 21;
            this.panelt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelt_MouseMove);
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.BackColor = System.Drawing.Color.Transparent;
            this.lblText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblText.ForeColor = System.Drawing.Color.Transparent;
            this.lblText.Location = new System.Drawing.Point(12, 5);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(51, 17);
            this.lblText.TabIndex = 26;
            this.lblText.Text = "lblText";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btCloseN
            // 
            this.btCloseN.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btCloseN.BackgroundImage")));
            this.btCloseN.Caption = "";
            this.btCloseN.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.btCloseN.Location = new System.Drawing.Point(418, 6);
            this.btCloseN.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btCloseN.MouseDownImage")));
            this.btCloseN.MouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btCloseN.MouseMoveImage")));
            this.btCloseN.Name = "btCloseN";
            this.btCloseN.NormalImage = ((System.Drawing.Image)(resources.GetObject("btCloseN.NormalImage")));
            this.btCloseN.Size = new System.Drawing.Size(16, 16);
            this.btCloseN.TabIndex = 25;
            this.btCloseN.Click += new System.EventHandler(this.btCloseN_Click);
            // 
            // panelbb
            // 
            this.panelbb.BackColor = System.Drawing.Color.Silver;
            this.panelbb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelbb.Controls.Add(this.btnOk);
            this.panelbb.Location = new System.Drawing.Point(0, 240);
            this.panelbb.Name = "panelbb";
            this.panelbb.Size = new System.Drawing.Size(450, 40);
            this.panelbb.TabIndex = 25;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Silver;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOk.ForeColor = System.Drawing.Color.Black;
            this.btnOk.Location = new System.Drawing.Point(371, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(70, 34);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(0, 30);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(450, 210);
            this.webBrowser1.TabIndex = 27;
            // 
            // FrmVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 280);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.panelbb);
            this.Controls.Add(this.panelt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmVersion";
            this.Text = "FrmVersion";
            this.panelt.ResumeLayout(false);
            this.panelt.PerformLayout();
            this.panelbb.ResumeLayout(false);
            this.ResumeLayout(false);

        }


    }
}
