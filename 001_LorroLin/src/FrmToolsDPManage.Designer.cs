namespace LorroLin
{
    partial class FrmToolsDPManage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmToolsDPManage));
            this.btnUpdateSql = new SkinTools.sButton();
            this.BtnQuery = new System.Windows.Forms.Button();
            this.plLine1 = new System.Windows.Forms.Panel();
            this.sLabel1 = new SkinTools.sLabel();
            this.BtnDelete = new System.Windows.Forms.Button();
            this.cbSelAll = new System.Windows.Forms.CheckBox();
            this.DdgView = new System.Windows.Forms.DataGridView();
            this.btnClearAbnormal = new System.Windows.Forms.Button();
            this.plClearAbnormal = new System.Windows.Forms.Panel();
            this.cbCA = new System.Windows.Forms.CheckBox();
            this.cbIA = new System.Windows.Forms.CheckBox();
            this.cbSC = new System.Windows.Forms.CheckBox();
            this.cbFA = new System.Windows.Forms.CheckBox();
            this.cbAR = new System.Windows.Forms.CheckBox();
            this.cbGL = new System.Windows.Forms.CheckBox();
            this.plLine2 = new System.Windows.Forms.Panel();
            this.sLabel2 = new SkinTools.sLabel();
            this.sLabel3 = new SkinTools.sLabel();
            this.plManage = new System.Windows.Forms.Panel();
            this.PanleOrder = new SkinTools.sPanel(this.components);
            this.BtnFilter = new SkinTools.sButton();
            this.sLabel4 = new SkinTools.sLabel();
            this.sLabel5 = new SkinTools.sLabel();
            this.txt_Sub = new SkinTools.sTextBox();
            this.txt_Oper = new SkinTools.sTextBox();
            this.lbSum = new System.Windows.Forms.Label();
            this.HRReturn = new SkinTools.Controls.sButtonPic();
            this.sLabel6 = new SkinTools.sLabel();
            this.sLabel7 = new SkinTools.sLabel();
            this.cbCM = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.DdgView)).BeginInit();
            this.plClearAbnormal.SuspendLayout();
            this.plManage.SuspendLayout();
            this.PanleOrder.SuspendLayout();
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
            this.btnUpdateSql.Location = new System.Drawing.Point(155, 12);
            this.btnUpdateSql.Name = "btnUpdateSql";
            this.btnUpdateSql.Size = new System.Drawing.Size(78, 30);
            this.btnUpdateSql.TabIndex = 32;
            this.btnUpdateSql.Click += new System.EventHandler(this.btnUpdateSql_Click);
            // 
            // BtnQuery
            // 
            this.BtnQuery.Location = new System.Drawing.Point(232, 12);
            this.BtnQuery.Name = "BtnQuery";
            this.BtnQuery.Size = new System.Drawing.Size(115, 34);
            this.BtnQuery.TabIndex = 35;
            this.BtnQuery.Text = "任务查询";
            this.BtnQuery.UseVisualStyleBackColor = true;
            this.BtnQuery.Click += new System.EventHandler(this.BtnQuery_Click);
            // 
            // plLine1
            // 
            this.plLine1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine1.Location = new System.Drawing.Point(9, 43);
            this.plLine1.Name = "plLine1";
            this.plLine1.Size = new System.Drawing.Size(1225, 3);
            this.plLine1.TabIndex = 34;
            // 
            // sLabel1
            // 
            this.sLabel1.AutoSize = true;
            this.sLabel1.BackColor = System.Drawing.Color.Transparent;
            this.sLabel1.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel1.Location = new System.Drawing.Point(486, 9);
            this.sLabel1.Name = "sLabel1";
            this.sLabel1.Size = new System.Drawing.Size(138, 28);
            this.sLabel1.TabIndex = 33;
            this.sLabel1.Text = "任务进程管理";
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(544, 12);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(115, 34);
            this.BtnDelete.TabIndex = 36;
            this.BtnDelete.Text = "任务删除";
            this.BtnDelete.UseVisualStyleBackColor = true;
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // cbSelAll
            // 
            this.cbSelAll.AutoSize = true;
            this.cbSelAll.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSelAll.Location = new System.Drawing.Point(12, 216);
            this.cbSelAll.Name = "cbSelAll";
            this.cbSelAll.Size = new System.Drawing.Size(15, 14);
            this.cbSelAll.TabIndex = 38;
            this.cbSelAll.UseVisualStyleBackColor = true;
            this.cbSelAll.Click += new System.EventHandler(this.cbSelAll_Click);
            // 
            // DdgView
            // 
            this.DdgView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DdgView.Location = new System.Drawing.Point(9, 257);
            this.DdgView.Name = "DdgView";
            this.DdgView.RowTemplate.Height = 23;
            this.DdgView.Size = new System.Drawing.Size(1053, 454);
            this.DdgView.TabIndex = 39;
            this.DdgView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DdgView_CellClick);
            this.DdgView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DdgView_CellDoubleClick);
            // 
            // btnClearAbnormal
            // 
            this.btnClearAbnormal.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClearAbnormal.Location = new System.Drawing.Point(682, 19);
            this.btnClearAbnormal.Name = "btnClearAbnormal";
            this.btnClearAbnormal.Size = new System.Drawing.Size(123, 46);
            this.btnClearAbnormal.TabIndex = 40;
            this.btnClearAbnormal.Text = "异常锁定清除";
            this.btnClearAbnormal.UseVisualStyleBackColor = true;
            this.btnClearAbnormal.Click += new System.EventHandler(this.btnClearAbnormal_Click);
            // 
            // plClearAbnormal
            // 
            this.plClearAbnormal.Controls.Add(this.cbCM);
            this.plClearAbnormal.Controls.Add(this.cbCA);
            this.plClearAbnormal.Controls.Add(this.cbIA);
            this.plClearAbnormal.Controls.Add(this.cbSC);
            this.plClearAbnormal.Controls.Add(this.cbFA);
            this.plClearAbnormal.Controls.Add(this.cbAR);
            this.plClearAbnormal.Controls.Add(this.cbGL);
            this.plClearAbnormal.Controls.Add(this.btnClearAbnormal);
            this.plClearAbnormal.Location = new System.Drawing.Point(31, 74);
            this.plClearAbnormal.Name = "plClearAbnormal";
            this.plClearAbnormal.Size = new System.Drawing.Size(883, 81);
            this.plClearAbnormal.TabIndex = 41;
            // 
            // cbCA
            // 
            this.cbCA.AutoSize = true;
            this.cbCA.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCA.Location = new System.Drawing.Point(580, 30);
            this.cbCA.Name = "cbCA";
            this.cbCA.Size = new System.Drawing.Size(61, 25);
            this.cbCA.TabIndex = 46;
            this.cbCA.Text = "成本";
            this.cbCA.UseVisualStyleBackColor = true;
            // 
            // cbIA
            // 
            this.cbIA.AutoSize = true;
            this.cbIA.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIA.Location = new System.Drawing.Point(446, 30);
            this.cbIA.Name = "cbIA";
            this.cbIA.Size = new System.Drawing.Size(61, 25);
            this.cbIA.TabIndex = 45;
            this.cbIA.Text = "存货";
            this.cbIA.UseVisualStyleBackColor = true;
            // 
            // cbSC
            // 
            this.cbSC.AutoSize = true;
            this.cbSC.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSC.Location = new System.Drawing.Point(347, 30);
            this.cbSC.Name = "cbSC";
            this.cbSC.Size = new System.Drawing.Size(93, 25);
            this.cbSC.TabIndex = 44;
            this.cbSC.Text = "出纳管理";
            this.cbSC.UseVisualStyleBackColor = true;
            // 
            // cbFA
            // 
            this.cbFA.AutoSize = true;
            this.cbFA.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbFA.Location = new System.Drawing.Point(248, 30);
            this.cbFA.Name = "cbFA";
            this.cbFA.Size = new System.Drawing.Size(93, 25);
            this.cbFA.TabIndex = 43;
            this.cbFA.Text = "固定资产";
            this.cbFA.UseVisualStyleBackColor = true;
            // 
            // cbAR
            // 
            this.cbAR.AutoSize = true;
            this.cbAR.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbAR.Location = new System.Drawing.Point(149, 30);
            this.cbAR.Name = "cbAR";
            this.cbAR.Size = new System.Drawing.Size(93, 25);
            this.cbAR.TabIndex = 42;
            this.cbAR.Text = "应收应付";
            this.cbAR.UseVisualStyleBackColor = true;
            // 
            // cbGL
            // 
            this.cbGL.AutoSize = true;
            this.cbGL.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbGL.Location = new System.Drawing.Point(82, 30);
            this.cbGL.Name = "cbGL";
            this.cbGL.Size = new System.Drawing.Size(61, 25);
            this.cbGL.TabIndex = 41;
            this.cbGL.Text = "总账";
            this.cbGL.UseVisualStyleBackColor = true;
            // 
            // plLine2
            // 
            this.plLine2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine2.Location = new System.Drawing.Point(9, 170);
            this.plLine2.Name = "plLine2";
            this.plLine2.Size = new System.Drawing.Size(1225, 1);
            this.plLine2.TabIndex = 42;
            // 
            // sLabel2
            // 
            this.sLabel2.AutoSize = true;
            this.sLabel2.BackColor = System.Drawing.Color.Transparent;
            this.sLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel2.Location = new System.Drawing.Point(32, 49);
            this.sLabel2.Name = "sLabel2";
            this.sLabel2.Size = new System.Drawing.Size(106, 22);
            this.sLabel2.TabIndex = 43;
            this.sLabel2.Text = "清除异常锁定";
            // 
            // sLabel3
            // 
            this.sLabel3.AutoSize = true;
            this.sLabel3.BackColor = System.Drawing.Color.Transparent;
            this.sLabel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel3.Location = new System.Drawing.Point(32, 179);
            this.sLabel3.Name = "sLabel3";
            this.sLabel3.Size = new System.Drawing.Size(74, 22);
            this.sLabel3.TabIndex = 44;
            this.sLabel3.Text = "任务管理";
            // 
            // plManage
            // 
            this.plManage.Controls.Add(this.BtnQuery);
            this.plManage.Controls.Add(this.BtnDelete);
            this.plManage.Location = new System.Drawing.Point(84, 201);
            this.plManage.Name = "plManage";
            this.plManage.Size = new System.Drawing.Size(936, 54);
            this.plManage.TabIndex = 45;
            // 
            // PanleOrder
            // 
            this.PanleOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
            this.PanleOrder.Controls.Add(this.BtnFilter);
            this.PanleOrder.Controls.Add(this.sLabel4);
            this.PanleOrder.Controls.Add(this.sLabel5);
            this.PanleOrder.Controls.Add(this.txt_Sub);
            this.PanleOrder.Controls.Add(this.txt_Oper);
            this.PanleOrder.Location = new System.Drawing.Point(316, 261);
            this.PanleOrder.Name = "PanleOrder";
            this.PanleOrder.Size = new System.Drawing.Size(410, 40);
            this.PanleOrder.TabIndex = 46;
            // 
            // BtnFilter
            // 
            this.BtnFilter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnFilter.BackgroundImage")));
            this.BtnFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnFilter.Caption = "过滤";
            this.BtnFilter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnFilter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnFilter.ImageDisableImage = ((System.Drawing.Image)(resources.GetObject("BtnFilter.ImageDisableImage")));
            this.BtnFilter.ImageDownImage = ((System.Drawing.Image)(resources.GetObject("BtnFilter.ImageDownImage")));
            this.BtnFilter.ImageFocusImage = ((System.Drawing.Image)(resources.GetObject("BtnFilter.ImageFocusImage")));
            this.BtnFilter.ImageNormalImage = ((System.Drawing.Image)(resources.GetObject("BtnFilter.ImageNormalImage")));
            this.BtnFilter.Location = new System.Drawing.Point(328, 5);
            this.BtnFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnFilter.Name = "BtnFilter";
            this.BtnFilter.Size = new System.Drawing.Size(78, 30);
            this.BtnFilter.TabIndex = 15;
            this.BtnFilter.Click += new System.EventHandler(this.BtnFilter_Click);
            // 
            // sLabel4
            // 
            this.sLabel4.AutoSize = true;
            this.sLabel4.BackColor = System.Drawing.Color.Transparent;
            this.sLabel4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel4.Location = new System.Drawing.Point(168, 12);
            this.sLabel4.Name = "sLabel4";
            this.sLabel4.Size = new System.Drawing.Size(40, 17);
            this.sLabel4.TabIndex = 14;
            this.sLabel4.Text = "模  块";
            // 
            // sLabel5
            // 
            this.sLabel5.AutoSize = true;
            this.sLabel5.BackColor = System.Drawing.Color.Transparent;
            this.sLabel5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel5.Location = new System.Drawing.Point(8, 12);
            this.sLabel5.Name = "sLabel5";
            this.sLabel5.Size = new System.Drawing.Size(44, 17);
            this.sLabel5.TabIndex = 13;
            this.sLabel5.Text = "操作员";
            // 
            // txt_Sub
            // 
            this.txt_Sub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Sub.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Sub.Location = new System.Drawing.Point(215, 9);
            this.txt_Sub.Name = "txt_Sub";
            this.txt_Sub.Size = new System.Drawing.Size(104, 23);
            this.txt_Sub.TabIndex = 12;
            // 
            // txt_Oper
            // 
            this.txt_Oper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Oper.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Oper.Location = new System.Drawing.Point(55, 9);
            this.txt_Oper.Name = "txt_Oper";
            this.txt_Oper.Size = new System.Drawing.Size(104, 23);
            this.txt_Oper.TabIndex = 11;
            // 
            // lbSum
            // 
            this.lbSum.AutoSize = true;
            this.lbSum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSum.ForeColor = System.Drawing.Color.Red;
            this.lbSum.Location = new System.Drawing.Point(10, 230);
            this.lbSum.Name = "lbSum";
            this.lbSum.Size = new System.Drawing.Size(0, 17);
            this.lbSum.TabIndex = 47;
            // 
            // HRReturn
            // 
            this.HRReturn.BackColor = System.Drawing.Color.Transparent;
            this.HRReturn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.BackgroundImage")));
            this.HRReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.HRReturn.Caption = "";
            this.HRReturn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HRReturn.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.HRReturn.Location = new System.Drawing.Point(29, 14);
            this.HRReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HRReturn.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseDownImage")));
            this.HRReturn.MouseMoveImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseMoveImage")));
            this.HRReturn.Name = "HRReturn";
            this.HRReturn.NormalImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.NormalImage")));
            this.HRReturn.Size = new System.Drawing.Size(37, 19);
            this.HRReturn.TabIndex = 48;
            this.HRReturn.Click += new System.EventHandler(this.HRReturn_Click);
            // 
            // sLabel6
            // 
            this.sLabel6.AutoSize = true;
            this.sLabel6.BackColor = System.Drawing.Color.Transparent;
            this.sLabel6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel6.ForeColor = System.Drawing.Color.Red;
            this.sLabel6.Location = new System.Drawing.Point(132, 50);
            this.sLabel6.Name = "sLabel6";
            this.sLabel6.Size = new System.Drawing.Size(300, 17);
            this.sLabel6.TabIndex = 49;
            this.sLabel6.Text = "对U8相关模块异常的锁定做清除，只清除异常的锁定。";
            // 
            // sLabel7
            // 
            this.sLabel7.AutoSize = true;
            this.sLabel7.BackColor = System.Drawing.Color.Transparent;
            this.sLabel7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel7.ForeColor = System.Drawing.Color.Red;
            this.sLabel7.Location = new System.Drawing.Point(104, 180);
            this.sLabel7.Name = "sLabel7";
            this.sLabel7.Size = new System.Drawing.Size(356, 17);
            this.sLabel7.TabIndex = 50;
            this.sLabel7.Text = "同【系统管理】的任务。点击“操作员”，“模块”可过滤查询。";
            // 
            // cbCM
            // 
            this.cbCM.AutoSize = true;
            this.cbCM.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCM.Location = new System.Drawing.Point(513, 30);
            this.cbCM.Name = "cbCM";
            this.cbCM.Size = new System.Drawing.Size(61, 25);
            this.cbCM.TabIndex = 47;
            this.cbCM.Text = "合同";
            this.cbCM.UseVisualStyleBackColor = true;
            // 
            // FrmToolsDPManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 723);
            this.Controls.Add(this.sLabel7);
            this.Controls.Add(this.sLabel6);
            this.Controls.Add(this.HRReturn);
            this.Controls.Add(this.lbSum);
            this.Controls.Add(this.PanleOrder);
            this.Controls.Add(this.cbSelAll);
            this.Controls.Add(this.plManage);
            this.Controls.Add(this.sLabel3);
            this.Controls.Add(this.sLabel2);
            this.Controls.Add(this.plLine2);
            this.Controls.Add(this.plClearAbnormal);
            this.Controls.Add(this.DdgView);
            this.Controls.Add(this.plLine1);
            this.Controls.Add(this.sLabel1);
            this.Controls.Add(this.btnUpdateSql);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmToolsDPManage";
            ((System.ComponentModel.ISupportInitialize)(this.DdgView)).EndInit();
            this.plClearAbnormal.ResumeLayout(false);
            this.plClearAbnormal.PerformLayout();
            this.plManage.ResumeLayout(false);
            this.PanleOrder.ResumeLayout(false);
            this.PanleOrder.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SkinTools.sButton btnUpdateSql;
        private System.Windows.Forms.Button BtnQuery;
        private System.Windows.Forms.Panel plLine1;
        private SkinTools.sLabel sLabel1;
        private System.Windows.Forms.Button BtnDelete;
        private System.Windows.Forms.CheckBox cbSelAll;
        private System.Windows.Forms.DataGridView DdgView;
        private System.Windows.Forms.Button btnClearAbnormal;
        private System.Windows.Forms.Panel plClearAbnormal;
        private System.Windows.Forms.CheckBox cbCA;
        private System.Windows.Forms.CheckBox cbIA;
        private System.Windows.Forms.CheckBox cbSC;
        private System.Windows.Forms.CheckBox cbFA;
        private System.Windows.Forms.CheckBox cbAR;
        private System.Windows.Forms.CheckBox cbGL;
        private System.Windows.Forms.Panel plLine2;
        private SkinTools.sLabel sLabel2;
        private SkinTools.sLabel sLabel3;
        private System.Windows.Forms.Panel plManage;
        private SkinTools.sPanel PanleOrder;
        private SkinTools.sButton BtnFilter;
        private SkinTools.sLabel sLabel4;
        private SkinTools.sLabel sLabel5;
        private SkinTools.sTextBox txt_Sub;
        private SkinTools.sTextBox txt_Oper;
        private System.Windows.Forms.Label lbSum;
        private SkinTools.Controls.sButtonPic HRReturn;
        private SkinTools.sLabel sLabel6;
        private SkinTools.sLabel sLabel7;
        private System.Windows.Forms.CheckBox cbCM;
    }
}
