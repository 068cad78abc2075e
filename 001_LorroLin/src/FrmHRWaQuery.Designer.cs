namespace LorroLin
{
    partial class FrmHRWaQuery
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHRWaQuery));
            this.panelSelect = new System.Windows.Forms.Panel();
            this.btnUserSet = new System.Windows.Forms.Button();
            this.cbbEndDate = new System.Windows.Forms.ComboBox();
            this.cbbStartDate = new System.Windows.Forms.ComboBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.rdbUserdef = new System.Windows.Forms.RadioButton();
            this.cbbMonths = new System.Windows.Forms.ComboBox();
            this.cbbSeasons = new System.Windows.Forms.ComboBox();
            this.rdbMonth = new System.Windows.Forms.RadioButton();
            this.rdbSeason = new System.Windows.Forms.RadioButton();
            this.lbYear = new SkinTools.sLabel();
            this.plOne = new System.Windows.Forms.Panel();
            this.lpSalarySumGrate = new SkinTools.Controls.sLabelPic();
            this.lpSalarySum = new SkinTools.Controls.sLabelPic();
            this.lpTaxSum = new SkinTools.Controls.sLabelPic();
            this.lpAvgSalary = new SkinTools.Controls.sLabelPic();
            this.lpFundSum = new SkinTools.Controls.sLabelPic();
            this.lpAgeSalaryGrate = new SkinTools.Controls.sLabelPic();
            this.chatstaffnumGet = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chatcompanyPay = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.HRReturn = new SkinTools.Controls.sButtonPic();
            this.plLine2 = new System.Windows.Forms.Panel();
            this.plLine1 = new System.Windows.Forms.Panel();
            this.chatInsuranceSum = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chatAvgSalary = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbbMayPaySum = new System.Windows.Forms.ComboBox();
            this.cbbRealPaySum = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.PlUserSet = new SkinTools.sPanel(this.components);
            this.cbbInsuranceSum = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ckboxAll = new System.Windows.Forms.CheckBox();
            this.lbAccounts = new System.Windows.Forms.CheckedListBox();
            this.btnUpdateSql = new SkinTools.sButton();
            this.lbDefault = new System.Windows.Forms.Label();
            this.lbPrompt = new SkinTools.sLabel();
            this.btnNoData4 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData3 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData2 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData1 = new SkinTools.Controls.sButtonPicA();
            this.btnExportPic = new System.Windows.Forms.Button();
            this.panelSelect.SuspendLayout();
            this.plOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chatstaffnumGet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatcompanyPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatInsuranceSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatAvgSalary)).BeginInit();
            this.PlUserSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSelect
            // 
            this.panelSelect.Controls.Add(this.btnUserSet);
            this.panelSelect.Controls.Add(this.cbbEndDate);
            this.panelSelect.Controls.Add(this.cbbStartDate);
            this.panelSelect.Controls.Add(this.btnClear);
            this.panelSelect.Controls.Add(this.btnQuery);
            this.panelSelect.Controls.Add(this.label2);
            this.panelSelect.Controls.Add(this.rdbUserdef);
            this.panelSelect.Controls.Add(this.cbbMonths);
            this.panelSelect.Controls.Add(this.cbbSeasons);
            this.panelSelect.Controls.Add(this.rdbMonth);
            this.panelSelect.Controls.Add(this.rdbSeason);
            this.panelSelect.Controls.Add(this.lbYear);
            this.panelSelect.Location = new System.Drawing.Point(155, 5);
            this.panelSelect.Name = "panelSelect";
            this.panelSelect.Size = new System.Drawing.Size(1026, 35);
            this.panelSelect.TabIndex = 17;
            // 
            // btnUserSet
            // 
            this.btnUserSet.Location = new System.Drawing.Point(943, 1);
            this.btnUserSet.Name = "btnUserSet";
            this.btnUserSet.Size = new System.Drawing.Size(75, 32);
            this.btnUserSet.TabIndex = 16;
            this.btnUserSet.Text = "薪资设置";
            this.btnUserSet.UseVisualStyleBackColor = true;
            this.btnUserSet.Click += new System.EventHandler(this.btnUserSet_Click);
            // 
            // cbbEndDate
            // 
            this.cbbEndDate.FormattingEnabled = true;
            this.cbbEndDate.Location = new System.Drawing.Point(641, 7);
            this.cbbEndDate.Name = "cbbEndDate";
            this.cbbEndDate.Size = new System.Drawing.Size(86, 20);
            this.cbbEndDate.TabIndex = 14;
            // 
            // cbbStartDate
            // 
            this.cbbStartDate.FormattingEnabled = true;
            this.cbbStartDate.Location = new System.Drawing.Point(520, 7);
            this.cbbStartDate.Name = "cbbStartDate";
            this.cbbStartDate.Size = new System.Drawing.Size(86, 20);
            this.cbbStartDate.TabIndex = 13;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(852, 1);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 32);
            this.btnClear.TabIndex = 10;
            this.btnClear.Text = "重  选";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(761, 1);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 32);
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "查 询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(614, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "—";
            // 
            // rdbUserdef
            // 
            this.rdbUserdef.AutoSize = true;
            this.rdbUserdef.Location = new System.Drawing.Point(443, 9);
            this.rdbUserdef.Name = "rdbUserdef";
            this.rdbUserdef.Size = new System.Drawing.Size(71, 16);
            this.rdbUserdef.TabIndex = 5;
            this.rdbUserdef.TabStop = true;
            this.rdbUserdef.Text = "自选期间";
            this.rdbUserdef.UseVisualStyleBackColor = true;
            this.rdbUserdef.CheckedChanged += new System.EventHandler(this.rdbUserdef_CheckedChanged);
            // 
            // cbbMonths
            // 
            this.cbbMonths.FormattingEnabled = true;
            this.cbbMonths.Location = new System.Drawing.Point(346, 7);
            this.cbbMonths.Name = "cbbMonths";
            this.cbbMonths.Size = new System.Drawing.Size(75, 20);
            this.cbbMonths.TabIndex = 4;
            // 
            // cbbSeasons
            // 
            this.cbbSeasons.FormattingEnabled = true;
            this.cbbSeasons.Location = new System.Drawing.Point(161, 7);
            this.cbbSeasons.Name = "cbbSeasons";
            this.cbbSeasons.Size = new System.Drawing.Size(121, 20);
            this.cbbSeasons.TabIndex = 3;
            // 
            // rdbMonth
            // 
            this.rdbMonth.AutoSize = true;
            this.rdbMonth.Location = new System.Drawing.Point(293, 9);
            this.rdbMonth.Name = "rdbMonth";
            this.rdbMonth.Size = new System.Drawing.Size(47, 16);
            this.rdbMonth.TabIndex = 2;
            this.rdbMonth.TabStop = true;
            this.rdbMonth.Text = "月份";
            this.rdbMonth.UseVisualStyleBackColor = true;
            this.rdbMonth.CheckedChanged += new System.EventHandler(this.rdbMonth_CheckedChanged);
            // 
            // rdbSeason
            // 
            this.rdbSeason.AutoSize = true;
            this.rdbSeason.Location = new System.Drawing.Point(107, 9);
            this.rdbSeason.Name = "rdbSeason";
            this.rdbSeason.Size = new System.Drawing.Size(47, 16);
            this.rdbSeason.TabIndex = 1;
            this.rdbSeason.TabStop = true;
            this.rdbSeason.Text = "季度";
            this.rdbSeason.UseVisualStyleBackColor = true;
            this.rdbSeason.CheckedChanged += new System.EventHandler(this.rdbSeason_CheckedChanged);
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
            // plOne
            // 
            this.plOne.Controls.Add(this.lpSalarySumGrate);
            this.plOne.Controls.Add(this.lpSalarySum);
            this.plOne.Controls.Add(this.lpTaxSum);
            this.plOne.Controls.Add(this.lpAvgSalary);
            this.plOne.Controls.Add(this.lpFundSum);
            this.plOne.Controls.Add(this.lpAgeSalaryGrate);
            this.plOne.Location = new System.Drawing.Point(10, 52);
            this.plOne.Name = "plOne";
            this.plOne.Size = new System.Drawing.Size(1110, 80);
            this.plOne.TabIndex = 18;
            // 
            // lpSalarySumGrate
            // 
            this.lpSalarySumGrate.BackgroundImage = global::LorroLin.Properties.Resources.WaSalaryGrate;
            this.lpSalarySumGrate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpSalarySumGrate.Caption = "年工资增长率";
            this.lpSalarySumGrate.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.lpSalarySumGrate.Location = new System.Drawing.Point(190, 5);
            this.lpSalarySumGrate.Name = "lpSalarySumGrate";
            this.lpSalarySumGrate.NormalImage = global::LorroLin.Properties.Resources.WaSalaryGrate;
            this.lpSalarySumGrate.Size = new System.Drawing.Size(172, 71);
            this.lpSalarySumGrate.TabIndex = 5;
            this.lpSalarySumGrate.Value = "年工资增长率";
            // 
            // lpSalarySum
            // 
            this.lpSalarySum.BackgroundImage = global::LorroLin.Properties.Resources.WaSalarySum;
            this.lpSalarySum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpSalarySum.Caption = "工资总额";
            this.lpSalarySum.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.lpSalarySum.Location = new System.Drawing.Point(4, 5);
            this.lpSalarySum.Name = "lpSalarySum";
            this.lpSalarySum.NormalImage = global::LorroLin.Properties.Resources.WaSalarySum;
            this.lpSalarySum.Size = new System.Drawing.Size(172, 71);
            this.lpSalarySum.TabIndex = 0;
            this.lpSalarySum.Value = "工资总额";
            // 
            // lpTaxSum
            // 
            this.lpTaxSum.BackgroundImage = global::LorroLin.Properties.Resources.WafundGrate;
            this.lpTaxSum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpTaxSum.Caption = "个税总额";
            this.lpTaxSum.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.lpTaxSum.Location = new System.Drawing.Point(934, 5);
            this.lpTaxSum.Name = "lpTaxSum";
            this.lpTaxSum.NormalImage = global::LorroLin.Properties.Resources.WafundGrate;
            this.lpTaxSum.Size = new System.Drawing.Size(172, 71);
            this.lpTaxSum.TabIndex = 4;
            this.lpTaxSum.Value = "个税总额";
            // 
            // lpAvgSalary
            // 
            this.lpAvgSalary.BackgroundImage = global::LorroLin.Properties.Resources.waAgeSalary;
            this.lpAvgSalary.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpAvgSalary.Caption = "人均月薪";
            this.lpAvgSalary.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.lpAvgSalary.Location = new System.Drawing.Point(376, 5);
            this.lpAvgSalary.Name = "lpAvgSalary";
            this.lpAvgSalary.NormalImage = global::LorroLin.Properties.Resources.waAgeSalary;
            this.lpAvgSalary.Size = new System.Drawing.Size(172, 71);
            this.lpAvgSalary.TabIndex = 1;
            this.lpAvgSalary.Value = "人均月薪";
            // 
            // lpFundSum
            // 
            this.lpFundSum.BackgroundImage = global::LorroLin.Properties.Resources.WafundSum;
            this.lpFundSum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpFundSum.Caption = "五险一金总额";
            this.lpFundSum.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.lpFundSum.Location = new System.Drawing.Point(748, 5);
            this.lpFundSum.Name = "lpFundSum";
            this.lpFundSum.NormalImage = global::LorroLin.Properties.Resources.WafundSum;
            this.lpFundSum.Size = new System.Drawing.Size(172, 71);
            this.lpFundSum.TabIndex = 3;
            this.lpFundSum.Value = "五险一金总额";
            // 
            // lpAgeSalaryGrate
            // 
            this.lpAgeSalaryGrate.BackgroundImage = global::LorroLin.Properties.Resources.waAgeSalaryGrate;
            this.lpAgeSalaryGrate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpAgeSalaryGrate.Caption = "年人均工资增长率 ";
            this.lpAgeSalaryGrate.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.lpAgeSalaryGrate.Location = new System.Drawing.Point(562, 5);
            this.lpAgeSalaryGrate.Name = "lpAgeSalaryGrate";
            this.lpAgeSalaryGrate.NormalImage = global::LorroLin.Properties.Resources.waAgeSalaryGrate;
            this.lpAgeSalaryGrate.Size = new System.Drawing.Size(172, 71);
            this.lpAgeSalaryGrate.TabIndex = 2;
            this.lpAgeSalaryGrate.Value = "年人均工资增长率 ";
            // 
            // chatstaffnumGet
            // 
            this.chatstaffnumGet.BackColor = System.Drawing.Color.Transparent;
            this.chatstaffnumGet.Location = new System.Drawing.Point(31, 451);
            this.chatstaffnumGet.Name = "chatstaffnumGet";
            this.chatstaffnumGet.Size = new System.Drawing.Size(512, 307);
            this.chatstaffnumGet.TabIndex = 20;
            this.chatstaffnumGet.Text = "chart7";
            this.chatstaffnumGet.DoubleClick += new System.EventHandler(this.chatstaffnumGet_DoubleClick);
            // 
            // chatcompanyPay
            // 
            this.chatcompanyPay.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.chatcompanyPay.BackColor = System.Drawing.Color.Transparent;
            this.chatcompanyPay.Location = new System.Drawing.Point(31, 150);
            this.chatcompanyPay.Name = "chatcompanyPay";
            this.chatcompanyPay.Size = new System.Drawing.Size(512, 284);
            this.chatcompanyPay.TabIndex = 19;
            this.chatcompanyPay.Text = "chart5";
            this.chatcompanyPay.DoubleClick += new System.EventHandler(this.chatcompanyPay_DoubleClick);
            // 
            // HRReturn
            // 
            this.HRReturn.BackColor = System.Drawing.Color.Transparent;
            this.HRReturn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.BackgroundImage")));
            this.HRReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.HRReturn.Caption = "";
            this.HRReturn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HRReturn.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.HRReturn.Location = new System.Drawing.Point(29, 11);
            this.HRReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HRReturn.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseDownImage")));
            this.HRReturn.MouseMoveImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseMoveImage")));
            this.HRReturn.Name = "HRReturn";
            this.HRReturn.NormalImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.NormalImage")));
            this.HRReturn.Size = new System.Drawing.Size(37, 19);
            this.HRReturn.TabIndex = 16;
            this.HRReturn.Click += new System.EventHandler(this.HRReturn_Click);
            // 
            // plLine2
            // 
            this.plLine2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine2.Location = new System.Drawing.Point(10, 135);
            this.plLine2.Name = "plLine2";
            this.plLine2.Size = new System.Drawing.Size(1140, 3);
            this.plLine2.TabIndex = 24;
            // 
            // plLine1
            // 
            this.plLine1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine1.Location = new System.Drawing.Point(10, 46);
            this.plLine1.Name = "plLine1";
            this.plLine1.Size = new System.Drawing.Size(1140, 3);
            this.plLine1.TabIndex = 23;
            // 
            // chatInsuranceSum
            // 
            this.chatInsuranceSum.BackColor = System.Drawing.Color.Transparent;
            this.chatInsuranceSum.Location = new System.Drawing.Point(599, 451);
            this.chatInsuranceSum.Name = "chatInsuranceSum";
            this.chatInsuranceSum.Size = new System.Drawing.Size(512, 307);
            this.chatInsuranceSum.TabIndex = 26;
            this.chatInsuranceSum.Text = "chart7";
            this.chatInsuranceSum.DoubleClick += new System.EventHandler(this.chatInsuranceSum_DoubleClick);
            // 
            // chatAvgSalary
            // 
            this.chatAvgSalary.BackColor = System.Drawing.Color.Transparent;
            this.chatAvgSalary.Location = new System.Drawing.Point(599, 150);
            this.chatAvgSalary.Name = "chatAvgSalary";
            this.chatAvgSalary.Size = new System.Drawing.Size(512, 284);
            this.chatAvgSalary.TabIndex = 25;
            this.chatAvgSalary.Text = "chart5";
            this.chatAvgSalary.DoubleClick += new System.EventHandler(this.chatAvgSalary_DoubleClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(209, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 19);
            this.label3.TabIndex = 12;
            this.label3.Text = "工资项目对照:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(9, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 19);
            this.label1.TabIndex = 13;
            this.label1.Text = "工资类别选择：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(220, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 17);
            this.label4.TabIndex = 14;
            this.label4.Text = "应发合计";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(220, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 15;
            this.label5.Text = "实发合计";
            // 
            // cbbMayPaySum
            // 
            this.cbbMayPaySum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbMayPaySum.FormattingEnabled = true;
            this.cbbMayPaySum.Location = new System.Drawing.Point(283, 35);
            this.cbbMayPaySum.Name = "cbbMayPaySum";
            this.cbbMayPaySum.Size = new System.Drawing.Size(121, 25);
            this.cbbMayPaySum.TabIndex = 16;
            // 
            // cbbRealPaySum
            // 
            this.cbbRealPaySum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbRealPaySum.FormattingEnabled = true;
            this.cbbRealPaySum.Location = new System.Drawing.Point(283, 65);
            this.cbbRealPaySum.Name = "cbbRealPaySum";
            this.cbbRealPaySum.Size = new System.Drawing.Size(121, 25);
            this.cbbRealPaySum.TabIndex = 17;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(283, 142);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 32);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(381, 142);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 32);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // PlUserSet
            // 
            this.PlUserSet.BackColor = System.Drawing.Color.Transparent;
            this.PlUserSet.Controls.Add(this.cbbInsuranceSum);
            this.PlUserSet.Controls.Add(this.label6);
            this.PlUserSet.Controls.Add(this.ckboxAll);
            this.PlUserSet.Controls.Add(this.lbAccounts);
            this.PlUserSet.Controls.Add(this.btnOK);
            this.PlUserSet.Controls.Add(this.btnCancel);
            this.PlUserSet.Controls.Add(this.cbbRealPaySum);
            this.PlUserSet.Controls.Add(this.cbbMayPaySum);
            this.PlUserSet.Controls.Add(this.label5);
            this.PlUserSet.Controls.Add(this.label4);
            this.PlUserSet.Controls.Add(this.label1);
            this.PlUserSet.Controls.Add(this.label3);
            this.PlUserSet.Location = new System.Drawing.Point(732, 44);
            this.PlUserSet.Name = "PlUserSet";
            this.PlUserSet.Size = new System.Drawing.Size(459, 180);
            this.PlUserSet.TabIndex = 28;
            this.PlUserSet.Visible = false;
            // 
            // cbbInsuranceSum
            // 
            this.cbbInsuranceSum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbInsuranceSum.FormattingEnabled = true;
            this.cbbInsuranceSum.Location = new System.Drawing.Point(283, 95);
            this.cbbInsuranceSum.Name = "cbbInsuranceSum";
            this.cbbInsuranceSum.Size = new System.Drawing.Size(121, 25);
            this.cbbInsuranceSum.TabIndex = 26;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(220, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 17);
            this.label6.TabIndex = 25;
            this.label6.Text = "五险一金";
            // 
            // ckboxAll
            // 
            this.ckboxAll.AutoSize = true;
            this.ckboxAll.Location = new System.Drawing.Point(113, 9);
            this.ckboxAll.Name = "ckboxAll";
            this.ckboxAll.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll.TabIndex = 24;
            this.ckboxAll.Text = "全选";
            this.ckboxAll.UseVisualStyleBackColor = true;
            this.ckboxAll.CheckedChanged += new System.EventHandler(this.ckboxAll_CheckedChanged);
            // 
            // lbAccounts
            // 
            this.lbAccounts.FormattingEnabled = true;
            this.lbAccounts.Location = new System.Drawing.Point(13, 28);
            this.lbAccounts.Name = "lbAccounts";
            this.lbAccounts.Size = new System.Drawing.Size(156, 148);
            this.lbAccounts.TabIndex = 21;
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
            this.btnUpdateSql.Location = new System.Drawing.Point(72, 7);
            this.btnUpdateSql.Name = "btnUpdateSql";
            this.btnUpdateSql.Size = new System.Drawing.Size(78, 30);
            this.btnUpdateSql.TabIndex = 40;
            this.btnUpdateSql.Visible = false;
            this.btnUpdateSql.Click += new System.EventHandler(this.btnUpdateSql_Click);
            // 
            // lbDefault
            // 
            this.lbDefault.AutoSize = true;
            this.lbDefault.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDefault.ForeColor = System.Drawing.Color.DarkRed;
            this.lbDefault.Location = new System.Drawing.Point(78, 16);
            this.lbDefault.Name = "lbDefault";
            this.lbDefault.Size = new System.Drawing.Size(101, 12);
            this.lbDefault.TabIndex = 43;
            this.lbDefault.Text = "(默认查询本年度)";
            // 
            // lbPrompt
            // 
            this.lbPrompt.AutoSize = true;
            this.lbPrompt.BackColor = System.Drawing.Color.Transparent;
            this.lbPrompt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPrompt.ForeColor = System.Drawing.Color.Red;
            this.lbPrompt.Location = new System.Drawing.Point(7, 5);
            this.lbPrompt.Name = "lbPrompt";
            this.lbPrompt.Size = new System.Drawing.Size(56, 17);
            this.lbPrompt.TabIndex = 66;
            this.lbPrompt.Text = "双击返回";
            // 
            // btnNoData4
            // 
            this.btnNoData4.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData4.Caption = "无数据";
            this.btnNoData4.ForeColor = System.Drawing.Color.Red;
            this.btnNoData4.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.btnNoData4.Location = new System.Drawing.Point(509, 495);
            this.btnNoData4.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.Name = "btnNoData4";
            this.btnNoData4.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.Size = new System.Drawing.Size(133, 122);
            this.btnNoData4.TabIndex = 77;
            // 
            // btnNoData3
            // 
            this.btnNoData3.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData3.Caption = "无数据";
            this.btnNoData3.ForeColor = System.Drawing.Color.Red;
            this.btnNoData3.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.btnNoData3.Location = new System.Drawing.Point(353, 495);
            this.btnNoData3.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.Name = "btnNoData3";
            this.btnNoData3.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.Size = new System.Drawing.Size(133, 122);
            this.btnNoData3.TabIndex = 76;
            // 
            // btnNoData2
            // 
            this.btnNoData2.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData2.Caption = "无数据";
            this.btnNoData2.ForeColor = System.Drawing.Color.Red;
            this.btnNoData2.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.btnNoData2.Location = new System.Drawing.Point(205, 495);
            this.btnNoData2.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.Name = "btnNoData2";
            this.btnNoData2.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.Size = new System.Drawing.Size(133, 122);
            this.btnNoData2.TabIndex = 75;
            // 
            // btnNoData1
            // 
            this.btnNoData1.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData1.Caption = "无数据";
            this.btnNoData1.ForeColor = System.Drawing.Color.Red;
            this.btnNoData1.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.btnNoData1.Location = new System.Drawing.Point(53, 495);
            this.btnNoData1.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.Name = "btnNoData1";
            this.btnNoData1.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.Size = new System.Drawing.Size(133, 122);
            this.btnNoData1.TabIndex = 74;
            // 
            // btnExportPic
            // 
            this.btnExportPic.Location = new System.Drawing.Point(5, 26);
            this.btnExportPic.Name = "btnExportPic";
            this.btnExportPic.Size = new System.Drawing.Size(74, 23);
            this.btnExportPic.TabIndex = 78;
            this.btnExportPic.Text = "导出图片";
            this.btnExportPic.UseVisualStyleBackColor = true;
            this.btnExportPic.Click += new System.EventHandler(this.btnExportPic_Click);
            // 
            // FrmHRWaQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1164, 791);
            this.Controls.Add(this.btnExportPic);
            this.Controls.Add(this.btnNoData4);
            this.Controls.Add(this.btnNoData3);
            this.Controls.Add(this.btnNoData2);
            this.Controls.Add(this.btnNoData1);
            this.Controls.Add(this.lbPrompt);
            this.Controls.Add(this.lbDefault);
            this.Controls.Add(this.btnUpdateSql);
            this.Controls.Add(this.PlUserSet);
            this.Controls.Add(this.chatstaffnumGet);
            this.Controls.Add(this.chatAvgSalary);
            this.Controls.Add(this.chatcompanyPay);
            this.Controls.Add(this.chatInsuranceSum);
            this.Controls.Add(this.plLine2);
            this.Controls.Add(this.plLine1);
            this.Controls.Add(this.plOne);
            this.Controls.Add(this.panelSelect);
            this.Controls.Add(this.HRReturn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmHRWaQuery";
            this.Text = "FrmHRWaQuery";
            this.Load += new System.EventHandler(this.FrmHRWaQuery_Load);
            this.panelSelect.ResumeLayout(false);
            this.panelSelect.PerformLayout();
            this.plOne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chatstaffnumGet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatcompanyPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatInsuranceSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatAvgSalary)).EndInit();
            this.PlUserSet.ResumeLayout(false);
            this.PlUserSet.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelSelect;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rdbUserdef;
        private System.Windows.Forms.ComboBox cbbMonths;
        private System.Windows.Forms.ComboBox cbbSeasons;
        private System.Windows.Forms.RadioButton rdbMonth;
        private System.Windows.Forms.RadioButton rdbSeason;
        private SkinTools.sLabel lbYear;
        private SkinTools.Controls.sButtonPic HRReturn;
        private System.Windows.Forms.Panel plOne;
        private SkinTools.Controls.sLabelPic lpSalarySumGrate;
        private SkinTools.Controls.sLabelPic lpSalarySum;
        private SkinTools.Controls.sLabelPic lpTaxSum;
        private SkinTools.Controls.sLabelPic lpAvgSalary;
        private SkinTools.Controls.sLabelPic lpFundSum;
        private SkinTools.Controls.sLabelPic lpAgeSalaryGrate;
        private System.Windows.Forms.DataVisualization.Charting.Chart chatstaffnumGet;
        private System.Windows.Forms.DataVisualization.Charting.Chart chatcompanyPay;
        private System.Windows.Forms.Panel plLine2;
        private System.Windows.Forms.Panel plLine1;
        private System.Windows.Forms.ComboBox cbbEndDate;
        private System.Windows.Forms.ComboBox cbbStartDate;
        private System.Windows.Forms.DataVisualization.Charting.Chart chatInsuranceSum;
        private System.Windows.Forms.DataVisualization.Charting.Chart chatAvgSalary;
        private System.Windows.Forms.Button btnUserSet;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbbMayPaySum;
        private System.Windows.Forms.ComboBox cbbRealPaySum;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private SkinTools.sPanel PlUserSet;
        private System.Windows.Forms.CheckedListBox lbAccounts;
        private SkinTools.sButton btnUpdateSql;
        private System.Windows.Forms.Label lbDefault;
        private System.Windows.Forms.CheckBox ckboxAll;
        private SkinTools.sLabel lbPrompt;
        private SkinTools.Controls.sButtonPicA btnNoData4;
        private SkinTools.Controls.sButtonPicA btnNoData3;
        private SkinTools.Controls.sButtonPicA btnNoData2;
        private SkinTools.Controls.sButtonPicA btnNoData1;
        private System.Windows.Forms.Button btnExportPic;
        private System.Windows.Forms.ComboBox cbbInsuranceSum;
        private System.Windows.Forms.Label label6;
    }
}
