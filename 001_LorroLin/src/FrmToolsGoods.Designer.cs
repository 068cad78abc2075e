namespace LorroLin
{
    partial class FrmToolsGoods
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmToolsGoods));
            this.btnCheck = new System.Windows.Forms.Button();
            this.plLine1 = new System.Windows.Forms.Panel();
            this.sLabel1 = new SkinTools.sLabel();
            this.HRReturn = new SkinTools.Controls.sButtonPic();
            this.rtbText = new System.Windows.Forms.RichTextBox();
            this.btnRepair = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sLabel3 = new SkinTools.sLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.sLabel8 = new SkinTools.sLabel();
            this.sLabel7 = new SkinTools.sLabel();
            this.sLabel6 = new SkinTools.sLabel();
            this.sLabel5 = new SkinTools.sLabel();
            this.dgvData2 = new System.Windows.Forms.DataGridView();
            this.dgvData1 = new System.Windows.Forms.DataGridView();
            this.sLabel4 = new SkinTools.sLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Btnfold = new SkinTools.sButton();
            this.sLabel2 = new SkinTools.sLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnUpdateSql = new SkinTools.sButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData1)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCheck
            // 
            this.btnCheck.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCheck.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCheck.Location = new System.Drawing.Point(218, 6);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(149, 41);
            this.btnCheck.TabIndex = 0;
            this.btnCheck.Text = "检测";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // plLine1
            // 
            this.plLine1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine1.Location = new System.Drawing.Point(2, 53);
            this.plLine1.Name = "plLine1";
            this.plLine1.Size = new System.Drawing.Size(1225, 3);
            this.plLine1.TabIndex = 31;
            // 
            // sLabel1
            // 
            this.sLabel1.AutoSize = true;
            this.sLabel1.BackColor = System.Drawing.Color.Transparent;
            this.sLabel1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel1.Location = new System.Drawing.Point(477, 23);
            this.sLabel1.Name = "sLabel1";
            this.sLabel1.Size = new System.Drawing.Size(132, 27);
            this.sLabel1.TabIndex = 30;
            this.sLabel1.Text = "存货货位检测";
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
            this.HRReturn.TabIndex = 29;
            this.HRReturn.Click += new System.EventHandler(this.HRReturn_Click);
            // 
            // rtbText
            // 
            this.rtbText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtbText.Location = new System.Drawing.Point(4, 23);
            this.rtbText.Name = "rtbText";
            this.rtbText.Size = new System.Drawing.Size(1184, 149);
            this.rtbText.TabIndex = 32;
            this.rtbText.Text = "";
            this.rtbText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rtbText_KeyPress);
            // 
            // btnRepair
            // 
            this.btnRepair.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRepair.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRepair.Location = new System.Drawing.Point(708, 6);
            this.btnRepair.Name = "btnRepair";
            this.btnRepair.Size = new System.Drawing.Size(149, 41);
            this.btnRepair.TabIndex = 36;
            this.btnRepair.Text = "修复";
            this.btnRepair.UseVisualStyleBackColor = true;
            this.btnRepair.Click += new System.EventHandler(this.btnRepair_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.sLabel3);
            this.panel1.Controls.Add(this.btnCheck);
            this.panel1.Controls.Add(this.btnRepair);
            this.panel1.Location = new System.Drawing.Point(3, 97);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1193, 55);
            this.panel1.TabIndex = 37;
            // 
            // sLabel3
            // 
            this.sLabel3.AutoSize = true;
            this.sLabel3.BackColor = System.Drawing.Color.Transparent;
            this.sLabel3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel3.Location = new System.Drawing.Point(3, 3);
            this.sLabel3.Name = "sLabel3";
            this.sLabel3.Size = new System.Drawing.Size(65, 19);
            this.sLabel3.TabIndex = 40;
            this.sLabel3.Text = "操作区：";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.sLabel8);
            this.panel2.Controls.Add(this.sLabel7);
            this.panel2.Controls.Add(this.sLabel6);
            this.panel2.Controls.Add(this.sLabel5);
            this.panel2.Controls.Add(this.dgvData2);
            this.panel2.Controls.Add(this.dgvData1);
            this.panel2.Controls.Add(this.sLabel4);
            this.panel2.Controls.Add(this.rtbText);
            this.panel2.Location = new System.Drawing.Point(3, 155);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1193, 503);
            this.panel2.TabIndex = 38;
            // 
            // sLabel8
            // 
            this.sLabel8.AutoSize = true;
            this.sLabel8.BackColor = System.Drawing.Color.Transparent;
            this.sLabel8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel8.ForeColor = System.Drawing.Color.Red;
            this.sLabel8.Location = new System.Drawing.Point(473, 174);
            this.sLabel8.Name = "sLabel8";
            this.sLabel8.Size = new System.Drawing.Size(513, 19);
            this.sLabel8.TabIndex = 47;
            this.sLabel8.Text = "注：此情况客户可自行处理；按查询结果找到未指定货位单据去指定相应的货位。";
            // 
            // sLabel7
            // 
            this.sLabel7.AutoSize = true;
            this.sLabel7.BackColor = System.Drawing.Color.Transparent;
            this.sLabel7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel7.ForeColor = System.Drawing.Color.Red;
            this.sLabel7.Location = new System.Drawing.Point(433, 337);
            this.sLabel7.Name = "sLabel7";
            this.sLabel7.Size = new System.Drawing.Size(513, 19);
            this.sLabel7.TabIndex = 46;
            this.sLabel7.Text = "注：以下异常情况可点击”修复“按钮做异常修复，修复前请做好账套数据备份。";
            // 
            // sLabel6
            // 
            this.sLabel6.AutoSize = true;
            this.sLabel6.BackColor = System.Drawing.Color.Transparent;
            this.sLabel6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel6.Location = new System.Drawing.Point(6, 337);
            this.sLabel6.Name = "sLabel6";
            this.sLabel6.Size = new System.Drawing.Size(361, 19);
            this.sLabel6.TabIndex = 45;
            this.sLabel6.Text = "2.1.检测是否存在明细与汇总不一致的情况，记录如下： ";
            // 
            // sLabel5
            // 
            this.sLabel5.AutoSize = true;
            this.sLabel5.BackColor = System.Drawing.Color.Transparent;
            this.sLabel5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel5.Location = new System.Drawing.Point(6, 174);
            this.sLabel5.Name = "sLabel5";
            this.sLabel5.Size = new System.Drawing.Size(427, 19);
            this.sLabel5.TabIndex = 44;
            this.sLabel5.Text = "1.5.检测到货位管理的出入库单据记录没全部指定货位，记录如下：";
            // 
            // dgvData2
            // 
            this.dgvData2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData2.Location = new System.Drawing.Point(4, 361);
            this.dgvData2.Name = "dgvData2";
            this.dgvData2.RowTemplate.Height = 23;
            this.dgvData2.Size = new System.Drawing.Size(1184, 136);
            this.dgvData2.TabIndex = 43;
            // 
            // dgvData1
            // 
            this.dgvData1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData1.Location = new System.Drawing.Point(4, 197);
            this.dgvData1.Name = "dgvData1";
            this.dgvData1.RowTemplate.Height = 23;
            this.dgvData1.Size = new System.Drawing.Size(1184, 136);
            this.dgvData1.TabIndex = 42;
            // 
            // sLabel4
            // 
            this.sLabel4.AutoSize = true;
            this.sLabel4.BackColor = System.Drawing.Color.Transparent;
            this.sLabel4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel4.Location = new System.Drawing.Point(3, 3);
            this.sLabel4.Name = "sLabel4";
            this.sLabel4.Size = new System.Drawing.Size(175, 19);
            this.sLabel4.TabIndex = 41;
            this.sLabel4.Text = "结果区：   显示检测的结果";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.Btnfold);
            this.panel3.Controls.Add(this.sLabel2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1193, 92);
            this.panel3.TabIndex = 39;
            // 
            // Btnfold
            // 
            this.Btnfold.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btnfold.BackgroundImage")));
            this.Btnfold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btnfold.Caption = "展开";
            this.Btnfold.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btnfold.ImageDisableImage = ((System.Drawing.Image)(resources.GetObject("Btnfold.ImageDisableImage")));
            this.Btnfold.ImageDownImage = ((System.Drawing.Image)(resources.GetObject("Btnfold.ImageDownImage")));
            this.Btnfold.ImageFocusImage = ((System.Drawing.Image)(resources.GetObject("Btnfold.ImageFocusImage")));
            this.Btnfold.ImageNormalImage = ((System.Drawing.Image)(resources.GetObject("Btnfold.ImageNormalImage")));
            this.Btnfold.Location = new System.Drawing.Point(582, 65);
            this.Btnfold.Name = "Btnfold";
            this.Btnfold.Size = new System.Drawing.Size(57, 22);
            this.Btnfold.TabIndex = 38;
            this.Btnfold.Click += new System.EventHandler(this.Btnfold_Click);
            // 
            // sLabel2
            // 
            this.sLabel2.AutoSize = true;
            this.sLabel2.BackColor = System.Drawing.Color.Transparent;
            this.sLabel2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel2.Location = new System.Drawing.Point(114, 7);
            this.sLabel2.Name = "sLabel2";
            this.sLabel2.Size = new System.Drawing.Size(537, 57);
            this.sLabel2.TabIndex = 37;
            this.sLabel2.Text = "1、检测货位明细异常的各种情况：\r\n1.1 检测货位指定累计数量大于对应出入库单上的数量；\r\n1.2 检测货位明细表记录对应的仓库目前是否货位管理；                                       ......";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 22);
            this.label1.TabIndex = 36;
            this.label1.Text = "工具适用范围：";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Location = new System.Drawing.Point(12, 72);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1200, 663);
            this.panel4.TabIndex = 40;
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
            this.btnUpdateSql.Location = new System.Drawing.Point(71, 16);
            this.btnUpdateSql.Name = "btnUpdateSql";
            this.btnUpdateSql.Size = new System.Drawing.Size(78, 30);
            this.btnUpdateSql.TabIndex = 57;
            this.btnUpdateSql.Click += new System.EventHandler(this.btnUpdateSql_Click);
            // 
            // FrmToolsGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1287, 747);
            this.Controls.Add(this.btnUpdateSql);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.plLine1);
            this.Controls.Add(this.sLabel1);
            this.Controls.Add(this.HRReturn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmToolsGoods";
            this.Text = "FrmToolsGoods";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Panel plLine1;
        private SkinTools.sLabel sLabel1;
        private SkinTools.Controls.sButtonPic HRReturn;
        private System.Windows.Forms.RichTextBox rtbText;
        private System.Windows.Forms.Button btnRepair;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private SkinTools.sButton Btnfold;
        private SkinTools.sLabel sLabel2;
        private System.Windows.Forms.Label label1;
        private SkinTools.sLabel sLabel3;
        private SkinTools.sLabel sLabel4;
        private System.Windows.Forms.Panel panel4;
        private SkinTools.sButton btnUpdateSql;
        private SkinTools.sLabel sLabel6;
        private SkinTools.sLabel sLabel5;
        private System.Windows.Forms.DataGridView dgvData2;
        private System.Windows.Forms.DataGridView dgvData1;
        private SkinTools.sLabel sLabel7;
        private SkinTools.sLabel sLabel8;
    }
}
