namespace LorroLin
{
    partial class FrmFeedback
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFeedback));
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.txtMessage = new System.Windows.Forms.RichTextBox();
            this.sLabel5 = new SkinTools.sLabel();
            this.txtConstantMail = new System.Windows.Forms.TextBox();
            this.txtConstantor = new System.Windows.Forms.TextBox();
            this.txtConstantTel = new System.Windows.Forms.TextBox();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.sLabel4 = new SkinTools.sLabel();
            this.sLabel3 = new SkinTools.sLabel();
            this.sLabel2 = new SkinTools.sLabel();
            this.sLabel1 = new SkinTools.sLabel();
            this.sPanel1 = new SkinTools.sPanel(this.components);
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.txtFiles = new System.Windows.Forms.TextBox();
            this.sLabel6 = new SkinTools.sLabel();
            this.HRReturn = new SkinTools.Controls.sButtonPic();
            this.lbTitle = new SkinTools.sLabel();
            this.lbMessage = new System.Windows.Forms.Label();
            this.lbMail = new System.Windows.Forms.Label();
            this.lbTelephone = new System.Windows.Forms.Label();
            this.lbConstantor = new System.Windows.Forms.Label();
            this.lbCustomer = new System.Windows.Forms.Label();
            this.sPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(169, 392);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(113, 40);
            this.btnReturn.TabIndex = 23;
            this.btnReturn.Text = "返回";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(439, 392);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(113, 40);
            this.btnSend.TabIndex = 22;
            this.btnSend.Text = "提交";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(169, 251);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(487, 120);
            this.txtMessage.TabIndex = 19;
            this.txtMessage.Text = "";
            this.txtMessage.TextChanged += new System.EventHandler(this.txtMessage_TextChanged);
            this.txtMessage.Leave += new System.EventHandler(this.txtMessage_Leave);
            // 
            // sLabel5
            // 
            this.sLabel5.AutoSize = true;
            this.sLabel5.BackColor = System.Drawing.Color.Transparent;
            this.sLabel5.Location = new System.Drawing.Point(87, 254);
            this.sLabel5.Name = "sLabel5";
            this.sLabel5.Size = new System.Drawing.Size(41, 12);
            this.sLabel5.TabIndex = 20;
            this.sLabel5.Text = "留言：";
            // 
            // txtConstantMail
            // 
            this.txtConstantMail.Location = new System.Drawing.Point(169, 189);
            this.txtConstantMail.Name = "txtConstantMail";
            this.txtConstantMail.Size = new System.Drawing.Size(402, 21);
            this.txtConstantMail.TabIndex = 18;
            this.txtConstantMail.TextChanged += new System.EventHandler(this.txtConstantMail_TextChanged);
            this.txtConstantMail.Leave += new System.EventHandler(this.txtConstantMail_Leave);
            // 
            // txtConstantor
            // 
            this.txtConstantor.Location = new System.Drawing.Point(169, 115);
            this.txtConstantor.Name = "txtConstantor";
            this.txtConstantor.Size = new System.Drawing.Size(402, 21);
            this.txtConstantor.TabIndex = 16;
            this.txtConstantor.TextChanged += new System.EventHandler(this.txtConstantor_TextChanged);
            this.txtConstantor.Leave += new System.EventHandler(this.txtConstantor_Leave);
            // 
            // txtConstantTel
            // 
            this.txtConstantTel.Location = new System.Drawing.Point(169, 152);
            this.txtConstantTel.Name = "txtConstantTel";
            this.txtConstantTel.Size = new System.Drawing.Size(402, 21);
            this.txtConstantTel.TabIndex = 17;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(169, 78);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(402, 21);
            this.txtCustomer.TabIndex = 15;
            this.txtCustomer.TextChanged += new System.EventHandler(this.txtCustomer_TextChanged);
            this.txtCustomer.Leave += new System.EventHandler(this.txtCustomer_Leave);
            // 
            // sLabel4
            // 
            this.sLabel4.AutoSize = true;
            this.sLabel4.BackColor = System.Drawing.Color.Transparent;
            this.sLabel4.Location = new System.Drawing.Point(87, 193);
            this.sLabel4.Name = "sLabel4";
            this.sLabel4.Size = new System.Drawing.Size(41, 12);
            this.sLabel4.TabIndex = 14;
            this.sLabel4.Text = "邮箱：";
            // 
            // sLabel3
            // 
            this.sLabel3.AutoSize = true;
            this.sLabel3.BackColor = System.Drawing.Color.Transparent;
            this.sLabel3.Location = new System.Drawing.Point(87, 156);
            this.sLabel3.Name = "sLabel3";
            this.sLabel3.Size = new System.Drawing.Size(65, 12);
            this.sLabel3.TabIndex = 12;
            this.sLabel3.Text = "联系电话：";
            // 
            // sLabel2
            // 
            this.sLabel2.AutoSize = true;
            this.sLabel2.BackColor = System.Drawing.Color.Transparent;
            this.sLabel2.Location = new System.Drawing.Point(87, 119);
            this.sLabel2.Name = "sLabel2";
            this.sLabel2.Size = new System.Drawing.Size(53, 12);
            this.sLabel2.TabIndex = 10;
            this.sLabel2.Text = "联系人：";
            // 
            // sLabel1
            // 
            this.sLabel1.AutoSize = true;
            this.sLabel1.BackColor = System.Drawing.Color.Transparent;
            this.sLabel1.Location = new System.Drawing.Point(87, 82);
            this.sLabel1.Name = "sLabel1";
            this.sLabel1.Size = new System.Drawing.Size(65, 12);
            this.sLabel1.TabIndex = 8;
            this.sLabel1.Text = "客户名称：";
            // 
            // sPanel1
            // 
            this.sPanel1.BackColor = System.Drawing.Color.Transparent;
            this.sPanel1.Controls.Add(this.btnSelectFile);
            this.sPanel1.Controls.Add(this.txtFiles);
            this.sPanel1.Controls.Add(this.sLabel6);
            this.sPanel1.Controls.Add(this.HRReturn);
            this.sPanel1.Controls.Add(this.lbTitle);
            this.sPanel1.Controls.Add(this.lbMessage);
            this.sPanel1.Controls.Add(this.lbMail);
            this.sPanel1.Controls.Add(this.lbTelephone);
            this.sPanel1.Controls.Add(this.lbConstantor);
            this.sPanel1.Controls.Add(this.lbCustomer);
            this.sPanel1.Controls.Add(this.btnReturn);
            this.sPanel1.Controls.Add(this.txtMessage);
            this.sPanel1.Controls.Add(this.btnSend);
            this.sPanel1.Controls.Add(this.sLabel1);
            this.sPanel1.Controls.Add(this.sLabel2);
            this.sPanel1.Controls.Add(this.sLabel5);
            this.sPanel1.Controls.Add(this.sLabel3);
            this.sPanel1.Controls.Add(this.txtConstantMail);
            this.sPanel1.Controls.Add(this.sLabel4);
            this.sPanel1.Controls.Add(this.txtConstantor);
            this.sPanel1.Controls.Add(this.txtCustomer);
            this.sPanel1.Controls.Add(this.txtConstantTel);
            this.sPanel1.Location = new System.Drawing.Point(25, 60);
            this.sPanel1.Name = "sPanel1";
            this.sPanel1.Size = new System.Drawing.Size(792, 463);
            this.sPanel1.TabIndex = 9;
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Location = new System.Drawing.Point(579, 219);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(67, 24);
            this.btnSelectFile.TabIndex = 34;
            this.btnSelectFile.Text = "附件选择";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // txtFiles
            // 
            this.txtFiles.Enabled = false;
            this.txtFiles.Location = new System.Drawing.Point(169, 221);
            this.txtFiles.Name = "txtFiles";
            this.txtFiles.Size = new System.Drawing.Size(402, 21);
            this.txtFiles.TabIndex = 33;
            // 
            // sLabel6
            // 
            this.sLabel6.AutoSize = true;
            this.sLabel6.BackColor = System.Drawing.Color.Transparent;
            this.sLabel6.Location = new System.Drawing.Point(87, 225);
            this.sLabel6.Name = "sLabel6";
            this.sLabel6.Size = new System.Drawing.Size(41, 12);
            this.sLabel6.TabIndex = 32;
            this.sLabel6.Text = "附件：";
            // 
            // HRReturn
            // 
            this.HRReturn.BackColor = System.Drawing.Color.Transparent;
            this.HRReturn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.BackgroundImage")));
            this.HRReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.HRReturn.Caption = "";
            this.HRReturn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HRReturn.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.HRReturn.Location = new System.Drawing.Point(18, 13);
            this.HRReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HRReturn.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseDownImage")));
            this.HRReturn.MouseMoveImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseMoveImage")));
            this.HRReturn.Name = "HRReturn";
            this.HRReturn.NormalImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.NormalImage")));
            this.HRReturn.Size = new System.Drawing.Size(37, 19);
            this.HRReturn.TabIndex = 30;
            this.HRReturn.Click += new System.EventHandler(this.HRReturn_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTitle.ForeColor = System.Drawing.Color.FromArgb(163, 217, 254);
            this.lbTitle.Location = new System.Drawing.Point(273, 18);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(114, 28);
            this.lbTitle.TabIndex = 29;
            this.lbTitle.Text = "在 线 留 言";
            // 
            // lbMessage
            // 
            this.lbMessage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMessage.ForeColor = System.Drawing.Color.Red;
            this.lbMessage.Location = new System.Drawing.Point(659, 298);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(99, 16);
            this.lbMessage.TabIndex = 28;
            this.lbMessage.Text = "(不少20字)";
            // 
            // lbMail
            // 
            this.lbMail.AutoSize = true;
            this.lbMail.ForeColor = System.Drawing.Color.Red;
            this.lbMail.Location = new System.Drawing.Point(577, 193);
            this.lbMail.Name = "lbMail";
            this.lbMail.Size = new System.Drawing.Size(11, 12);
            this.lbMail.TabIndex = 27;
            this.lbMail.Text = "*";
            // 
            // lbTelephone
            // 
            this.lbTelephone.AutoSize = true;
            this.lbTelephone.ForeColor = System.Drawing.Color.Red;
            this.lbTelephone.Location = new System.Drawing.Point(577, 156);
            this.lbTelephone.Name = "lbTelephone";
            this.lbTelephone.Size = new System.Drawing.Size(11, 12);
            this.lbTelephone.TabIndex = 26;
            this.lbTelephone.Text = "*";
            this.lbTelephone.Visible = false;
            // 
            // lbConstantor
            // 
            this.lbConstantor.AutoSize = true;
            this.lbConstantor.ForeColor = System.Drawing.Color.Red;
            this.lbConstantor.Location = new System.Drawing.Point(577, 119);
            this.lbConstantor.Name = "lbConstantor";
            this.lbConstantor.Size = new System.Drawing.Size(11, 12);
            this.lbConstantor.TabIndex = 25;
            this.lbConstantor.Text = "*";
            // 
            // lbCustomer
            // 
            this.lbCustomer.AutoSize = true;
            this.lbCustomer.ForeColor = System.Drawing.Color.Red;
            this.lbCustomer.Location = new System.Drawing.Point(577, 82);
            this.lbCustomer.Name = "lbCustomer";
            this.lbCustomer.Size = new System.Drawing.Size(11, 12);
            this.lbCustomer.TabIndex = 24;
            this.lbCustomer.Text = "*";
            // 
            // FrmFeedback
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1043, 679);
            this.Controls.Add(this.sPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmFeedback";
            this.Text = "FrmFeedback";
            this.sPanel1.ResumeLayout(false);
            this.sPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.RichTextBox txtMessage;
        private SkinTools.sLabel sLabel5;
        private System.Windows.Forms.TextBox txtConstantMail;
        private System.Windows.Forms.TextBox txtConstantor;
        private System.Windows.Forms.TextBox txtConstantTel;
        private System.Windows.Forms.TextBox txtCustomer;
        private SkinTools.sLabel sLabel4;
        private SkinTools.sLabel sLabel3;
        private SkinTools.sLabel sLabel2;
        private SkinTools.sLabel sLabel1;
        private SkinTools.sPanel sPanel1;
        private System.Windows.Forms.Label lbMail;
        private System.Windows.Forms.Label lbTelephone;
        private System.Windows.Forms.Label lbConstantor;
        private System.Windows.Forms.Label lbCustomer;
        private System.Windows.Forms.Label lbMessage;
        private SkinTools.sLabel lbTitle;
        private SkinTools.Controls.sButtonPic HRReturn;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.TextBox txtFiles;
        private SkinTools.sLabel sLabel6;
    }
}
