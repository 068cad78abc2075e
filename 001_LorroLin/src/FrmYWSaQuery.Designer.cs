namespace LorroLin
{
    partial class FrmYWSaQuery
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYWSaQuery));
            this.plSelect = new System.Windows.Forms.Panel();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.btnQuery = new System.Windows.Forms.Button();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.lbYear = new SkinTools.sLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.plLine2 = new System.Windows.Forms.Panel();
            this.plLine1 = new System.Windows.Forms.Panel();
            this.plOne = new System.Windows.Forms.Panel();
            this.lpUnsettlementMoney = new SkinTools.Controls.sLabelPic();
            this.lpDeliveryMoney = new SkinTools.Controls.sLabelPic();
            this.lpOrderMoney = new SkinTools.Controls.sLabelPic();
            this.lpUnsettlementNum = new SkinTools.Controls.sLabelPic();
            this.lpDeliveryUnpayMoney = new SkinTools.Controls.sLabelPic();
            this.lpCostMoneyRate = new SkinTools.Controls.sLabelPic();
            this.lpSaleMoneyRate = new SkinTools.Controls.sLabelPic();
            this.lpSaleMoney = new SkinTools.Controls.sLabelPic();
            this.lpCostMoney = new SkinTools.Controls.sLabelPic();
            this.lpGrossprofits = new SkinTools.Controls.sLabelPic();
            this.lpGrossprofitsRate = new SkinTools.Controls.sLabelPic();
            this.HRReturn = new SkinTools.Controls.sButtonPic();
            this.chtInventyClassAnalysis = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtSaleTypeAnalysis = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtDeprtmentIncomeAnalysis = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtCustomerPayAnalysis = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtIncomeAndGprofitsAnalysis = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtStSaRateAnalysis = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.plLine3 = new System.Windows.Forms.Panel();
            this.btnUpdateSql = new SkinTools.sButton();
            this.lbPrompt = new SkinTools.sLabel();
            this.btnNoData6 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData5 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData4 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData3 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData2 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData1 = new SkinTools.Controls.sButtonPicA();
            this.btnExportPic = new System.Windows.Forms.Button();
            this.plSelect.SuspendLayout();
            this.plOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtInventyClassAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtSaleTypeAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtDeprtmentIncomeAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtCustomerPayAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtIncomeAndGprofitsAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtStSaRateAnalysis)).BeginInit();
            this.SuspendLayout();
            // 
            // plSelect
            // 
            this.plSelect.Controls.Add(this.dtpEndDate);
            this.plSelect.Controls.Add(this.btnQuery);
            this.plSelect.Controls.Add(this.dtpStartDate);
            this.plSelect.Controls.Add(this.lbYear);
            this.plSelect.Controls.Add(this.label2);
            this.plSelect.Location = new System.Drawing.Point(264, 6);
            this.plSelect.Name = "plSelect";
            this.plSelect.Size = new System.Drawing.Size(548, 35);
            this.plSelect.TabIndex = 30;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Location = new System.Drawing.Point(278, 7);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(104, 21);
            this.dtpEndDate.TabIndex = 12;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(453, 1);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 32);
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "查 询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Location = new System.Drawing.Point(133, 7);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(104, 21);
            this.dtpStartDate.TabIndex = 11;
            // 
            // lbYear
            // 
            this.lbYear.AutoSize = true;
            this.lbYear.BackColor = System.Drawing.Color.Transparent;
            this.lbYear.Location = new System.Drawing.Point(3, 11);
            this.lbYear.Name = "lbYear";
            this.lbYear.Size = new System.Drawing.Size(41, 12);
            this.lbYear.TabIndex = 0;
            this.lbYear.Text = "年度：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "—";
            // 
            // plLine2
            // 
            this.plLine2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine2.Location = new System.Drawing.Point(12, 212);
            this.plLine2.Name = "plLine2";
            this.plLine2.Size = new System.Drawing.Size(1140, 3);
            this.plLine2.TabIndex = 29;
            // 
            // plLine1
            // 
            this.plLine1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine1.Location = new System.Drawing.Point(13, 47);
            this.plLine1.Name = "plLine1";
            this.plLine1.Size = new System.Drawing.Size(1140, 3);
            this.plLine1.TabIndex = 28;
            // 
            // plOne
            // 
            this.plOne.Controls.Add(this.lpUnsettlementMoney);
            this.plOne.Controls.Add(this.lpDeliveryMoney);
            this.plOne.Controls.Add(this.lpOrderMoney);
            this.plOne.Controls.Add(this.lpUnsettlementNum);
            this.plOne.Controls.Add(this.lpDeliveryUnpayMoney);
            this.plOne.Controls.Add(this.lpCostMoneyRate);
            this.plOne.Controls.Add(this.lpSaleMoneyRate);
            this.plOne.Controls.Add(this.lpSaleMoney);
            this.plOne.Controls.Add(this.lpCostMoney);
            this.plOne.Controls.Add(this.lpGrossprofits);
            this.plOne.Controls.Add(this.lpGrossprofitsRate);
            this.plOne.Location = new System.Drawing.Point(25, 53);
            this.plOne.Name = "plOne";
            this.plOne.Size = new System.Drawing.Size(1110, 157);
            this.plOne.TabIndex = 27;
            // 
            // lpUnsettlementMoney
            // 
            this.lpUnsettlementMoney.BackgroundImage = global::LorroLin.Properties.Resources.saDeliveryUnsettlementMoney;
            this.lpUnsettlementMoney.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpUnsettlementMoney.Caption = "未结算金额";
            this.lpUnsettlementMoney.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.lpUnsettlementMoney.Location = new System.Drawing.Point(938, 81);
            this.lpUnsettlementMoney.Name = "lpUnsettlementMoney";
            this.lpUnsettlementMoney.NormalImage = global::LorroLin.Properties.Resources.saDeliveryUnsettlementMoney;
            this.lpUnsettlementMoney.Size = new System.Drawing.Size(163, 71);
            this.lpUnsettlementMoney.TabIndex = 12;
            this.lpUnsettlementMoney.Value = "未结算金额";
            // 
            // lpDeliveryMoney
            // 
            this.lpDeliveryMoney.BackgroundImage = global::LorroLin.Properties.Resources.saDeliveryMoney;
            this.lpDeliveryMoney.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpDeliveryMoney.Caption = "发货金额";
            this.lpDeliveryMoney.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.lpDeliveryMoney.Location = new System.Drawing.Point(239, 81);
            this.lpDeliveryMoney.Name = "lpDeliveryMoney";
            this.lpDeliveryMoney.NormalImage = global::LorroLin.Properties.Resources.saDeliveryMoney;
            this.lpDeliveryMoney.Size = new System.Drawing.Size(163, 71);
            this.lpDeliveryMoney.TabIndex = 11;
            this.lpDeliveryMoney.Value = "发货金额";
            // 
            // lpOrderMoney
            // 
            this.lpOrderMoney.BackgroundImage = global::LorroLin.Properties.Resources.saOrderMoney;
            this.lpOrderMoney.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpOrderMoney.Caption = "订单金额";
            this.lpOrderMoney.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.lpOrderMoney.Location = new System.Drawing.Point(6, 81);
            this.lpOrderMoney.Name = "lpOrderMoney";
            this.lpOrderMoney.NormalImage = global::LorroLin.Properties.Resources.saOrderMoney;
            this.lpOrderMoney.Size = new System.Drawing.Size(163, 71);
            this.lpOrderMoney.TabIndex = 7;
            this.lpOrderMoney.Value = "订单金额";
            // 
            // lpUnsettlementNum
            // 
            this.lpUnsettlementNum.BackgroundImage = global::LorroLin.Properties.Resources.saDeliveryUnsettlement;
            this.lpUnsettlementNum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpUnsettlementNum.Caption = "未结算数量";
            this.lpUnsettlementNum.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.lpUnsettlementNum.Location = new System.Drawing.Point(705, 81);
            this.lpUnsettlementNum.Name = "lpUnsettlementNum";
            this.lpUnsettlementNum.NormalImage = global::LorroLin.Properties.Resources.saDeliveryUnsettlement;
            this.lpUnsettlementNum.Size = new System.Drawing.Size(163, 71);
            this.lpUnsettlementNum.TabIndex = 10;
            this.lpUnsettlementNum.Value = "未结算数量";
            // 
            // lpDeliveryUnpayMoney
            // 
            this.lpDeliveryUnpayMoney.BackgroundImage = global::LorroLin.Properties.Resources.saDeliveryUnpayMoney;
            this.lpDeliveryUnpayMoney.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpDeliveryUnpayMoney.Caption = "发货未收款";
            this.lpDeliveryUnpayMoney.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.lpDeliveryUnpayMoney.Location = new System.Drawing.Point(472, 81);
            this.lpDeliveryUnpayMoney.Name = "lpDeliveryUnpayMoney";
            this.lpDeliveryUnpayMoney.NormalImage = global::LorroLin.Properties.Resources.saDeliveryUnpayMoney;
            this.lpDeliveryUnpayMoney.Size = new System.Drawing.Size(163, 71);
            this.lpDeliveryUnpayMoney.TabIndex = 9;
            this.lpDeliveryUnpayMoney.Value = "发货未收款";
            // 
            // lpCostMoneyRate
            // 
            this.lpCostMoneyRate.BackgroundImage = global::LorroLin.Properties.Resources.saCostMoneyRate;
            this.lpCostMoneyRate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpCostMoneyRate.Caption = "成本金额同比";
            this.lpCostMoneyRate.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.lpCostMoneyRate.Location = new System.Drawing.Point(941, 5);
            this.lpCostMoneyRate.Name = "lpCostMoneyRate";
            this.lpCostMoneyRate.NormalImage = global::LorroLin.Properties.Resources.saCostMoneyRate;
            this.lpCostMoneyRate.Size = new System.Drawing.Size(163, 71);
            this.lpCostMoneyRate.TabIndex = 6;
            this.lpCostMoneyRate.Value = "成本金额同比";
            // 
            // lpSaleMoneyRate
            // 
            this.lpSaleMoneyRate.BackgroundImage = global::LorroLin.Properties.Resources.saSaleMoneyRate;
            this.lpSaleMoneyRate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpSaleMoneyRate.Caption = "销售收入同比";
            this.lpSaleMoneyRate.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.lpSaleMoneyRate.Location = new System.Drawing.Point(193, 5);
            this.lpSaleMoneyRate.Name = "lpSaleMoneyRate";
            this.lpSaleMoneyRate.NormalImage = global::LorroLin.Properties.Resources.saSaleMoneyRate;
            this.lpSaleMoneyRate.Size = new System.Drawing.Size(163, 71);
            this.lpSaleMoneyRate.TabIndex = 5;
            this.lpSaleMoneyRate.Value = "销售收入同比";
            // 
            // lpSaleMoney
            // 
            this.lpSaleMoney.BackgroundImage = global::LorroLin.Properties.Resources.saSaleMoney;
            this.lpSaleMoney.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpSaleMoney.Caption = "销售收入";
            this.lpSaleMoney.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.lpSaleMoney.Location = new System.Drawing.Point(6, 5);
            this.lpSaleMoney.Name = "lpSaleMoney";
            this.lpSaleMoney.NormalImage = global::LorroLin.Properties.Resources.saSaleMoney;
            this.lpSaleMoney.Size = new System.Drawing.Size(163, 71);
            this.lpSaleMoney.TabIndex = 0;
            this.lpSaleMoney.Value = "销售收入";
            // 
            // lpCostMoney
            // 
            this.lpCostMoney.BackgroundImage = global::LorroLin.Properties.Resources.saCostMoney;
            this.lpCostMoney.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpCostMoney.Caption = "成本金额";
            this.lpCostMoney.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.lpCostMoney.Location = new System.Drawing.Point(754, 5);
            this.lpCostMoney.Name = "lpCostMoney";
            this.lpCostMoney.NormalImage = global::LorroLin.Properties.Resources.saCostMoney;
            this.lpCostMoney.Size = new System.Drawing.Size(163, 71);
            this.lpCostMoney.TabIndex = 4;
            this.lpCostMoney.Value = "成本金额";
            // 
            // lpGrossprofits
            // 
            this.lpGrossprofits.BackgroundImage = global::LorroLin.Properties.Resources.saGrossprofits;
            this.lpGrossprofits.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpGrossprofits.Caption = "销售毛利";
            this.lpGrossprofits.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.lpGrossprofits.Location = new System.Drawing.Point(380, 5);
            this.lpGrossprofits.Name = "lpGrossprofits";
            this.lpGrossprofits.NormalImage = global::LorroLin.Properties.Resources.saGrossprofits;
            this.lpGrossprofits.Size = new System.Drawing.Size(163, 71);
            this.lpGrossprofits.TabIndex = 1;
            this.lpGrossprofits.Value = "销售毛利";
            // 
            // lpGrossprofitsRate
            // 
            this.lpGrossprofitsRate.BackgroundImage = Properties.Resources.saGrossprofitsRate;
            this.lpGrossprofitsRate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpGrossprofitsRate.Caption = "销售毛利同比";
            this.lpGrossprofitsRate.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.lpGrossprofitsRate.Location = new System.Drawing.Point(567, 5);
            this.lpGrossprofitsRate.Name = "lpGrossprofitsRate";
            this.lpGrossprofitsRate.NormalImage = global::LorroLin.Properties.Resources.saGrossprofitsRate;
            this.lpGrossprofitsRate.Size = new System.Drawing.Size(163, 71);
            this.lpGrossprofitsRate.TabIndex = 2;
            this.lpGrossprofitsRate.Value = "销售毛利同比";
            // 
            // HRReturn
            // 
            this.HRReturn.BackColor = System.Drawing.Color.Transparent;
            this.HRReturn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.BackgroundImage")));
            this.HRReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.HRReturn.Caption = "";
            this.HRReturn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HRReturn.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.HRReturn.Location = new System.Drawing.Point(31, 13);
            this.HRReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HRReturn.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseDownImage")));
            this.HRReturn.MouseMoveImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseMoveImage")));
            this.HRReturn.Name = "HRReturn";
            this.HRReturn.NormalImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.NormalImage")));
            this.HRReturn.Size = new System.Drawing.Size(37, 19);
            this.HRReturn.TabIndex = 31;
            this.HRReturn.Click += new System.EventHandler(this.HRReturn_Click);
            // 
            // chtInventyClassAnalysis
            // 
            this.chtInventyClassAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.chtInventyClassAnalysis.Location = new System.Drawing.Point(313, 219);
            this.chtInventyClassAnalysis.Name = "chtInventyClassAnalysis";
            this.chtInventyClassAnalysis.Size = new System.Drawing.Size(270, 215);
            this.chtInventyClassAnalysis.TabIndex = 33;
            this.chtInventyClassAnalysis.Text = "chart1";
            this.chtInventyClassAnalysis.DoubleClick += new System.EventHandler(this.chtInventyClassAnalysis_DoubleClick);
            // 
            // chtSaleTypeAnalysis
            // 
            this.chtSaleTypeAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.chtSaleTypeAnalysis.Location = new System.Drawing.Point(25, 219);
            this.chtSaleTypeAnalysis.Name = "chtSaleTypeAnalysis";
            this.chtSaleTypeAnalysis.Size = new System.Drawing.Size(270, 215);
            this.chtSaleTypeAnalysis.TabIndex = 32;
            this.chtSaleTypeAnalysis.Text = "chart1";
            this.chtSaleTypeAnalysis.DoubleClick += new System.EventHandler(this.chtSaleTypeAnalysis_DoubleClick);
            // 
            // chtDeprtmentIncomeAnalysis
            // 
            this.chtDeprtmentIncomeAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.chtDeprtmentIncomeAnalysis.Location = new System.Drawing.Point(889, 219);
            this.chtDeprtmentIncomeAnalysis.Name = "chtDeprtmentIncomeAnalysis";
            this.chtDeprtmentIncomeAnalysis.Size = new System.Drawing.Size(270, 215);
            this.chtDeprtmentIncomeAnalysis.TabIndex = 35;
            this.chtDeprtmentIncomeAnalysis.Text = "chart1";
            this.chtDeprtmentIncomeAnalysis.DoubleClick += new System.EventHandler(this.chtDeprtmentIncomeAnalysis_DoubleClick);
            // 
            // chtCustomerPayAnalysis
            // 
            this.chtCustomerPayAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.chtCustomerPayAnalysis.Location = new System.Drawing.Point(601, 219);
            this.chtCustomerPayAnalysis.Name = "chtCustomerPayAnalysis";
            this.chtCustomerPayAnalysis.Size = new System.Drawing.Size(270, 215);
            this.chtCustomerPayAnalysis.TabIndex = 34;
            this.chtCustomerPayAnalysis.Text = "chart1";
            this.chtCustomerPayAnalysis.DoubleClick += new System.EventHandler(this.chtCustomerPayAnalysis_DoubleClick);
            // 
            // chtIncomeAndGprofitsAnalysis
            // 
            this.chtIncomeAndGprofitsAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.chtIncomeAndGprofitsAnalysis.Location = new System.Drawing.Point(10, 440);
            this.chtIncomeAndGprofitsAnalysis.Name = "chtIncomeAndGprofitsAnalysis";
            this.chtIncomeAndGprofitsAnalysis.Size = new System.Drawing.Size(570, 282);
            this.chtIncomeAndGprofitsAnalysis.TabIndex = 36;
            this.chtIncomeAndGprofitsAnalysis.Text = "chart1";
            this.chtIncomeAndGprofitsAnalysis.DoubleClick += new System.EventHandler(this.chtIncomeAndGprofitsAnalysis_DoubleClick);
            // 
            // chtStSaRateAnalysis
            // 
            this.chtStSaRateAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.chtStSaRateAnalysis.Location = new System.Drawing.Point(598, 440);
            this.chtStSaRateAnalysis.Name = "chtStSaRateAnalysis";
            this.chtStSaRateAnalysis.Size = new System.Drawing.Size(570, 282);
            this.chtStSaRateAnalysis.TabIndex = 37;
            this.chtStSaRateAnalysis.Text = "chart1";
            this.chtStSaRateAnalysis.DoubleClick += new System.EventHandler(this.chtStSaRateAnalysis_DoubleClick);
            // 
            // plLine3
            // 
            this.plLine3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine3.Location = new System.Drawing.Point(17, 372);
            this.plLine3.Name = "plLine3";
            this.plLine3.Size = new System.Drawing.Size(1140, 3);
            this.plLine3.TabIndex = 38;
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
            this.btnUpdateSql.Location = new System.Drawing.Point(116, 8);
            this.btnUpdateSql.Name = "btnUpdateSql";
            this.btnUpdateSql.Size = new System.Drawing.Size(78, 30);
            this.btnUpdateSql.TabIndex = 39;
            this.btnUpdateSql.Visible = false;
            this.btnUpdateSql.Click += new System.EventHandler(this.btnUpdateSql_Click);
            // 
            // lbPrompt
            // 
            this.lbPrompt.AutoSize = true;
            this.lbPrompt.BackColor = System.Drawing.Color.Transparent;
            this.lbPrompt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPrompt.ForeColor = System.Drawing.Color.Red;
            this.lbPrompt.Location = new System.Drawing.Point(936, 12);
            this.lbPrompt.Name = "lbPrompt";
            this.lbPrompt.Size = new System.Drawing.Size(56, 17);
            this.lbPrompt.TabIndex = 66;
            this.lbPrompt.Text = "双击返回";
            // 
            // btnNoData6
            // 
            this.btnNoData6.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData6.Caption = "无数据";
            this.btnNoData6.ForeColor = System.Drawing.Color.Red;
            this.btnNoData6.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData6.Location = new System.Drawing.Point(853, 403);
            this.btnNoData6.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData6.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData6.Name = "btnNoData6";
            this.btnNoData6.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData6.Size = new System.Drawing.Size(133, 122);
            this.btnNoData6.TabIndex = 81;
            // 
            // btnNoData5
            // 
            this.btnNoData5.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData5.Caption = "无数据";
            this.btnNoData5.ForeColor = System.Drawing.Color.Red;
            this.btnNoData5.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData5.Location = new System.Drawing.Point(724, 403);
            this.btnNoData5.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData5.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData5.Name = "btnNoData5";
            this.btnNoData5.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData5.Size = new System.Drawing.Size(133, 122);
            this.btnNoData5.TabIndex = 80;
            // 
            // btnNoData4
            // 
            this.btnNoData4.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData4.Caption = "无数据";
            this.btnNoData4.ForeColor = System.Drawing.Color.Red;
            this.btnNoData4.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData4.Location = new System.Drawing.Point(591, 403);
            this.btnNoData4.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.Name = "btnNoData4";
            this.btnNoData4.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.Size = new System.Drawing.Size(133, 122);
            this.btnNoData4.TabIndex = 79;
            // 
            // btnNoData3
            // 
            this.btnNoData3.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData3.Caption = "无数据";
            this.btnNoData3.ForeColor = System.Drawing.Color.Red;
            this.btnNoData3.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData3.Location = new System.Drawing.Point(435, 403);
            this.btnNoData3.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.Name = "btnNoData3";
            this.btnNoData3.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.Size = new System.Drawing.Size(133, 122);
            this.btnNoData3.TabIndex = 78;
            // 
            // btnNoData2
            // 
            this.btnNoData2.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData2.Caption = "无数据";
            this.btnNoData2.ForeColor = System.Drawing.Color.Red;
            this.btnNoData2.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData2.Location = new System.Drawing.Point(287, 403);
            this.btnNoData2.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.Name = "btnNoData2";
            this.btnNoData2.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.Size = new System.Drawing.Size(133, 122);
            this.btnNoData2.TabIndex = 77;
            // 
            // btnNoData1
            // 
            this.btnNoData1.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData1.Caption = "无数据";
            this.btnNoData1.ForeColor = System.Drawing.Color.Red;
            this.btnNoData1.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData1.Location = new System.Drawing.Point(135, 403);
            this.btnNoData1.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.Name = "btnNoData1";
            this.btnNoData1.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.Size = new System.Drawing.Size(133, 122);
            this.btnNoData1.TabIndex = 76;
            // 
            // btnExportPic
            // 
            this.btnExportPic.Location = new System.Drawing.Point(10, 15);
            this.btnExportPic.Name = "btnExportPic";
            this.btnExportPic.Size = new System.Drawing.Size(74, 23);
            this.btnExportPic.TabIndex = 82;
            this.btnExportPic.Text = "导出图片";
            this.btnExportPic.UseVisualStyleBackColor = true;
            this.btnExportPic.Click += new System.EventHandler(this.btnExportPic_Click);
            // 
            // FrmYWSaQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1164, 746);
            this.Controls.Add(this.btnExportPic);
            this.Controls.Add(this.btnNoData6);
            this.Controls.Add(this.btnNoData5);
            this.Controls.Add(this.btnNoData4);
            this.Controls.Add(this.btnNoData3);
            this.Controls.Add(this.btnNoData2);
            this.Controls.Add(this.btnNoData1);
            this.Controls.Add(this.lbPrompt);
            this.Controls.Add(this.btnUpdateSql);
            this.Controls.Add(this.plLine3);
            this.Controls.Add(this.chtStSaRateAnalysis);
            this.Controls.Add(this.chtIncomeAndGprofitsAnalysis);
            this.Controls.Add(this.chtDeprtmentIncomeAnalysis);
            this.Controls.Add(this.chtCustomerPayAnalysis);
            this.Controls.Add(this.chtInventyClassAnalysis);
            this.Controls.Add(this.chtSaleTypeAnalysis);
            this.Controls.Add(this.HRReturn);
            this.Controls.Add(this.plSelect);
            this.Controls.Add(this.plLine2);
            this.Controls.Add(this.plLine1);
            this.Controls.Add(this.plOne);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmYWSaQuery";
            this.Text = "FrmYWSaQuery";
            this.Load += new System.EventHandler(this.FrmYWSaQuery_Load);
            this.plSelect.ResumeLayout(false);
            this.plSelect.PerformLayout();
            this.plOne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtInventyClassAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtSaleTypeAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtDeprtmentIncomeAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtCustomerPayAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtIncomeAndGprofitsAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtStSaRateAnalysis)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel plSelect;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private SkinTools.sLabel lbYear;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel plLine2;
        private System.Windows.Forms.Panel plLine1;
        private System.Windows.Forms.Panel plOne;
        private SkinTools.Controls.sLabelPic lpSaleMoneyRate;
        private SkinTools.Controls.sLabelPic lpSaleMoney;
        private SkinTools.Controls.sLabelPic lpCostMoney;
        private SkinTools.Controls.sLabelPic lpGrossprofits;
        private SkinTools.Controls.sLabelPic lpGrossprofitsRate;
        private SkinTools.Controls.sButtonPic HRReturn;
        private SkinTools.Controls.sLabelPic lpUnsettlementMoney;
        private SkinTools.Controls.sLabelPic lpDeliveryMoney;
        private SkinTools.Controls.sLabelPic lpOrderMoney;
        private SkinTools.Controls.sLabelPic lpUnsettlementNum;
        private SkinTools.Controls.sLabelPic lpDeliveryUnpayMoney;
        private SkinTools.Controls.sLabelPic lpCostMoneyRate;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtInventyClassAnalysis;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtSaleTypeAnalysis;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtDeprtmentIncomeAnalysis;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtCustomerPayAnalysis;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtIncomeAndGprofitsAnalysis;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtStSaRateAnalysis;
        private System.Windows.Forms.Panel plLine3;
        private SkinTools.sButton btnUpdateSql;
        private SkinTools.sLabel lbPrompt;
        private SkinTools.Controls.sButtonPicA btnNoData6;
        private SkinTools.Controls.sButtonPicA btnNoData5;
        private SkinTools.Controls.sButtonPicA btnNoData4;
        private SkinTools.Controls.sButtonPicA btnNoData3;
        private SkinTools.Controls.sButtonPicA btnNoData2;
        private SkinTools.Controls.sButtonPicA btnNoData1;
        private System.Windows.Forms.Button btnExportPic;
    }
}
