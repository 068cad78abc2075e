using System;
using System.Drawing;
using System.Windows.Forms;

namespace LorroLin
{
    /// <summary>
    /// 关于：工具名称、版本、客户、服务识别码和SPS到期日
    /// </summary>
    public class FrmResultAbout : Form
    {
        private Panel panelt;
        private Label lblText;
        private Label lbContent;
        private Button btnOk;

        public FrmResultAbout()
        {
            InitializeComponent();
            lbContent.Text = "智慧企业看板 LorroLin\r\n\r\n"
                + "版本：Ver" + Common._ToolsVerisons.ToString("f2") + "\r\n"
                + "客户：" + LoginAccinfo._bgcustomer + "\r\n"
                + (LoginAccinfo._serviceCode != null && LoginAccinfo._serviceCode.Length > 0 ? "服务识别码：" + LoginAccinfo._serviceCode : "加密卡号：" + LoginAccinfo._barCode) + "\r\n"
                + "SPS到期日：" + (LoginAccinfo._custAuthWay == 1 ? LoginAccinfo._newSpsDate : Common._SPSTime).ToString("yyyy-MM-dd");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.panelt = new Panel();
            this.lblText = new Label();
            this.lbContent = new Label();
            this.btnOk = new Button();
            this.panelt.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelt
            // 
            this.panelt.BackColor = Color.FromArgb(70, 70, 70);
            this.panelt.Controls.Add(this.lblText);
            this.panelt.Location = new Point(0, 0);
            this.panelt.Name = "panelt";
            this.panelt.Size = new Size(360, 30);
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblText.ForeColor = Color.White;
            this.lblText.Location = new Point(12, 7);
            this.lblText.Name = "lblText";
            this.lblText.Text = "关于";
            // 
            // lbContent
            // 
            this.lbContent.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbContent.Location = new Point(24, 44);
            this.lbContent.Name = "lbContent";
            this.lbContent.Size = new Size(312, 140);
            // 
            // btnOk
            // 
            this.btnOk.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnOk.Location = new Point(276, 192);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(70, 30);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // FrmResultAbout
            // 
            this.AcceptButton = this.btnOk;
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 232);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lbContent);
            this.Controls.Add(this.panelt);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmResultAbout";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FrmResultAbout";
            this.panelt.ResumeLayout(false);
            this.panelt.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
