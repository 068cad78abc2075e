namespace LorroLin
{
    partial class FrmCwFeeQuery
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCwFeeQuery));
            this.panelSelect = new System.Windows.Forms.Panel();
            this.btnHelp = new System.Windows.Forms.Button();
            this.cbbMonths = new System.Windows.Forms.ComboBox();
            this.sLabel1 = new SkinTools.sLabel();
            this.btnUserSet = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.lbYear = new SkinTools.sLabel();
            this.HRReturn = new SkinTools.Controls.sButtonPic();
            this.plLine1 = new System.Windows.Forms.Panel();
            this.PlUserSet = new SkinTools.sPanel(this.components);
            this.pbhelp3 = new System.Windows.Forms.PictureBox();
            this.pbhelp2 = new System.Windows.Forms.PictureBox();
            this.lbHelpsc = new SkinTools.sLabel();
            this.pbhelp1 = new System.Windows.Forms.PictureBox();
            this.ckboxAll3 = new System.Windows.Forms.CheckBox();
            this.ckboxAll2 = new System.Windows.Forms.CheckBox();
            this.ckboxAll1 = new System.Windows.Forms.CheckBox();
            this.btnRemoveFinanceCode = new System.Windows.Forms.Button();
            this.btnRemoveManageCode = new System.Windows.Forms.Button();
            this.btnRemoveSaleCode = new System.Windows.Forms.Button();
            this.btnAddFinanceCode = new System.Windows.Forms.Button();
            this.btnAddManageCode = new System.Windows.Forms.Button();
            this.btnAddSaleCode = new System.Windows.Forms.Button();
            this.clbSelFinanceCode = new System.Windows.Forms.CheckedListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.clbSelManageCode = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.BtnFilter = new System.Windows.Forms.Button();
            this.tbFilterContent = new System.Windows.Forms.TextBox();
            this.ckboxAll = new System.Windows.Forms.CheckBox();
            this.clbSelSaleCode = new System.Windows.Forms.CheckedListBox();
            this.clbAllCode = new System.Windows.Forms.CheckedListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.plSaleFee = new System.Windows.Forms.Panel();
            this.lbSaleFeeRate = new System.Windows.Forms.Label();
            this.lbLastCumulativeSaleFee = new System.Windows.Forms.Label();
            this.lbLastSaleFee = new System.Windows.Forms.Label();
            this.lbThisCumulativeSaleFee = new System.Windows.Forms.Label();
            this.lbThisSaleFee = new System.Windows.Forms.Label();
            this.lbLineSale = new System.Windows.Forms.Label();
            this.lbSaleTitle = new System.Windows.Forms.Label();
            this.plAllFee = new System.Windows.Forms.Panel();
            this.lbAllFeeRate = new System.Windows.Forms.Label();
            this.lbLastCumulativeAllFee = new System.Windows.Forms.Label();
            this.lbLastAllFee = new System.Windows.Forms.Label();
            this.lbThisCumulativeAllFee = new System.Windows.Forms.Label();
            this.lbThisAllFee = new System.Windows.Forms.Label();
            this.lbLineAll = new System.Windows.Forms.Label();
            this.lbAllTitle = new System.Windows.Forms.Label();
            this.plManageFee = new System.Windows.Forms.Panel();
            this.lbManageFeeRate = new System.Windows.Forms.Label();
            this.lbLastCumulativeManageFee = new System.Windows.Forms.Label();
            this.lbLastManageFee = new System.Windows.Forms.Label();
            this.lbThisCumulativeManageFee = new System.Windows.Forms.Label();
            this.lbThisManageFee = new System.Windows.Forms.Label();
            this.lbLineManage = new System.Windows.Forms.Label();
            this.lbManageTitle = new System.Windows.Forms.Label();
            this.plFinanceFee = new System.Windows.Forms.Panel();
            this.lbFinanceFeeRate = new System.Windows.Forms.Label();
            this.lbLastCumulativeFinanceFee = new System.Windows.Forms.Label();
            this.lbLastFinanceFee = new System.Windows.Forms.Label();
            this.lbThisCumulativeFinanceFee = new System.Windows.Forms.Label();
            this.lbThisFinanceFee = new System.Windows.Forms.Label();
            this.lbLineFinance = new System.Windows.Forms.Label();
            this.lbFinanceTitle = new System.Windows.Forms.Label();
            this.chtDepartmentFee = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtItemsFee = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtPeriodFeeAnalysis = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtCodeFeeAnalysis = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.plPeriodFee = new System.Windows.Forms.Panel();
            this.panel3 = new SkinTools.sPanel(this.components);
            this.rdbPeriodFinanceFee = new System.Windows.Forms.RadioButton();
            this.rdbPeriodManageFee = new System.Windows.Forms.RadioButton();
            this.rdbPeriodSaleFee = new System.Windows.Forms.RadioButton();
            this.plCodeFee = new System.Windows.Forms.Panel();
            this.sPanel1 = new SkinTools.sPanel(this.components);
            this.rdbCodeFinanceFee = new System.Windows.Forms.RadioButton();
            this.rdbCodeManageFee = new System.Windows.Forms.RadioButton();
            this.rdbCodeSaleFee = new System.Windows.Forms.RadioButton();
            this.plLine2 = new System.Windows.Forms.Panel();
            this.plLine3 = new System.Windows.Forms.Panel();
            this.btnUpdateSql = new SkinTools.sButton();
            this.lbDefault = new System.Windows.Forms.Label();
            this.lbPrompt = new SkinTools.sLabel();
            this.btnNoData4 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData3 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData2 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData1 = new SkinTools.Controls.sButtonPicA();
            this.btnExportPic = new System.Windows.Forms.Button();
            this.panelSelect.SuspendLayout();
            this.PlUserSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp1)).BeginInit();
            this.plSaleFee.SuspendLayout();
            this.plAllFee.SuspendLayout();
            this.plManageFee.SuspendLayout();
            this.plFinanceFee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtDepartmentFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtItemsFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtPeriodFeeAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtCodeFeeAnalysis)).BeginInit();
            this.plPeriodFee.SuspendLayout();
            this.panel3.SuspendLayout();
            this.plCodeFee.SuspendLayout();
            this.sPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSelect
            // 
            this.panelSelect.Controls.Add(this.btnHelp);
            this.panelSelect.Controls.Add(this.cbbMonths);
            this.panelSelect.Controls.Add(this.sLabel1);
            this.panelSelect.Controls.Add(this.btnUserSet);
            this.panelSelect.Controls.Add(this.btnQuery);
            this.panelSelect.Controls.Add(this.lbYear);
            this.panelSelect.Location = new System.Drawing.Point(198, 5);
            this.panelSelect.Name = "panelSelect";
            this.panelSelect.Size = new System.Drawing.Size(624, 35);
            this.panelSelect.TabIndex = 19;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(630, 1);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 32);
            this.btnHelp.TabIndex = 18;
            this.btnHelp.Text = "帮助";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Visible = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // cbbMonths
            // 
            this.cbbMonths.FormattingEnabled = true;
            this.cbbMonths.Location = new System.Drawing.Point(239, 7);
            this.cbbMonths.Name = "cbbMonths";
            this.cbbMonths.Size = new System.Drawing.Size(75, 20);
            this.cbbMonths.TabIndex = 4;
            // 
            // sLabel1
            // 
            this.sLabel1.AutoSize = true;
            this.sLabel1.BackColor = System.Drawing.Color.Transparent;
            this.sLabel1.Location = new System.Drawing.Point(177, 11);
            this.sLabel1.Name = "sLabel1";
            this.sLabel1.Size = new System.Drawing.Size(65, 12);
            this.sLabel1.TabIndex = 17;
            this.sLabel1.Text = "结账期间：";
            // 
            // btnUserSet
            // 
            this.btnUserSet.Location = new System.Drawing.Point(495, 1);
            this.btnUserSet.Name = "btnUserSet";
            this.btnUserSet.Size = new System.Drawing.Size(75, 32);
            this.btnUserSet.TabIndex = 16;
            this.btnUserSet.Text = "科目设置";
            this.btnUserSet.UseVisualStyleBackColor = true;
            this.btnUserSet.Click += new System.EventHandler(this.btnUserSet_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(385, 1);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 32);
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "查 询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lbYear
            // 
            this.lbYear.AutoSize = true;
            this.lbYear.BackColor = System.Drawing.Color.Transparent;
            this.lbYear.Location = new System.Drawing.Point(20, 11);
            this.lbYear.Name = "lbYear";
            this.lbYear.Size = new System.Drawing.Size(41, 12);
            this.lbYear.TabIndex = 0;
            this.lbYear.Text = "年度：";
            // 
            // HRReturn
            // 
            this.HRReturn.BackColor = System.Drawing.Color.Transparent;
            this.HRReturn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.BackgroundImage")));
            this.HRReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.HRReturn.Caption = "";
            this.HRReturn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HRReturn.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.HRReturn.Location = new System.Drawing.Point(29, 11);
            this.HRReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HRReturn.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseDownImage")));
            this.HRReturn.MouseMoveImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseMoveImage")));
            this.HRReturn.Name = "HRReturn";
            this.HRReturn.NormalImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.NormalImage")));
            this.HRReturn.Size = new System.Drawing.Size(37, 19);
            this.HRReturn.TabIndex = 18;
            this.HRReturn.Click += new System.EventHandler(this.HRReturn_Click);
            // 
            // plLine1
            // 
            this.plLine1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine1.Location = new System.Drawing.Point(10, 46);
            this.plLine1.Name = "plLine1";
            this.plLine1.Size = new System.Drawing.Size(1140, 3);
            this.plLine1.TabIndex = 24;
            // 
            // PlUserSet
            // 
            this.PlUserSet.BackColor = System.Drawing.Color.Transparent;
            this.PlUserSet.Controls.Add(this.pbhelp3);
            this.PlUserSet.Controls.Add(this.pbhelp2);
            this.PlUserSet.Controls.Add(this.lbHelpsc);
            this.PlUserSet.Controls.Add(this.pbhelp1);
            this.PlUserSet.Controls.Add(this.ckboxAll3);
            this.PlUserSet.Controls.Add(this.ckboxAll2);
            this.PlUserSet.Controls.Add(this.ckboxAll1);
            this.PlUserSet.Controls.Add(this.btnRemoveFinanceCode);
            this.PlUserSet.Controls.Add(this.btnRemoveManageCode);
            this.PlUserSet.Controls.Add(this.btnRemoveSaleCode);
            this.PlUserSet.Controls.Add(this.btnAddFinanceCode);
            this.PlUserSet.Controls.Add(this.btnAddManageCode);
            this.PlUserSet.Controls.Add(this.btnAddSaleCode);
            this.PlUserSet.Controls.Add(this.clbSelFinanceCode);
            this.PlUserSet.Controls.Add(this.label4);
            this.PlUserSet.Controls.Add(this.clbSelManageCode);
            this.PlUserSet.Controls.Add(this.label2);
            this.PlUserSet.Controls.Add(this.BtnFilter);
            this.PlUserSet.Controls.Add(this.tbFilterContent);
            this.PlUserSet.Controls.Add(this.ckboxAll);
            this.PlUserSet.Controls.Add(this.clbSelSaleCode);
            this.PlUserSet.Controls.Add(this.clbAllCode);
            this.PlUserSet.Controls.Add(this.btnOK);
            this.PlUserSet.Controls.Add(this.btnCancel);
            this.PlUserSet.Controls.Add(this.label1);
            this.PlUserSet.Controls.Add(this.label3);
            this.PlUserSet.Location = new System.Drawing.Point(878, 31);
            this.PlUserSet.Name = "PlUserSet";
            this.PlUserSet.Size = new System.Drawing.Size(520, 428);
            this.PlUserSet.TabIndex = 29;
            this.PlUserSet.Visible = false;
            // 
            // pbhelp3
            // 
            this.pbhelp3.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp3.Location = new System.Drawing.Point(490, 262);
            this.pbhelp3.Name = "pbhelp3";
            this.pbhelp3.Size = new System.Drawing.Size(18, 16);
            this.pbhelp3.TabIndex = 56;
            this.pbhelp3.TabStop = false;
            this.pbhelp3.MouseEnter += new System.EventHandler(this.pbhelp3_MouseEnter);
            this.pbhelp3.MouseLeave += new System.EventHandler(this.pbhelp3_MouseLeave);
            // 
            // pbhelp2
            // 
            this.pbhelp2.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp2.Location = new System.Drawing.Point(490, 137);
            this.pbhelp2.Name = "pbhelp2";
            this.pbhelp2.Size = new System.Drawing.Size(18, 16);
            this.pbhelp2.TabIndex = 55;
            this.pbhelp2.TabStop = false;
            this.pbhelp2.MouseEnter += new System.EventHandler(this.pbhelp2_MouseEnter);
            this.pbhelp2.MouseLeave += new System.EventHandler(this.pbhelp2_MouseLeave);
            // 
            // lbHelpsc
            // 
            this.lbHelpsc.AutoSize = true;
            this.lbHelpsc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbHelpsc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(30)))), ((int)(((byte)(6)))));
            this.lbHelpsc.Location = new System.Drawing.Point(361, 206);
            this.lbHelpsc.Name = "lbHelpsc";
            this.lbHelpsc.Size = new System.Drawing.Size(53, 12);
            this.lbHelpsc.TabIndex = 53;
            this.lbHelpsc.Text = "科目说明";
            // 
            // pbhelp1
            // 
            this.pbhelp1.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp1.Location = new System.Drawing.Point(490, 9);
            this.pbhelp1.Name = "pbhelp1";
            this.pbhelp1.Size = new System.Drawing.Size(18, 16);
            this.pbhelp1.TabIndex = 54;
            this.pbhelp1.TabStop = false;
            this.pbhelp1.MouseEnter += new System.EventHandler(this.pbhelp1_MouseEnter);
            this.pbhelp1.MouseLeave += new System.EventHandler(this.pbhelp1_MouseLeave);
            // 
            // ckboxAll3
            // 
            this.ckboxAll3.AutoSize = true;
            this.ckboxAll3.Location = new System.Drawing.Point(402, 262);
            this.ckboxAll3.Name = "ckboxAll3";
            this.ckboxAll3.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll3.TabIndex = 38;
            this.ckboxAll3.Text = "全选";
            this.ckboxAll3.UseVisualStyleBackColor = true;
            this.ckboxAll3.CheckedChanged += new System.EventHandler(this.ckboxAll3_CheckedChanged);
            // 
            // ckboxAll2
            // 
            this.ckboxAll2.AutoSize = true;
            this.ckboxAll2.Location = new System.Drawing.Point(402, 137);
            this.ckboxAll2.Name = "ckboxAll2";
            this.ckboxAll2.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll2.TabIndex = 37;
            this.ckboxAll2.Text = "全选";
            this.ckboxAll2.UseVisualStyleBackColor = true;
            this.ckboxAll2.CheckedChanged += new System.EventHandler(this.ckboxAll2_CheckedChanged);
            // 
            // ckboxAll1
            // 
            this.ckboxAll1.AutoSize = true;
            this.ckboxAll1.Location = new System.Drawing.Point(402, 9);
            this.ckboxAll1.Name = "ckboxAll1";
            this.ckboxAll1.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll1.TabIndex = 36;
            this.ckboxAll1.Text = "全选";
            this.ckboxAll1.UseVisualStyleBackColor = true;
            this.ckboxAll1.CheckedChanged += new System.EventHandler(this.ckboxAll1_CheckedChanged);
            // 
            // btnRemoveFinanceCode
            // 
            this.btnRemoveFinanceCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveFinanceCode.BackgroundImage")));
            this.btnRemoveFinanceCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRemoveFinanceCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRemoveFinanceCode.Location = new System.Drawing.Point(224, 331);
            this.btnRemoveFinanceCode.Name = "btnRemoveFinanceCode";
            this.btnRemoveFinanceCode.Size = new System.Drawing.Size(75, 34);
            this.btnRemoveFinanceCode.TabIndex = 35;
            this.btnRemoveFinanceCode.UseVisualStyleBackColor = true;
            this.btnRemoveFinanceCode.Click += new System.EventHandler(this.btnRemoveFinanceCode_Click);
            // 
            // btnRemoveManageCode
            // 
            this.btnRemoveManageCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveManageCode.BackgroundImage")));
            this.btnRemoveManageCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRemoveManageCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRemoveManageCode.Location = new System.Drawing.Point(224, 209);
            this.btnRemoveManageCode.Name = "btnRemoveManageCode";
            this.btnRemoveManageCode.Size = new System.Drawing.Size(75, 34);
            this.btnRemoveManageCode.TabIndex = 34;
            this.btnRemoveManageCode.UseVisualStyleBackColor = true;
            this.btnRemoveManageCode.Click += new System.EventHandler(this.btnRemoveManageCode_Click);
            // 
            // btnRemoveSaleCode
            // 
            this.btnRemoveSaleCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveSaleCode.BackgroundImage")));
            this.btnRemoveSaleCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRemoveSaleCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRemoveSaleCode.Location = new System.Drawing.Point(224, 81);
            this.btnRemoveSaleCode.Name = "btnRemoveSaleCode";
            this.btnRemoveSaleCode.Size = new System.Drawing.Size(75, 34);
            this.btnRemoveSaleCode.TabIndex = 33;
            this.btnRemoveSaleCode.UseVisualStyleBackColor = true;
            this.btnRemoveSaleCode.Click += new System.EventHandler(this.btnRemoveSaleCode_Click);
            // 
            // btnAddFinanceCode
            // 
            this.btnAddFinanceCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddFinanceCode.BackgroundImage")));
            this.btnAddFinanceCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAddFinanceCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddFinanceCode.Location = new System.Drawing.Point(224, 298);
            this.btnAddFinanceCode.Name = "btnAddFinanceCode";
            this.btnAddFinanceCode.Size = new System.Drawing.Size(75, 34);
            this.btnAddFinanceCode.TabIndex = 32;
            this.btnAddFinanceCode.UseVisualStyleBackColor = true;
            this.btnAddFinanceCode.Click += new System.EventHandler(this.btnAddFinanceCode_Click);
            // 
            // btnAddManageCode
            // 
            this.btnAddManageCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddManageCode.BackgroundImage")));
            this.btnAddManageCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAddManageCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddManageCode.Location = new System.Drawing.Point(224, 176);
            this.btnAddManageCode.Name = "btnAddManageCode";
            this.btnAddManageCode.Size = new System.Drawing.Size(75, 34);
            this.btnAddManageCode.TabIndex = 31;
            this.btnAddManageCode.UseVisualStyleBackColor = true;
            this.btnAddManageCode.Click += new System.EventHandler(this.btnAddManageCode_Click);
            // 
            // btnAddSaleCode
            // 
            this.btnAddSaleCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddSaleCode.BackgroundImage")));
            this.btnAddSaleCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAddSaleCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddSaleCode.Location = new System.Drawing.Point(224, 48);
            this.btnAddSaleCode.Name = "btnAddSaleCode";
            this.btnAddSaleCode.Size = new System.Drawing.Size(75, 34);
            this.btnAddSaleCode.TabIndex = 30;
            this.btnAddSaleCode.UseVisualStyleBackColor = true;
            this.btnAddSaleCode.Click += new System.EventHandler(this.btnAddSaleCode_Click);
            // 
            // clbSelFinanceCode
            // 
            this.clbSelFinanceCode.FormattingEnabled = true;
            this.clbSelFinanceCode.Location = new System.Drawing.Point(306, 282);
            this.clbSelFinanceCode.Name = "clbSelFinanceCode";
            this.clbSelFinanceCode.Size = new System.Drawing.Size(202, 100);
            this.clbSelFinanceCode.TabIndex = 29;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(302, 259);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 19);
            this.label4.TabIndex = 28;
            this.label4.Text = "财务费用科目:";
            // 
            // clbSelManageCode
            // 
            this.clbSelManageCode.FormattingEnabled = true;
            this.clbSelManageCode.Location = new System.Drawing.Point(306, 157);
            this.clbSelManageCode.Name = "clbSelManageCode";
            this.clbSelManageCode.Size = new System.Drawing.Size(202, 100);
            this.clbSelManageCode.TabIndex = 27;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(302, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 19);
            this.label2.TabIndex = 26;
            this.label2.Text = "管理费用科目:";
            // 
            // BtnFilter
            // 
            this.BtnFilter.Location = new System.Drawing.Point(167, 392);
            this.BtnFilter.Name = "BtnFilter";
            this.BtnFilter.Size = new System.Drawing.Size(48, 23);
            this.BtnFilter.TabIndex = 25;
            this.BtnFilter.Text = "过滤";
            this.BtnFilter.UseVisualStyleBackColor = true;
            this.BtnFilter.Click += new System.EventHandler(this.BtnFilter_Click);
            // 
            // tbFilterContent
            // 
            this.tbFilterContent.Location = new System.Drawing.Point(19, 393);
            this.tbFilterContent.Name = "tbFilterContent";
            this.tbFilterContent.Size = new System.Drawing.Size(136, 21);
            this.tbFilterContent.TabIndex = 24;
            this.tbFilterContent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbFilterContent_KeyDown);
            // 
            // ckboxAll
            // 
            this.ckboxAll.AutoSize = true;
            this.ckboxAll.Location = new System.Drawing.Point(94, 9);
            this.ckboxAll.Name = "ckboxAll";
            this.ckboxAll.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll.TabIndex = 23;
            this.ckboxAll.Text = "全选";
            this.ckboxAll.UseVisualStyleBackColor = true;
            this.ckboxAll.CheckedChanged += new System.EventHandler(this.ckboxAll_CheckedChanged);
            // 
            // clbSelSaleCode
            // 
            this.clbSelSaleCode.FormattingEnabled = true;
            this.clbSelSaleCode.Location = new System.Drawing.Point(306, 28);
            this.clbSelSaleCode.Name = "clbSelSaleCode";
            this.clbSelSaleCode.Size = new System.Drawing.Size(202, 100);
            this.clbSelSaleCode.TabIndex = 22;
            // 
            // clbAllCode
            // 
            this.clbAllCode.FormattingEnabled = true;
            this.clbAllCode.Location = new System.Drawing.Point(13, 28);
            this.clbAllCode.Name = "clbAllCode";
            this.clbAllCode.Size = new System.Drawing.Size(202, 356);
            this.clbAllCode.TabIndex = 21;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(423, 387);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 32);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(324, 387);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 32);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "返回";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(15, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 19);
            this.label1.TabIndex = 13;
            this.label1.Text = "待选科目：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(302, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 19);
            this.label3.TabIndex = 12;
            this.label3.Text = "销售费用科目:";
            // 
            // plSaleFee
            // 
            this.plSaleFee.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(143)))), ((int)(((byte)(111)))));
            this.plSaleFee.Controls.Add(this.lbSaleFeeRate);
            this.plSaleFee.Controls.Add(this.lbLastCumulativeSaleFee);
            this.plSaleFee.Controls.Add(this.lbLastSaleFee);
            this.plSaleFee.Controls.Add(this.lbThisCumulativeSaleFee);
            this.plSaleFee.Controls.Add(this.lbThisSaleFee);
            this.plSaleFee.Controls.Add(this.lbLineSale);
            this.plSaleFee.Controls.Add(this.lbSaleTitle);
            this.plSaleFee.Location = new System.Drawing.Point(299, 55);
            this.plSaleFee.Name = "plSaleFee";
            this.plSaleFee.Size = new System.Drawing.Size(265, 195);
            this.plSaleFee.TabIndex = 30;
            // 
            // lbSaleFeeRate
            // 
            this.lbSaleFeeRate.AutoSize = true;
            this.lbSaleFeeRate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSaleFeeRate.ForeColor = System.Drawing.SystemColors.Control;
            this.lbSaleFeeRate.Location = new System.Drawing.Point(27, 161);
            this.lbSaleFeeRate.Name = "lbSaleFeeRate";
            this.lbSaleFeeRate.Size = new System.Drawing.Size(65, 19);
            this.lbSaleFeeRate.TabIndex = 6;
            this.lbSaleFeeRate.Text = "同比增长";
            // 
            // lbLastCumulativeSaleFee
            // 
            this.lbLastCumulativeSaleFee.AutoSize = true;
            this.lbLastCumulativeSaleFee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbLastCumulativeSaleFee.ForeColor = System.Drawing.SystemColors.Control;
            this.lbLastCumulativeSaleFee.Location = new System.Drawing.Point(27, 125);
            this.lbLastCumulativeSaleFee.Name = "lbLastCumulativeSaleFee";
            this.lbLastCumulativeSaleFee.Size = new System.Drawing.Size(93, 19);
            this.lbLastCumulativeSaleFee.TabIndex = 5;
            this.lbLastCumulativeSaleFee.Text = "同期累计金额";
            // 
            // lbLastSaleFee
            // 
            this.lbLastSaleFee.AutoSize = true;
            this.lbLastSaleFee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbLastSaleFee.ForeColor = System.Drawing.SystemColors.Control;
            this.lbLastSaleFee.Location = new System.Drawing.Point(27, 100);
            this.lbLastSaleFee.Name = "lbLastSaleFee";
            this.lbLastSaleFee.Size = new System.Drawing.Size(65, 19);
            this.lbLastSaleFee.TabIndex = 4;
            this.lbLastSaleFee.Text = "同期金额";
            // 
            // lbThisCumulativeSaleFee
            // 
            this.lbThisCumulativeSaleFee.AutoSize = true;
            this.lbThisCumulativeSaleFee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbThisCumulativeSaleFee.ForeColor = System.Drawing.SystemColors.Control;
            this.lbThisCumulativeSaleFee.Location = new System.Drawing.Point(27, 64);
            this.lbThisCumulativeSaleFee.Name = "lbThisCumulativeSaleFee";
            this.lbThisCumulativeSaleFee.Size = new System.Drawing.Size(93, 19);
            this.lbThisCumulativeSaleFee.TabIndex = 3;
            this.lbThisCumulativeSaleFee.Text = "本年累计金额";
            // 
            // lbThisSaleFee
            // 
            this.lbThisSaleFee.AutoSize = true;
            this.lbThisSaleFee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbThisSaleFee.ForeColor = System.Drawing.SystemColors.Control;
            this.lbThisSaleFee.Location = new System.Drawing.Point(27, 39);
            this.lbThisSaleFee.Name = "lbThisSaleFee";
            this.lbThisSaleFee.Size = new System.Drawing.Size(65, 19);
            this.lbThisSaleFee.TabIndex = 2;
            this.lbThisSaleFee.Text = "本期金额";
            // 
            // lbLineSale
            // 
            this.lbLineSale.BackColor = System.Drawing.Color.White;
            this.lbLineSale.Location = new System.Drawing.Point(35, 32);
            this.lbLineSale.Name = "lbLineSale";
            this.lbLineSale.Size = new System.Drawing.Size(200, 1);
            this.lbLineSale.TabIndex = 1;
            // 
            // lbSaleTitle
            // 
            this.lbSaleTitle.AutoSize = true;
            this.lbSaleTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSaleTitle.ForeColor = System.Drawing.SystemColors.Control;
            this.lbSaleTitle.Location = new System.Drawing.Point(105, 8);
            this.lbSaleTitle.Name = "lbSaleTitle";
            this.lbSaleTitle.Size = new System.Drawing.Size(74, 22);
            this.lbSaleTitle.TabIndex = 0;
            this.lbSaleTitle.Text = "销售费用";
            // 
            // plAllFee
            // 
            this.plAllFee.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(53)))), ((int)(((byte)(49)))));
            this.plAllFee.Controls.Add(this.lbAllFeeRate);
            this.plAllFee.Controls.Add(this.lbLastCumulativeAllFee);
            this.plAllFee.Controls.Add(this.lbLastAllFee);
            this.plAllFee.Controls.Add(this.lbThisCumulativeAllFee);
            this.plAllFee.Controls.Add(this.lbThisAllFee);
            this.plAllFee.Controls.Add(this.lbLineAll);
            this.plAllFee.Controls.Add(this.lbAllTitle);
            this.plAllFee.Location = new System.Drawing.Point(12, 55);
            this.plAllFee.Name = "plAllFee";
            this.plAllFee.Size = new System.Drawing.Size(265, 195);
            this.plAllFee.TabIndex = 31;
            // 
            // lbAllFeeRate
            // 
            this.lbAllFeeRate.AutoSize = true;
            this.lbAllFeeRate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAllFeeRate.ForeColor = System.Drawing.SystemColors.Control;
            this.lbAllFeeRate.Location = new System.Drawing.Point(27, 161);
            this.lbAllFeeRate.Name = "lbAllFeeRate";
            this.lbAllFeeRate.Size = new System.Drawing.Size(65, 19);
            this.lbAllFeeRate.TabIndex = 6;
            this.lbAllFeeRate.Text = "同比增长";
            // 
            // lbLastCumulativeAllFee
            // 
            this.lbLastCumulativeAllFee.AutoSize = true;
            this.lbLastCumulativeAllFee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbLastCumulativeAllFee.ForeColor = System.Drawing.SystemColors.Control;
            this.lbLastCumulativeAllFee.Location = new System.Drawing.Point(27, 125);
            this.lbLastCumulativeAllFee.Name = "lbLastCumulativeAllFee";
            this.lbLastCumulativeAllFee.Size = new System.Drawing.Size(93, 19);
            this.lbLastCumulativeAllFee.TabIndex = 5;
            this.lbLastCumulativeAllFee.Text = "同期累计金额";
            // 
            // lbLastAllFee
            // 
            this.lbLastAllFee.AutoSize = true;
            this.lbLastAllFee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbLastAllFee.ForeColor = System.Drawing.SystemColors.Control;
            this.lbLastAllFee.Location = new System.Drawing.Point(27, 100);
            this.lbLastAllFee.Name = "lbLastAllFee";
            this.lbLastAllFee.Size = new System.Drawing.Size(65, 19);
            this.lbLastAllFee.TabIndex = 4;
            this.lbLastAllFee.Text = "同期金额";
            // 
            // lbThisCumulativeAllFee
            // 
            this.lbThisCumulativeAllFee.AutoSize = true;
            this.lbThisCumulativeAllFee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbThisCumulativeAllFee.ForeColor = System.Drawing.SystemColors.Control;
            this.lbThisCumulativeAllFee.Location = new System.Drawing.Point(27, 64);
            this.lbThisCumulativeAllFee.Name = "lbThisCumulativeAllFee";
            this.lbThisCumulativeAllFee.Size = new System.Drawing.Size(93, 19);
            this.lbThisCumulativeAllFee.TabIndex = 3;
            this.lbThisCumulativeAllFee.Text = "本年累计金额";
            // 
            // lbThisAllFee
            // 
            this.lbThisAllFee.AutoSize = true;
            this.lbThisAllFee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbThisAllFee.ForeColor = System.Drawing.SystemColors.Control;
            this.lbThisAllFee.Location = new System.Drawing.Point(27, 39);
            this.lbThisAllFee.Name = "lbThisAllFee";
            this.lbThisAllFee.Size = new System.Drawing.Size(65, 19);
            this.lbThisAllFee.TabIndex = 2;
            this.lbThisAllFee.Text = "本期金额";
            // 
            // lbLineAll
            // 
            this.lbLineAll.BackColor = System.Drawing.Color.White;
            this.lbLineAll.Location = new System.Drawing.Point(33, 32);
            this.lbLineAll.Name = "lbLineAll";
            this.lbLineAll.Size = new System.Drawing.Size(200, 1);
            this.lbLineAll.TabIndex = 1;
            // 
            // lbAllTitle
            // 
            this.lbAllTitle.AutoSize = true;
            this.lbAllTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAllTitle.ForeColor = System.Drawing.SystemColors.Control;
            this.lbAllTitle.Location = new System.Drawing.Point(103, 8);
            this.lbAllTitle.Name = "lbAllTitle";
            this.lbAllTitle.Size = new System.Drawing.Size(58, 22);
            this.lbAllTitle.TabIndex = 0;
            this.lbAllTitle.Text = "总费用";
            // 
            // plManageFee
            // 
            this.plManageFee.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(160)))), ((int)(((byte)(168)))));
            this.plManageFee.Controls.Add(this.lbManageFeeRate);
            this.plManageFee.Controls.Add(this.lbLastCumulativeManageFee);
            this.plManageFee.Controls.Add(this.lbLastManageFee);
            this.plManageFee.Controls.Add(this.lbThisCumulativeManageFee);
            this.plManageFee.Controls.Add(this.lbThisManageFee);
            this.plManageFee.Controls.Add(this.lbLineManage);
            this.plManageFee.Controls.Add(this.lbManageTitle);
            this.plManageFee.Location = new System.Drawing.Point(586, 55);
            this.plManageFee.Name = "plManageFee";
            this.plManageFee.Size = new System.Drawing.Size(265, 195);
            this.plManageFee.TabIndex = 32;
            // 
            // lbManageFeeRate
            // 
            this.lbManageFeeRate.AutoSize = true;
            this.lbManageFeeRate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbManageFeeRate.ForeColor = System.Drawing.SystemColors.Control;
            this.lbManageFeeRate.Location = new System.Drawing.Point(27, 161);
            this.lbManageFeeRate.Name = "lbManageFeeRate";
            this.lbManageFeeRate.Size = new System.Drawing.Size(65, 19);
            this.lbManageFeeRate.TabIndex = 6;
            this.lbManageFeeRate.Text = "同比增长";
            // 
            // lbLastCumulativeManageFee
            // 
            this.lbLastCumulativeManageFee.AutoSize = true;
            this.lbLastCumulativeManageFee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbLastCumulativeManageFee.ForeColor = System.Drawing.SystemColors.Control;
            this.lbLastCumulativeManageFee.Location = new System.Drawing.Point(27, 125);
            this.lbLastCumulativeManageFee.Name = "lbLastCumulativeManageFee";
            this.lbLastCumulativeManageFee.Size = new System.Drawing.Size(93, 19);
            this.lbLastCumulativeManageFee.TabIndex = 5;
            this.lbLastCumulativeManageFee.Text = "同期累计金额";
            // 
            // lbLastManageFee
            // 
            this.lbLastManageFee.AutoSize = true;
            this.lbLastManageFee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbLastManageFee.ForeColor = System.Drawing.SystemColors.Control;
            this.lbLastManageFee.Location = new System.Drawing.Point(27, 100);
            this.lbLastManageFee.Name = "lbLastManageFee";
            this.lbLastManageFee.Size = new System.Drawing.Size(65, 19);
            this.lbLastManageFee.TabIndex = 4;
            this.lbLastManageFee.Text = "同期金额";
            // 
            // lbThisCumulativeManageFee
            // 
            this.lbThisCumulativeManageFee.AutoSize = true;
            this.lbThisCumulativeManageFee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbThisCumulativeManageFee.ForeColor = System.Drawing.SystemColors.Control;
            this.lbThisCumulativeManageFee.Location = new System.Drawing.Point(27, 64);
            this.lbThisCumulativeManageFee.Name = "lbThisCumulativeManageFee";
            this.lbThisCumulativeManageFee.Size = new System.Drawing.Size(93, 19);
            this.lbThisCumulativeManageFee.TabIndex = 3;
            this.lbThisCumulativeManageFee.Text = "本年累计金额";
            // 
            // lbThisManageFee
            // 
            this.lbThisManageFee.AutoSize = true;
            this.lbThisManageFee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbThisManageFee.ForeColor = System.Drawing.SystemColors.Control;
            this.lbThisManageFee.Location = new System.Drawing.Point(27, 39);
            this.lbThisManageFee.Name = "lbThisManageFee";
            this.lbThisManageFee.Size = new System.Drawing.Size(65, 19);
            this.lbThisManageFee.TabIndex = 2;
            this.lbThisManageFee.Text = "本期金额";
            // 
            // lbLineManage
            // 
            this.lbLineManage.BackColor = System.Drawing.Color.White;
            this.lbLineManage.Location = new System.Drawing.Point(36, 32);
            this.lbLineManage.Name = "lbLineManage";
            this.lbLineManage.Size = new System.Drawing.Size(200, 1);
            this.lbLineManage.TabIndex = 1;
            // 
            // lbManageTitle
            // 
            this.lbManageTitle.AutoSize = true;
            this.lbManageTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbManageTitle.ForeColor = System.Drawing.SystemColors.Control;
            this.lbManageTitle.Location = new System.Drawing.Point(106, 8);
            this.lbManageTitle.Name = "lbManageTitle";
            this.lbManageTitle.Size = new System.Drawing.Size(74, 22);
            this.lbManageTitle.TabIndex = 0;
            this.lbManageTitle.Text = "管理费用";
            // 
            // plFinanceFee
            // 
            this.plFinanceFee.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(151)))), ((int)(((byte)(219)))));
            this.plFinanceFee.Controls.Add(this.lbFinanceFeeRate);
            this.plFinanceFee.Controls.Add(this.lbLastCumulativeFinanceFee);
            this.plFinanceFee.Controls.Add(this.lbLastFinanceFee);
            this.plFinanceFee.Controls.Add(this.lbThisCumulativeFinanceFee);
            this.plFinanceFee.Controls.Add(this.lbThisFinanceFee);
            this.plFinanceFee.Controls.Add(this.lbLineFinance);
            this.plFinanceFee.Controls.Add(this.lbFinanceTitle);
            this.plFinanceFee.Location = new System.Drawing.Point(873, 55);
            this.plFinanceFee.Name = "plFinanceFee";
            this.plFinanceFee.Size = new System.Drawing.Size(265, 195);
            this.plFinanceFee.TabIndex = 33;
            // 
            // lbFinanceFeeRate
            // 
            this.lbFinanceFeeRate.AutoSize = true;
            this.lbFinanceFeeRate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFinanceFeeRate.ForeColor = System.Drawing.SystemColors.Control;
            this.lbFinanceFeeRate.Location = new System.Drawing.Point(27, 161);
            this.lbFinanceFeeRate.Name = "lbFinanceFeeRate";
            this.lbFinanceFeeRate.Size = new System.Drawing.Size(65, 19);
            this.lbFinanceFeeRate.TabIndex = 6;
            this.lbFinanceFeeRate.Text = "同比增长";
            // 
            // lbLastCumulativeFinanceFee
            // 
            this.lbLastCumulativeFinanceFee.AutoSize = true;
            this.lbLastCumulativeFinanceFee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbLastCumulativeFinanceFee.ForeColor = System.Drawing.SystemColors.Control;
            this.lbLastCumulativeFinanceFee.Location = new System.Drawing.Point(27, 125);
            this.lbLastCumulativeFinanceFee.Name = "lbLastCumulativeFinanceFee";
            this.lbLastCumulativeFinanceFee.Size = new System.Drawing.Size(93, 19);
            this.lbLastCumulativeFinanceFee.TabIndex = 5;
            this.lbLastCumulativeFinanceFee.Text = "同期累计金额";
            // 
            // lbLastFinanceFee
            // 
            this.lbLastFinanceFee.AutoSize = true;
            this.lbLastFinanceFee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbLastFinanceFee.ForeColor = System.Drawing.SystemColors.Control;
            this.lbLastFinanceFee.Location = new System.Drawing.Point(27, 100);
            this.lbLastFinanceFee.Name = "lbLastFinanceFee";
            this.lbLastFinanceFee.Size = new System.Drawing.Size(65, 19);
            this.lbLastFinanceFee.TabIndex = 4;
            this.lbLastFinanceFee.Text = "同期金额";
            // 
            // lbThisCumulativeFinanceFee
            // 
            this.lbThisCumulativeFinanceFee.AutoSize = true;
            this.lbThisCumulativeFinanceFee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbThisCumulativeFinanceFee.ForeColor = System.Drawing.SystemColors.Control;
            this.lbThisCumulativeFinanceFee.Location = new System.Drawing.Point(27, 64);
            this.lbThisCumulativeFinanceFee.Name = "lbThisCumulativeFinanceFee";
            this.lbThisCumulativeFinanceFee.Size = new System.Drawing.Size(93, 19);
            this.lbThisCumulativeFinanceFee.TabIndex = 3;
            this.lbThisCumulativeFinanceFee.Text = "本年累计金额";
            // 
            // lbThisFinanceFee
            // 
            this.lbThisFinanceFee.AutoSize = true;
            this.lbThisFinanceFee.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbThisFinanceFee.ForeColor = System.Drawing.SystemColors.Control;
            this.lbThisFinanceFee.Location = new System.Drawing.Point(27, 39);
            this.lbThisFinanceFee.Name = "lbThisFinanceFee";
            this.lbThisFinanceFee.Size = new System.Drawing.Size(65, 19);
            this.lbThisFinanceFee.TabIndex = 2;
            this.lbThisFinanceFee.Text = "本期金额";
            // 
            // lbLineFinance
            // 
            this.lbLineFinance.BackColor = System.Drawing.Color.White;
            this.lbLineFinance.Location = new System.Drawing.Point(36, 32);
            this.lbLineFinance.Name = "lbLineFinance";
            this.lbLineFinance.Size = new System.Drawing.Size(200, 1);
            this.lbLineFinance.TabIndex = 1;
            // 
            // lbFinanceTitle
            // 
            this.lbFinanceTitle.AutoSize = true;
            this.lbFinanceTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFinanceTitle.ForeColor = System.Drawing.SystemColors.Control;
            this.lbFinanceTitle.Location = new System.Drawing.Point(106, 8);
            this.lbFinanceTitle.Name = "lbFinanceTitle";
            this.lbFinanceTitle.Size = new System.Drawing.Size(74, 22);
            this.lbFinanceTitle.TabIndex = 0;
            this.lbFinanceTitle.Text = "财务费用";
            // 
            // chtDepartmentFee
            // 
            this.chtDepartmentFee.BackColor = System.Drawing.Color.Transparent;
            this.chtDepartmentFee.Location = new System.Drawing.Point(9, 256);
            this.chtDepartmentFee.Name = "chtDepartmentFee";
            this.chtDepartmentFee.Size = new System.Drawing.Size(570, 242);
            this.chtDepartmentFee.TabIndex = 37;
            this.chtDepartmentFee.Text = "chart1";
            this.chtDepartmentFee.DoubleClick += new System.EventHandler(this.chtDepartmentFee_DoubleClick);
            // 
            // chtItemsFee
            // 
            this.chtItemsFee.BackColor = System.Drawing.Color.Transparent;
            this.chtItemsFee.Location = new System.Drawing.Point(591, 256);
            this.chtItemsFee.Name = "chtItemsFee";
            this.chtItemsFee.Size = new System.Drawing.Size(570, 242);
            this.chtItemsFee.TabIndex = 38;
            this.chtItemsFee.Text = "chart1";
            this.chtItemsFee.DoubleClick += new System.EventHandler(this.chtItemsFee_DoubleClick);
            // 
            // chtPeriodFeeAnalysis
            // 
            this.chtPeriodFeeAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.chtPeriodFeeAnalysis.Location = new System.Drawing.Point(9, 528);
            this.chtPeriodFeeAnalysis.Name = "chtPeriodFeeAnalysis";
            this.chtPeriodFeeAnalysis.Size = new System.Drawing.Size(570, 282);
            this.chtPeriodFeeAnalysis.TabIndex = 39;
            this.chtPeriodFeeAnalysis.Text = "chart1";
            this.chtPeriodFeeAnalysis.DoubleClick += new System.EventHandler(this.chtPeriodFeeAnalysis_DoubleClick);
            // 
            // chtCodeFeeAnalysis
            // 
            this.chtCodeFeeAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.chtCodeFeeAnalysis.Location = new System.Drawing.Point(591, 528);
            this.chtCodeFeeAnalysis.Name = "chtCodeFeeAnalysis";
            this.chtCodeFeeAnalysis.Size = new System.Drawing.Size(570, 282);
            this.chtCodeFeeAnalysis.TabIndex = 41;
            this.chtCodeFeeAnalysis.Text = "chart2";
            this.chtCodeFeeAnalysis.DoubleClick += new System.EventHandler(this.chtCodeFeeAnalysis_DoubleClick);
            // 
            // plPeriodFee
            // 
            this.plPeriodFee.Controls.Add(this.panel3);
            this.plPeriodFee.Location = new System.Drawing.Point(26, 494);
            this.plPeriodFee.Name = "plPeriodFee";
            this.plPeriodFee.Size = new System.Drawing.Size(318, 37);
            this.plPeriodFee.TabIndex = 42;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
            this.panel3.Controls.Add(this.rdbPeriodFinanceFee);
            this.panel3.Controls.Add(this.rdbPeriodManageFee);
            this.panel3.Controls.Add(this.rdbPeriodSaleFee);
            this.panel3.Location = new System.Drawing.Point(14, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(285, 30);
            this.panel3.TabIndex = 41;
            // 
            // rdbPeriodFinanceFee
            // 
            this.rdbPeriodFinanceFee.AutoSize = true;
            this.rdbPeriodFinanceFee.Location = new System.Drawing.Point(204, 7);
            this.rdbPeriodFinanceFee.Name = "rdbPeriodFinanceFee";
            this.rdbPeriodFinanceFee.Size = new System.Drawing.Size(71, 16);
            this.rdbPeriodFinanceFee.TabIndex = 2;
            this.rdbPeriodFinanceFee.TabStop = true;
            this.rdbPeriodFinanceFee.Text = "财务费用";
            this.rdbPeriodFinanceFee.UseVisualStyleBackColor = true;
            this.rdbPeriodFinanceFee.CheckedChanged += new System.EventHandler(this.rdbPeriodFinanceFee_CheckedChanged);
            // 
            // rdbPeriodManageFee
            // 
            this.rdbPeriodManageFee.AutoSize = true;
            this.rdbPeriodManageFee.Location = new System.Drawing.Point(107, 7);
            this.rdbPeriodManageFee.Name = "rdbPeriodManageFee";
            this.rdbPeriodManageFee.Size = new System.Drawing.Size(71, 16);
            this.rdbPeriodManageFee.TabIndex = 1;
            this.rdbPeriodManageFee.TabStop = true;
            this.rdbPeriodManageFee.Text = "管理费用";
            this.rdbPeriodManageFee.UseVisualStyleBackColor = true;
            this.rdbPeriodManageFee.CheckedChanged += new System.EventHandler(this.rdbPeriodManageFee_CheckedChanged);
            // 
            // rdbPeriodSaleFee
            // 
            this.rdbPeriodSaleFee.AutoSize = true;
            this.rdbPeriodSaleFee.Location = new System.Drawing.Point(10, 7);
            this.rdbPeriodSaleFee.Name = "rdbPeriodSaleFee";
            this.rdbPeriodSaleFee.Size = new System.Drawing.Size(71, 16);
            this.rdbPeriodSaleFee.TabIndex = 0;
            this.rdbPeriodSaleFee.TabStop = true;
            this.rdbPeriodSaleFee.Text = "销售费用";
            this.rdbPeriodSaleFee.UseVisualStyleBackColor = true;
            this.rdbPeriodSaleFee.CheckedChanged += new System.EventHandler(this.rdbPeriodSaleFee_CheckedChanged);
            // 
            // plCodeFee
            // 
            this.plCodeFee.Controls.Add(this.sPanel1);
            this.plCodeFee.Location = new System.Drawing.Point(586, 494);
            this.plCodeFee.Name = "plCodeFee";
            this.plCodeFee.Size = new System.Drawing.Size(317, 37);
            this.plCodeFee.TabIndex = 43;
            // 
            // sPanel1
            // 
            this.sPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
            this.sPanel1.Controls.Add(this.rdbCodeFinanceFee);
            this.sPanel1.Controls.Add(this.rdbCodeManageFee);
            this.sPanel1.Controls.Add(this.rdbCodeSaleFee);
            this.sPanel1.Location = new System.Drawing.Point(14, 3);
            this.sPanel1.Name = "sPanel1";
            this.sPanel1.Size = new System.Drawing.Size(287, 30);
            this.sPanel1.TabIndex = 41;
            // 
            // rdbCodeFinanceFee
            // 
            this.rdbCodeFinanceFee.AutoSize = true;
            this.rdbCodeFinanceFee.Location = new System.Drawing.Point(204, 7);
            this.rdbCodeFinanceFee.Name = "rdbCodeFinanceFee";
            this.rdbCodeFinanceFee.Size = new System.Drawing.Size(71, 16);
            this.rdbCodeFinanceFee.TabIndex = 2;
            this.rdbCodeFinanceFee.TabStop = true;
            this.rdbCodeFinanceFee.Text = "财务费用";
            this.rdbCodeFinanceFee.UseVisualStyleBackColor = true;
            this.rdbCodeFinanceFee.CheckedChanged += new System.EventHandler(this.rdbCodeFinanceFee_CheckedChanged);
            // 
            // rdbCodeManageFee
            // 
            this.rdbCodeManageFee.AutoSize = true;
            this.rdbCodeManageFee.Location = new System.Drawing.Point(107, 7);
            this.rdbCodeManageFee.Name = "rdbCodeManageFee";
            this.rdbCodeManageFee.Size = new System.Drawing.Size(71, 16);
            this.rdbCodeManageFee.TabIndex = 1;
            this.rdbCodeManageFee.TabStop = true;
            this.rdbCodeManageFee.Text = "管理费用";
            this.rdbCodeManageFee.UseVisualStyleBackColor = true;
            this.rdbCodeManageFee.CheckedChanged += new System.EventHandler(this.rdbCodeManageFee_CheckedChanged);
            // 
            // rdbCodeSaleFee
            // 
            this.rdbCodeSaleFee.AutoSize = true;
            this.rdbCodeSaleFee.Location = new System.Drawing.Point(10, 7);
            this.rdbCodeSaleFee.Name = "rdbCodeSaleFee";
            this.rdbCodeSaleFee.Size = new System.Drawing.Size(71, 16);
            this.rdbCodeSaleFee.TabIndex = 0;
            this.rdbCodeSaleFee.TabStop = true;
            this.rdbCodeSaleFee.Text = "销售费用";
            this.rdbCodeSaleFee.UseVisualStyleBackColor = true;
            this.rdbCodeSaleFee.CheckedChanged += new System.EventHandler(this.rdbCodeSaleFee_CheckedChanged);
            // 
            // plLine2
            // 
            this.plLine2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine2.Location = new System.Drawing.Point(9, 256);
            this.plLine2.Name = "plLine2";
            this.plLine2.Size = new System.Drawing.Size(1140, 3);
            this.plLine2.TabIndex = 44;
            // 
            // plLine3
            // 
            this.plLine3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine3.Location = new System.Drawing.Point(15, 410);
            this.plLine3.Name = "plLine3";
            this.plLine3.Size = new System.Drawing.Size(1140, 3);
            this.plLine3.TabIndex = 45;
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
            this.btnUpdateSql.Location = new System.Drawing.Point(95, 7);
            this.btnUpdateSql.Name = "btnUpdateSql";
            this.btnUpdateSql.Size = new System.Drawing.Size(78, 30);
            this.btnUpdateSql.TabIndex = 46;
            this.btnUpdateSql.Visible = false;
            this.btnUpdateSql.Click += new System.EventHandler(this.btnUpdateSql_Click);
            // 
            // lbDefault
            // 
            this.lbDefault.AutoSize = true;
            this.lbDefault.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDefault.ForeColor = System.Drawing.Color.DarkRed;
            this.lbDefault.Location = new System.Drawing.Point(91, 16);
            this.lbDefault.Name = "lbDefault";
            this.lbDefault.Size = new System.Drawing.Size(101, 12);
            this.lbDefault.TabIndex = 52;
            this.lbDefault.Text = "(默认最大结账月)";
            // 
            // lbPrompt
            // 
            this.lbPrompt.AutoSize = true;
            this.lbPrompt.BackColor = System.Drawing.Color.Transparent;
            this.lbPrompt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPrompt.ForeColor = System.Drawing.Color.Red;
            this.lbPrompt.Location = new System.Drawing.Point(937, 11);
            this.lbPrompt.Name = "lbPrompt";
            this.lbPrompt.Size = new System.Drawing.Size(56, 17);
            this.lbPrompt.TabIndex = 53;
            this.lbPrompt.Text = "双击返回";
            // 
            // btnNoData4
            // 
            this.btnNoData4.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData4.Caption = "无数据";
            this.btnNoData4.ForeColor = System.Drawing.Color.Red;
            this.btnNoData4.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData4.Location = new System.Drawing.Point(733, 291);
            this.btnNoData4.Margin = new System.Windows.Forms.Padding(2);
            this.btnNoData4.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.Name = "btnNoData4";
            this.btnNoData4.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.Size = new System.Drawing.Size(133, 122);
            this.btnNoData4.TabIndex = 73;
            // 
            // btnNoData3
            // 
            this.btnNoData3.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData3.Caption = "无数据";
            this.btnNoData3.ForeColor = System.Drawing.Color.Red;
            this.btnNoData3.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData3.Location = new System.Drawing.Point(577, 291);
            this.btnNoData3.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.Name = "btnNoData3";
            this.btnNoData3.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.Size = new System.Drawing.Size(133, 122);
            this.btnNoData3.TabIndex = 72;
            // 
            // btnNoData2
            // 
            this.btnNoData2.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData2.Caption = "无数据";
            this.btnNoData2.ForeColor = System.Drawing.Color.Red;
            this.btnNoData2.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData2.Location = new System.Drawing.Point(429, 291);
            this.btnNoData2.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.Name = "btnNoData2";
            this.btnNoData2.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.Size = new System.Drawing.Size(133, 122);
            this.btnNoData2.TabIndex = 71;
            // 
            // btnNoData1
            // 
            this.btnNoData1.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData1.Caption = "无数据";
            this.btnNoData1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNoData1.ForeColor = System.Drawing.Color.Red;
            this.btnNoData1.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData1.Location = new System.Drawing.Point(277, 291);
            this.btnNoData1.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.Name = "btnNoData1";
            this.btnNoData1.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.Size = new System.Drawing.Size(133, 122);
            this.btnNoData1.TabIndex = 70;
            // 
            // btnExportPic
            // 
            this.btnExportPic.Location = new System.Drawing.Point(9, 17);
            this.btnExportPic.Name = "btnExportPic";
            this.btnExportPic.Size = new System.Drawing.Size(74, 23);
            this.btnExportPic.TabIndex = 80;
            this.btnExportPic.Text = "导出图片";
            this.btnExportPic.UseVisualStyleBackColor = true;
            this.btnExportPic.Click += new System.EventHandler(this.btnExportPic_Click);
            // 
            // FrmCwFeeQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1557, 732);
            this.Controls.Add(this.btnExportPic);
            this.Controls.Add(this.btnNoData4);
            this.Controls.Add(this.btnNoData3);
            this.Controls.Add(this.btnNoData2);
            this.Controls.Add(this.btnNoData1);
            this.Controls.Add(this.lbPrompt);
            this.Controls.Add(this.PlUserSet);
            this.Controls.Add(this.lbDefault);
            this.Controls.Add(this.btnUpdateSql);
            this.Controls.Add(this.plLine3);
            this.Controls.Add(this.plLine2);
            this.Controls.Add(this.plCodeFee);
            this.Controls.Add(this.plPeriodFee);
            this.Controls.Add(this.chtCodeFeeAnalysis);
            this.Controls.Add(this.chtPeriodFeeAnalysis);
            this.Controls.Add(this.chtItemsFee);
            this.Controls.Add(this.chtDepartmentFee);
            this.Controls.Add(this.plFinanceFee);
            this.Controls.Add(this.plManageFee);
            this.Controls.Add(this.plAllFee);
            this.Controls.Add(this.plSaleFee);
            this.Controls.Add(this.plLine1);
            this.Controls.Add(this.panelSelect);
            this.Controls.Add(this.HRReturn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmCwFeeQuery";
            this.Text = "FrmCwFee";
            this.Load += new System.EventHandler(this.FrmCwFeeQuery_Load);
            this.panelSelect.ResumeLayout(false);
            this.panelSelect.PerformLayout();
            this.PlUserSet.ResumeLayout(false);
            this.PlUserSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp1)).EndInit();
            this.plSaleFee.ResumeLayout(false);
            this.plSaleFee.PerformLayout();
            this.plAllFee.ResumeLayout(false);
            this.plAllFee.PerformLayout();
            this.plManageFee.ResumeLayout(false);
            this.plManageFee.PerformLayout();
            this.plFinanceFee.ResumeLayout(false);
            this.plFinanceFee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtDepartmentFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtItemsFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtPeriodFeeAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtCodeFeeAnalysis)).EndInit();
            this.plPeriodFee.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.plCodeFee.ResumeLayout(false);
            this.sPanel1.ResumeLayout(false);
            this.sPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelSelect;
        private System.Windows.Forms.Button btnUserSet;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.ComboBox cbbMonths;
        private SkinTools.sLabel lbYear;
        private SkinTools.Controls.sButtonPic HRReturn;
        private System.Windows.Forms.Panel plLine1;
        private SkinTools.sLabel sLabel1;
        private SkinTools.sPanel PlUserSet;
        private System.Windows.Forms.CheckedListBox clbAllCode;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckedListBox clbSelFinanceCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckedListBox clbSelManageCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button BtnFilter;
        private System.Windows.Forms.TextBox tbFilterContent;
        private System.Windows.Forms.CheckBox ckboxAll;
        private System.Windows.Forms.CheckedListBox clbSelSaleCode;
        private System.Windows.Forms.Button btnAddFinanceCode;
        private System.Windows.Forms.Button btnAddManageCode;
        private System.Windows.Forms.Button btnAddSaleCode;
        private System.Windows.Forms.Button btnRemoveFinanceCode;
        private System.Windows.Forms.Button btnRemoveManageCode;
        private System.Windows.Forms.Button btnRemoveSaleCode;
        private System.Windows.Forms.Panel plSaleFee;
        private System.Windows.Forms.Label lbSaleFeeRate;
        private System.Windows.Forms.Label lbLastCumulativeSaleFee;
        private System.Windows.Forms.Label lbLastSaleFee;
        private System.Windows.Forms.Label lbThisCumulativeSaleFee;
        private System.Windows.Forms.Label lbThisSaleFee;
        private System.Windows.Forms.Label lbLineSale;
        private System.Windows.Forms.Label lbSaleTitle;
        private System.Windows.Forms.Panel plAllFee;
        private System.Windows.Forms.Label lbAllFeeRate;
        private System.Windows.Forms.Label lbLastCumulativeAllFee;
        private System.Windows.Forms.Label lbLastAllFee;
        private System.Windows.Forms.Label lbThisCumulativeAllFee;
        private System.Windows.Forms.Label lbThisAllFee;
        private System.Windows.Forms.Label lbLineAll;
        private System.Windows.Forms.Label lbAllTitle;
        private System.Windows.Forms.Panel plManageFee;
        private System.Windows.Forms.Label lbManageFeeRate;
        private System.Windows.Forms.Label lbLastCumulativeManageFee;
        private System.Windows.Forms.Label lbLastManageFee;
        private System.Windows.Forms.Label lbThisCumulativeManageFee;
        private System.Windows.Forms.Label lbThisManageFee;
        private System.Windows.Forms.Label lbLineManage;
        private System.Windows.Forms.Label lbManageTitle;
        private System.Windows.Forms.Panel plFinanceFee;
        private System.Windows.Forms.Label lbFinanceFeeRate;
        private System.Windows.Forms.Label lbLastCumulativeFinanceFee;
        private System.Windows.Forms.Label lbLastFinanceFee;
        private System.Windows.Forms.Label lbThisCumulativeFinanceFee;
        private System.Windows.Forms.Label lbThisFinanceFee;
        private System.Windows.Forms.Label lbLineFinance;
        private System.Windows.Forms.Label lbFinanceTitle;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtDepartmentFee;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtItemsFee;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtPeriodFeeAnalysis;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtCodeFeeAnalysis;
        private System.Windows.Forms.Panel plPeriodFee;
        private SkinTools.sPanel panel3;
        private System.Windows.Forms.RadioButton rdbPeriodFinanceFee;
        private System.Windows.Forms.RadioButton rdbPeriodManageFee;
        private System.Windows.Forms.RadioButton rdbPeriodSaleFee;
        private System.Windows.Forms.Panel plCodeFee;
        private SkinTools.sPanel sPanel1;
        private System.Windows.Forms.RadioButton rdbCodeFinanceFee;
        private System.Windows.Forms.RadioButton rdbCodeManageFee;
        private System.Windows.Forms.RadioButton rdbCodeSaleFee;
        private System.Windows.Forms.Panel plLine2;
        private System.Windows.Forms.Panel plLine3;
        private SkinTools.sButton btnUpdateSql;
        private System.Windows.Forms.Label lbDefault;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.CheckBox ckboxAll3;
        private System.Windows.Forms.CheckBox ckboxAll2;
        private System.Windows.Forms.CheckBox ckboxAll1;
        private SkinTools.sLabel lbPrompt;
        private SkinTools.Controls.sButtonPicA btnNoData4;
        private SkinTools.Controls.sButtonPicA btnNoData3;
        private SkinTools.Controls.sButtonPicA btnNoData2;
        private SkinTools.Controls.sButtonPicA btnNoData1;
        private System.Windows.Forms.Button btnExportPic;
        private System.Windows.Forms.PictureBox pbhelp3;
        private System.Windows.Forms.PictureBox pbhelp2;
        private SkinTools.sLabel lbHelpsc;
        private System.Windows.Forms.PictureBox pbhelp1;
    }
}
