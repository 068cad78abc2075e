namespace LorroLin
{
    partial class FrmToolsIA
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmToolsIA));
            this.sLabel1 = new SkinTools.sLabel();
            this.sLabel2 = new SkinTools.sLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.sLabel3 = new SkinTools.sLabel();
            this.sLabel4 = new SkinTools.sLabel();
            this.sLabel5 = new SkinTools.sLabel();
            this.sLabel6 = new SkinTools.sLabel();
            this.btnUpdateSql = new SkinTools.sButton();
            this.BtnHandle = new SkinTools.sButton();
            this.HRReturn = new SkinTools.Controls.sButtonPic();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // sLabel1
            // 
            this.sLabel1.AutoSize = true;
            this.sLabel1.BackColor = System.Drawing.Color.Transparent;
            this.sLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel1.Location = new System.Drawing.Point(148, 33);
            this.sLabel1.Name = "sLabel1";
            this.sLabel1.Size = new System.Drawing.Size(84, 22);
            this.sLabel1.TabIndex = 0;
            this.sLabel1.Text = "问题现象: ";
            // 
            // sLabel2
            // 
            this.sLabel2.AutoSize = true;
            this.sLabel2.BackColor = System.Drawing.Color.Transparent;
            this.sLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel2.ForeColor = System.Drawing.Color.Red;
            this.sLabel2.Location = new System.Drawing.Point(237, 33);
            this.sLabel2.Name = "sLabel2";
            this.sLabel2.Size = new System.Drawing.Size(589, 21);
            this.sLabel2.TabIndex = 1;
            this.sLabel2.Text = "U8+存货核算2021年查询报表或查询凭证，会计年度选择不到2021年度。(如下图)";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(162, 69);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(436, 399);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // sLabel3
            // 
            this.sLabel3.AutoSize = true;
            this.sLabel3.BackColor = System.Drawing.Color.Transparent;
            this.sLabel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.sLabel3.Location = new System.Drawing.Point(159, 490);
            this.sLabel3.Name = "sLabel3";
            this.sLabel3.Size = new System.Drawing.Size(100, 22);
            this.sLabel3.TabIndex = 4;
            this.sLabel3.Text = "解决方案1：";
            // 
            // sLabel4
            // 
            this.sLabel4.BackColor = System.Drawing.Color.Transparent;
            this.sLabel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel4.ForeColor = System.Drawing.Color.Red;
            this.sLabel4.Location = new System.Drawing.Point(249, 490);
            this.sLabel4.Name = "sLabel4";
            this.sLabel4.Size = new System.Drawing.Size(589, 45);
            this.sLabel4.TabIndex = 5;
            this.sLabel4.Text = "U8+V16.0安装SP1补丁包、U8+V15.1和13.0安装存货核算模块（IA + PUOM结尾 ）补丁。注意：请提前备份账套数据，安装补丁后需要对问题账套执行脚本。";
            // 
            // sLabel5
            // 
            this.sLabel5.AutoSize = true;
            this.sLabel5.BackColor = System.Drawing.Color.Transparent;
            this.sLabel5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.sLabel5.Location = new System.Drawing.Point(159, 556);
            this.sLabel5.Name = "sLabel5";
            this.sLabel5.Size = new System.Drawing.Size(100, 22);
            this.sLabel5.TabIndex = 6;
            this.sLabel5.Text = "解决方案2：";
            // 
            // sLabel6
            // 
            this.sLabel6.AutoSize = true;
            this.sLabel6.BackColor = System.Drawing.Color.Transparent;
            this.sLabel6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel6.ForeColor = System.Drawing.Color.Red;
            this.sLabel6.Location = new System.Drawing.Point(249, 557);
            this.sLabel6.Name = "sLabel6";
            this.sLabel6.Size = new System.Drawing.Size(74, 21);
            this.sLabel6.TabIndex = 7;
            this.sLabel6.Text = "脚本修复";
            // 
            // btnUpdateSql
            // 
            this.btnUpdateSql.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUpdateSql.BackgroundImage")));
            this.btnUpdateSql.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUpdateSql.Caption = "sql加密";
            this.btnUpdateSql.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUpdateSql.ImageDisableImage = ((System.Drawing.Image)(resources.GetObject("btnUpdateSql.ImageDisableImage")));
            this.btnUpdateSql.ImageDownImage = ((System.Drawing.Image)(resources.GetObject("btnUpdateSql.ImageDownImage")));
            this.btnUpdateSql.ImageFocusImage = ((System.Drawing.Image)(resources.GetObject("btnUpdateSql.ImageFocusImage")));
            this.btnUpdateSql.ImageNormalImage = ((System.Drawing.Image)(resources.GetObject("btnUpdateSql.ImageNormalImage")));
            this.btnUpdateSql.Location = new System.Drawing.Point(23, 152);
            this.btnUpdateSql.Name = "btnUpdateSql";
            this.btnUpdateSql.Size = new System.Drawing.Size(78, 30);
            this.btnUpdateSql.TabIndex = 32;
            this.btnUpdateSql.Click += new System.EventHandler(this.btnUpdateSql_Click);
            // 
            // BtnHandle
            // 
            this.BtnHandle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnHandle.BackgroundImage")));
            this.BtnHandle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnHandle.Caption = "执行脚本";
            this.BtnHandle.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnHandle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnHandle.ImageDisableImage = ((System.Drawing.Image)(resources.GetObject("BtnHandle.ImageDisableImage")));
            this.BtnHandle.ImageDownImage = ((System.Drawing.Image)(resources.GetObject("BtnHandle.ImageDownImage")));
            this.BtnHandle.ImageFocusImage = ((System.Drawing.Image)(resources.GetObject("BtnHandle.ImageFocusImage")));
            this.BtnHandle.ImageNormalImage = ((System.Drawing.Image)(resources.GetObject("BtnHandle.ImageNormalImage")));
            this.BtnHandle.Location = new System.Drawing.Point(340, 556);
            this.BtnHandle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnHandle.Name = "BtnHandle";
            this.BtnHandle.Size = new System.Drawing.Size(87, 30);
            this.BtnHandle.TabIndex = 33;
            this.BtnHandle.Click += new System.EventHandler(this.BtnHandle_Click);
            // 
            // HRReturn
            // 
            this.HRReturn.BackColor = System.Drawing.Color.Transparent;
            this.HRReturn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.BackgroundImage")));
            this.HRReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.HRReturn.Caption = "";
            this.HRReturn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HRReturn.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.HRReturn.Location = new System.Drawing.Point(29, 23);
            this.HRReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HRReturn.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseDownImage")));
            this.HRReturn.MouseMoveImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseMoveImage")));
            this.HRReturn.Name = "HRReturn";
            this.HRReturn.NormalImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.NormalImage")));
            this.HRReturn.Size = new System.Drawing.Size(37, 19);
            this.HRReturn.TabIndex = 49;
            this.HRReturn.Click += new System.EventHandler(this.HRReturn_Click);
            // 
            // FrmToolsIA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1088, 769);
            this.Controls.Add(this.HRReturn);
            this.Controls.Add(this.BtnHandle);
            this.Controls.Add(this.btnUpdateSql);
            this.Controls.Add(this.sLabel6);
            this.Controls.Add(this.sLabel5);
            this.Controls.Add(this.sLabel4);
            this.Controls.Add(this.sLabel3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.sLabel2);
            this.Controls.Add(this.sLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmToolsIA";
            this.Text = "FrmToolsIA";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SkinTools.sLabel sLabel1;
        private SkinTools.sLabel sLabel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SkinTools.sLabel sLabel3;
        private SkinTools.sLabel sLabel4;
        private SkinTools.sLabel sLabel5;
        private SkinTools.sLabel sLabel6;
        private SkinTools.sButton btnUpdateSql;
        private SkinTools.sButton BtnHandle;
        private SkinTools.Controls.sButtonPic HRReturn;
    }
}
