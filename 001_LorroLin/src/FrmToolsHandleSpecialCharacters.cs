using System;
using System.Windows.Forms;

namespace LorroLin
{
    /// <summary>
    /// 单据特殊字符处理（由FrmTools打开，返回时回到FrmTools）
    /// </summary>
    public class FrmToolsHandleSpecialCharacters : Form
    {
        private FrmMainN frmMainN;
        private Panel FrmMainpanelm;
        private FrmTools frmTools;
        private SkinTools.sLabel sLabel1;
        private SkinTools.Controls.sButtonPic HRReturn;
        private System.ComponentModel.IContainer components = null;

        public FrmToolsHandleSpecialCharacters()
        {
            InitializeComponent();
        }

        public FrmToolsHandleSpecialCharacters(FrmMainN frmMainN, Panel FrmMainpanelm, FrmTools frmTools)
        {
            this.frmMainN = frmMainN;
            this.FrmMainpanelm = FrmMainpanelm;
            this.frmTools = frmTools;
            InitializeComponent();
            LoadLocation();
        }

        private void LoadLocation()
        {
            Width = FrmMainpanelm.Width;
            Height = FrmMainpanelm.Height;
            this.sLabel1.Left = Convert.ToInt32(0.5 * (this.Width - sLabel1.Width));
        }

        private void HRReturn_Click(object sender, EventArgs e)
        {
            if (frmTools != null)
            {
                frmTools.Close();
                frmTools.Dispose();
            }
            if (frmTools == null || frmTools.IsDisposed)
            {
                frmTools = new FrmTools(frmMainN, LoginAccinfo._connection, FrmMainpanelm);
                frmTools.Dock = DockStyle.Fill;
                frmTools.TopLevel = false;
                frmTools.FormBorderStyle = FormBorderStyle.None;
                FrmMainpanelm.Controls.Add(frmTools);
                frmTools.Show();
            }
            frmTools.Activate();
            frmTools.BringToFront();
            this.Close();
            this.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.sLabel1 = new SkinTools.sLabel();
            this.HRReturn = new SkinTools.Controls.sButtonPic();
            this.SuspendLayout();
            // 
            // sLabel1
            // 
            this.sLabel1.AutoSize = true;
            this.sLabel1.BackColor = System.Drawing.Color.Transparent;
            this.sLabel1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel1.Location = new System.Drawing.Point(477, 23);
            this.sLabel1.Name = "sLabel1";
            this.sLabel1.TabIndex = 30;
            this.sLabel1.Text = "单据特殊字符处理";
            // 
            // HRReturn
            // 
            this.HRReturn.BackColor = System.Drawing.Color.Transparent;
            this.HRReturn.Caption = "";
            this.HRReturn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HRReturn.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.HRReturn.Location = new System.Drawing.Point(29, 23);
            this.HRReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HRReturn.MouseDownImage = Properties.Resources.RebackHit;
            this.HRReturn.MouseMoveImage = Properties.Resources.RebackHit;
            this.HRReturn.Name = "HRReturn";
            this.HRReturn.NormalImage = Properties.Resources.Reback;
            this.HRReturn.Size = new System.Drawing.Size(37, 19);
            this.HRReturn.TabIndex = 29;
            this.HRReturn.Click += new System.EventHandler(this.HRReturn_Click);
            // 
            // FrmToolsHandleSpecialCharacters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1088, 769);
            this.Controls.Add(this.HRReturn);
            this.Controls.Add(this.sLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmToolsHandleSpecialCharacters";
            this.Text = "FrmToolsHandleSpecialCharacters";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
