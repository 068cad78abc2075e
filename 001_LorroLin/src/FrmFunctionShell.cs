using System;
using System.Windows.Forms;

namespace LorroLin
{
    /// <summary>
    /// 尚无内容的功能页：标题与返回按钮，返回时重建打开它的菜单页（FrmYW、FrmTools）
    /// </summary>
    public class FrmFunctionShell : Form
    {
        private FrmMainN frmMainN;
        private Panel FrmMainpanelm;
        private Form frmMenu;
        private SkinTools.sLabel sLabel1;
        private SkinTools.Controls.sButtonPic HRReturn;
        private System.ComponentModel.IContainer components = null;

        protected FrmFunctionShell(FrmMainN frmMainN, Panel FrmMainpanelm, Form frmMenu, string title)
        {
            this.frmMainN = frmMainN;
            this.FrmMainpanelm = FrmMainpanelm;
            this.frmMenu = frmMenu;
            InitializeComponent();
            this.sLabel1.Text = title;
            LoadLocation();
        }

        private void LoadLocation()
        {
            Width = FrmMainpanelm.Width;
            Height = FrmMainpanelm.Height;
            this.sLabel1.Left = Convert.ToInt32(0.5 * (this.Width - sLabel1.Width));
        }

        protected void HRReturn_Click(object sender, EventArgs e)
        {
            // 菜单页的构造参数都是 (FrmMainN, 连接串, Panel)
            Type menuType = frmMenu.GetType();
            frmMenu.Close();
            frmMenu.Dispose();
            frmMenu = (Form)Activator.CreateInstance(menuType, frmMainN, LoginAccinfo._connection, FrmMainpanelm);
            frmMenu.Dock = DockStyle.Fill;
            frmMenu.TopLevel = false;
            frmMenu.FormBorderStyle = FormBorderStyle.None;
            FrmMainpanelm.Controls.Add(frmMenu);
            frmMenu.Show();
            frmMenu.Activate();
            frmMenu.BringToFront();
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
            // FrmFunctionShell
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1088, 769);
            this.Controls.Add(this.HRReturn);
            this.Controls.Add(this.sLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmFunctionShell";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
