namespace LorroLin
{
    partial class FrmToolsIASummary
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmToolsIASummary));
            this.btnUpdateSql = new SkinTools.sButton();
            this.lbYear = new SkinTools.sLabel();
            this.sLabel1 = new SkinTools.sLabel();
            this.HRReturn = new SkinTools.Controls.sButtonPic();
            this.plLine1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.sLabel3 = new SkinTools.sLabel();
            this.sLabel2 = new SkinTools.sLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnQuery = new System.Windows.Forms.Button();
            this.BtnRepair = new System.Windows.Forms.Button();
            this.rtbText = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.plLine2 = new System.Windows.Forms.Panel();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            this.btnUpdateSql.Location = new System.Drawing.Point(102, 12);
            this.btnUpdateSql.Name = "btnUpdateSql";
            this.btnUpdateSql.Size = new System.Drawing.Size(78, 30);
            this.btnUpdateSql.TabIndex = 40;
            this.btnUpdateSql.Click += new System.EventHandler(this.btnUpdateSql_Click);
            // 
            // lbYear
            // 
            this.lbYear.AutoSize = true;
            this.lbYear.BackColor = System.Drawing.Color.Transparent;
            this.lbYear.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYear.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbYear.Location = new System.Drawing.Point(711, 27);
            this.lbYear.Name = "lbYear";
            this.lbYear.Size = new System.Drawing.Size(109, 19);
            this.lbYear.TabIndex = 41;
            this.lbYear.Text = "年度：2020.02";
            // 
            // sLabel1
            // 
            this.sLabel1.AutoSize = true;
            this.sLabel1.BackColor = System.Drawing.Color.Transparent;
            this.sLabel1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel1.Location = new System.Drawing.Point(517, 19);
            this.sLabel1.Name = "sLabel1";
            this.sLabel1.Size = new System.Drawing.Size(132, 27);
            this.sLabel1.TabIndex = 39;
            this.sLabel1.Text = "存货总账重算";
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
            this.HRReturn.TabIndex = 38;
            this.HRReturn.Click += new System.EventHandler(this.HRReturn_Click);
            // 
            // plLine1
            // 
            this.plLine1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine1.Location = new System.Drawing.Point(0, 51);
            this.plLine1.Name = "plLine1";
            this.plLine1.Size = new System.Drawing.Size(1225, 3);
            this.plLine1.TabIndex = 42;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(24, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 22);
            this.label3.TabIndex = 71;
            this.label3.Text = "工具说明：";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.sLabel3);
            this.panel3.Controls.Add(this.sLabel2);
            this.panel3.Location = new System.Drawing.Point(31, 84);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1037, 129);
            this.panel3.TabIndex = 70;
            // 
            // sLabel3
            // 
            this.sLabel3.AutoSize = true;
            this.sLabel3.BackColor = System.Drawing.Color.Transparent;
            this.sLabel3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel3.ForeColor = System.Drawing.Color.Maroon;
            this.sLabel3.Location = new System.Drawing.Point(462, 20);
            this.sLabel3.Name = "sLabel3";
            this.sLabel3.Size = new System.Drawing.Size(531, 95);
            this.sLabel3.TabIndex = 39;
            this.sLabel3.Text = "不支持在启用:标准成本、分项成本、计价方式为：计划价法的场景下重算存货总账；\r\n不支持在:最新存货会计月有期末处理数据情况下重算存货总账（需恢复期末处理）\r\n\r\n检测功能：支持第1种情况，第2-5情况需提交isd问题详细分析数据；\r\n重算功能：支持以上所有情况的数据重算。";
            // 
            // sLabel2
            // 
            this.sLabel2.AutoSize = true;
            this.sLabel2.BackColor = System.Drawing.Color.Transparent;
            this.sLabel2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel2.Location = new System.Drawing.Point(81, 20);
            this.sLabel2.Name = "sLabel2";
            this.sLabel2.Size = new System.Drawing.Size(340, 95);
            this.sLabel2.TabIndex = 37;
            this.sLabel2.Text = "1、存货总账有重复记录，导致存货核算单据记账失败\r\n2、存货明细账与存货总账结存数量、金额不一致\r\n3、期末处理生成异常出库调整单\r\n4、存货总账单价、金额异常\r\n5、出库单据成本价格异常（全月平局、移动平均）\r\n";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(27, 285);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 22);
            this.label4.TabIndex = 72;
            this.label4.Text = "操作区：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtnQuery);
            this.panel1.Controls.Add(this.BtnRepair);
            this.panel1.Location = new System.Drawing.Point(87, 322);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(936, 54);
            this.panel1.TabIndex = 74;
            // 
            // BtnQuery
            // 
            this.BtnQuery.Location = new System.Drawing.Point(232, 7);
            this.BtnQuery.Name = "BtnQuery";
            this.BtnQuery.Size = new System.Drawing.Size(115, 39);
            this.BtnQuery.TabIndex = 35;
            this.BtnQuery.Text = "重复数据检测";
            this.BtnQuery.UseVisualStyleBackColor = true;
            this.BtnQuery.Click += new System.EventHandler(this.BtnQuery_Click);
            // 
            // BtnRepair
            // 
            this.BtnRepair.Location = new System.Drawing.Point(544, 7);
            this.BtnRepair.Name = "BtnRepair";
            this.BtnRepair.Size = new System.Drawing.Size(115, 39);
            this.BtnRepair.TabIndex = 36;
            this.BtnRepair.Text = "存货总账重算";
            this.BtnRepair.UseVisualStyleBackColor = true;
            this.BtnRepair.Click += new System.EventHandler(this.BtnRepair_Click);
            // 
            // rtbText
            // 
            this.rtbText.Location = new System.Drawing.Point(87, 435);
            this.rtbText.Name = "rtbText";
            this.rtbText.Size = new System.Drawing.Size(981, 254);
            this.rtbText.TabIndex = 75;
            this.rtbText.Text = "";
            this.rtbText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rtbText_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(27, 400);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 22);
            this.label1.TabIndex = 76;
            this.label1.Text = "结果区：";
            // 
            // plLine2
            // 
            this.plLine2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine2.Location = new System.Drawing.Point(0, 263);
            this.plLine2.Name = "plLine2";
            this.plLine2.Size = new System.Drawing.Size(1225, 1);
            this.plLine2.TabIndex = 77;
            // 
            // FrmToolsIASummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1174, 734);
            this.Controls.Add(this.plLine2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rtbText);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.plLine1);
            this.Controls.Add(this.btnUpdateSql);
            this.Controls.Add(this.lbYear);
            this.Controls.Add(this.sLabel1);
            this.Controls.Add(this.HRReturn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmToolsIASummary";
            this.Text = "FrmToolsIASummary";
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SkinTools.sButton btnUpdateSql;
        private SkinTools.sLabel lbYear;
        private SkinTools.sLabel sLabel1;
        private SkinTools.Controls.sButtonPic HRReturn;
        private System.Windows.Forms.Panel plLine1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel3;
        private SkinTools.sLabel sLabel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button BtnQuery;
        private System.Windows.Forms.Button BtnRepair;
        private System.Windows.Forms.RichTextBox rtbText;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel plLine2;
        private SkinTools.sLabel sLabel3;
    }
}
