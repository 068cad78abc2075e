namespace LorroLin
{
    partial class FrmYWStQuery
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYWStQuery));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.plLine2 = new System.Windows.Forms.Panel();
            this.plLine1 = new System.Windows.Forms.Panel();
            this.panelSelect = new System.Windows.Forms.Panel();
            this.sLabel1 = new SkinTools.sLabel();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.cbbMonths = new System.Windows.Forms.ComboBox();
            this.lbYear = new SkinTools.sLabel();
            this.plOne = new System.Windows.Forms.Panel();
            this.lpStTotalMoney = new SkinTools.Controls.sLabelPic();
            this.lpStTotalNum = new SkinTools.Controls.sLabelPic();
            this.lpWareHouseCounts = new SkinTools.Controls.sLabelPic();
            this.lpStAvgMoney = new SkinTools.Controls.sLabelPic();
            this.lpStTransCounts = new SkinTools.Controls.sLabelPic();
            this.lpStTransDays = new SkinTools.Controls.sLabelPic();
            this.YWReturn = new SkinTools.Controls.sButtonPic();
            this.chtStMoney = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtProductMoney = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtStEndMoneyAnalysis = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtStEndMoney = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lbStTransAnalysis = new SkinTools.sLabel();
            this.rdbMoneyAnalysis = new System.Windows.Forms.RadioButton();
            this.rdbNumAnalysis = new System.Windows.Forms.RadioButton();
            this.sdgStTransAnalysis = new SkinTools.sDataGridView();
            this.plLine3 = new System.Windows.Forms.Panel();
            this.btnUpdateSql = new SkinTools.sButton();
            this.lbDefault = new System.Windows.Forms.Label();
            this.plStTransAnalysis = new System.Windows.Forms.Panel();
            this.lbPrompt = new SkinTools.sLabel();
            this.btnNoData4 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData3 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData2 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData1 = new SkinTools.Controls.sButtonPicA();
            this.btnExportPic = new System.Windows.Forms.Button();
            this.panelSelect.SuspendLayout();
            this.plOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtStMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtProductMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtStEndMoneyAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtStEndMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdgStTransAnalysis)).BeginInit();
            this.plStTransAnalysis.SuspendLayout();
            this.SuspendLayout();
            // 
            // plLine2
            // 
            this.plLine2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine2.Location = new System.Drawing.Point(12, 135);
            this.plLine2.Name = "plLine2";
            this.plLine2.Size = new System.Drawing.Size(1140, 3);
            this.plLine2.TabIndex = 25;
            // 
            // plLine1
            // 
            this.plLine1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine1.Location = new System.Drawing.Point(13, 46);
            this.plLine1.Name = "plLine1";
            this.plLine1.Size = new System.Drawing.Size(1140, 3);
            this.plLine1.TabIndex = 24;
            // 
            // panelSelect
            // 
            this.panelSelect.Controls.Add(this.sLabel1);
            this.panelSelect.Controls.Add(this.btnClear);
            this.panelSelect.Controls.Add(this.btnQuery);
            this.panelSelect.Controls.Add(this.cbbMonths);
            this.panelSelect.Controls.Add(this.lbYear);
            this.panelSelect.Location = new System.Drawing.Point(288, 5);
            this.panelSelect.Name = "panelSelect";
            this.panelSelect.Size = new System.Drawing.Size(605, 35);
            this.panelSelect.TabIndex = 23;
            // 
            // sLabel1
            // 
            this.sLabel1.AutoSize = true;
            this.sLabel1.BackColor = System.Drawing.Color.Transparent;
            this.sLabel1.Location = new System.Drawing.Point(162, 11);
            this.sLabel1.Name = "sLabel1";
            this.sLabel1.Size = new System.Drawing.Size(65, 12);
            this.sLabel1.TabIndex = 11;
            this.sLabel1.Text = "结存月份：";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(476, 1);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 32);
            this.btnClear.TabIndex = 10;
            this.btnClear.Text = "重  选";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(362, 1);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 32);
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "查 询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // cbbMonths
            // 
            this.cbbMonths.FormattingEnabled = true;
            this.cbbMonths.Location = new System.Drawing.Point(228, 8);
            this.cbbMonths.Name = "cbbMonths";
            this.cbbMonths.Size = new System.Drawing.Size(75, 20);
            this.cbbMonths.TabIndex = 4;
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
            this.plOne.Controls.Add(this.lpStTotalMoney);
            this.plOne.Controls.Add(this.lpStTotalNum);
            this.plOne.Controls.Add(this.lpWareHouseCounts);
            this.plOne.Controls.Add(this.lpStAvgMoney);
            this.plOne.Controls.Add(this.lpStTransCounts);
            this.plOne.Controls.Add(this.lpStTransDays);
            this.plOne.Location = new System.Drawing.Point(25, 52);
            this.plOne.Name = "plOne";
            this.plOne.Size = new System.Drawing.Size(1110, 80);
            this.plOne.TabIndex = 21;
            // 
            // lpStTotalMoney
            // 
            this.lpStTotalMoney.BackgroundImage = global::LorroLin.Properties.Resources.stTotalMoney;
            this.lpStTotalMoney.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpStTotalMoney.Caption = "库存总金额";
            this.lpStTotalMoney.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.lpStTotalMoney.Location = new System.Drawing.Point(194, 5);
            this.lpStTotalMoney.Name = "lpStTotalMoney";
            this.lpStTotalMoney.NormalImage = global::LorroLin.Properties.Resources.stTotalMoney;
            this.lpStTotalMoney.Size = new System.Drawing.Size(163, 71);
            this.lpStTotalMoney.TabIndex = 5;
            this.lpStTotalMoney.Value = "库存总金额";
            // 
            // lpStTotalNum
            // 
            this.lpStTotalNum.BackgroundImage = global::LorroLin.Properties.Resources.stTotalNum;
            this.lpStTotalNum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpStTotalNum.Caption = "库存总数量";
            this.lpStTotalNum.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.lpStTotalNum.Location = new System.Drawing.Point(6, 5);
            this.lpStTotalNum.Name = "lpStTotalNum";
            this.lpStTotalNum.NormalImage = global::LorroLin.Properties.Resources.stTotalNum;
            this.lpStTotalNum.Size = new System.Drawing.Size(163, 71);
            this.lpStTotalNum.TabIndex = 0;
            this.lpStTotalNum.Value = "库存总数量";
            // 
            // lpWareHouseCounts
            // 
            this.lpWareHouseCounts.BackgroundImage = global::LorroLin.Properties.Resources.stWareHouseCounts;
            this.lpWareHouseCounts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpWareHouseCounts.Caption = "仓库总数";
            this.lpWareHouseCounts.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.lpWareHouseCounts.Location = new System.Drawing.Point(938, 5);
            this.lpWareHouseCounts.Name = "lpWareHouseCounts";
            this.lpWareHouseCounts.NormalImage = global::LorroLin.Properties.Resources.stWareHouseCounts;
            this.lpWareHouseCounts.Size = new System.Drawing.Size(163, 71);
            this.lpWareHouseCounts.TabIndex = 4;
            this.lpWareHouseCounts.Value = "仓库总数";
            // 
            // lpStAvgMoney
            // 
            this.lpStAvgMoney.BackgroundImage = global::LorroLin.Properties.Resources.stAvgNum;
            this.lpStAvgMoney.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpStAvgMoney.Caption = "平均库存金额";
            this.lpStAvgMoney.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.lpStAvgMoney.Location = new System.Drawing.Point(380, 5);
            this.lpStAvgMoney.Name = "lpStAvgMoney";
            this.lpStAvgMoney.NormalImage = global::LorroLin.Properties.Resources.stAvgNum;
            this.lpStAvgMoney.Size = new System.Drawing.Size(163, 71);
            this.lpStAvgMoney.TabIndex = 1;
            this.lpStAvgMoney.Value = "平均库存金额";
            // 
            // lpStTransCounts
            // 
            this.lpStTransCounts.BackgroundImage = global::LorroLin.Properties.Resources.stTransCounts;
            this.lpStTransCounts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpStTransCounts.Caption = "库存周转次数";
            this.lpStTransCounts.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.lpStTransCounts.Location = new System.Drawing.Point(752, 5);
            this.lpStTransCounts.Name = "lpStTransCounts";
            this.lpStTransCounts.NormalImage = global::LorroLin.Properties.Resources.stTransCounts;
            this.lpStTransCounts.Size = new System.Drawing.Size(163, 71);
            this.lpStTransCounts.TabIndex = 3;
            this.lpStTransCounts.Value = "库存周转次数";
            // 
            // lpStTransDays
            // 
            this.lpStTransDays.BackgroundImage = global::LorroLin.Properties.Resources.stTransDays;
            this.lpStTransDays.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpStTransDays.Caption = "库存周转天数";
            this.lpStTransDays.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.lpStTransDays.Location = new System.Drawing.Point(566, 5);
            this.lpStTransDays.Name = "lpStTransDays";
            this.lpStTransDays.NormalImage = global::LorroLin.Properties.Resources.stTransDays;
            this.lpStTransDays.Size = new System.Drawing.Size(163, 71);
            this.lpStTransDays.TabIndex = 2;
            this.lpStTransDays.Value = "库存周转天数";
            // 
            // YWReturn
            // 
            this.YWReturn.BackColor = System.Drawing.Color.Transparent;
            this.YWReturn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("YWReturn.BackgroundImage")));
            this.YWReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.YWReturn.Caption = "";
            this.YWReturn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.YWReturn.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.YWReturn.Location = new System.Drawing.Point(32, 13);
            this.YWReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.YWReturn.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("YWReturn.MouseDownImage")));
            this.YWReturn.MouseMoveImage = ((System.Drawing.Image)(resources.GetObject("YWReturn.MouseMoveImage")));
            this.YWReturn.Name = "YWReturn";
            this.YWReturn.NormalImage = ((System.Drawing.Image)(resources.GetObject("YWReturn.NormalImage")));
            this.YWReturn.Size = new System.Drawing.Size(37, 19);
            this.YWReturn.TabIndex = 22;
            this.YWReturn.Click += new System.EventHandler(this.YWReturn_Click);
            // 
            // chtStMoney
            // 
            this.chtStMoney.BackColor = System.Drawing.Color.Transparent;
            this.chtStMoney.Location = new System.Drawing.Point(16, 145);
            this.chtStMoney.Name = "chtStMoney";
            this.chtStMoney.Size = new System.Drawing.Size(270, 215);
            this.chtStMoney.TabIndex = 27;
            this.chtStMoney.Text = "chart1";
            this.chtStMoney.DoubleClick += new System.EventHandler(this.chtStMoney_DoubleClick);
            // 
            // chtProductMoney
            // 
            this.chtProductMoney.BackColor = System.Drawing.Color.Transparent;
            this.chtProductMoney.Location = new System.Drawing.Point(300, 145);
            this.chtProductMoney.Name = "chtProductMoney";
            this.chtProductMoney.Size = new System.Drawing.Size(270, 215);
            this.chtProductMoney.TabIndex = 28;
            this.chtProductMoney.Text = "chart1";
            this.chtProductMoney.DoubleClick += new System.EventHandler(this.chtProductMoney_DoubleClick);
            // 
            // chtStEndMoneyAnalysis
            // 
            this.chtStEndMoneyAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.chtStEndMoneyAnalysis.Location = new System.Drawing.Point(13, 372);
            this.chtStEndMoneyAnalysis.Name = "chtStEndMoneyAnalysis";
            this.chtStEndMoneyAnalysis.Size = new System.Drawing.Size(568, 215);
            this.chtStEndMoneyAnalysis.TabIndex = 30;
            this.chtStEndMoneyAnalysis.Text = "chart1";
            this.chtStEndMoneyAnalysis.DoubleClick += new System.EventHandler(this.chtStEndMoneyAnalysis_DoubleClick);
            // 
            // chtStEndMoney
            // 
            this.chtStEndMoney.BackColor = System.Drawing.Color.Transparent;
            this.chtStEndMoney.Location = new System.Drawing.Point(607, 369);
            this.chtStEndMoney.Name = "chtStEndMoney";
            this.chtStEndMoney.Size = new System.Drawing.Size(568, 215);
            this.chtStEndMoney.TabIndex = 31;
            this.chtStEndMoney.Text = "chart1";
            this.chtStEndMoney.DoubleClick += new System.EventHandler(this.chtStEndMoney_DoubleClick);
            // 
            // lbStTransAnalysis
            // 
            this.lbStTransAnalysis.AutoSize = true;
            this.lbStTransAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.lbStTransAnalysis.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbStTransAnalysis.Location = new System.Drawing.Point(5, 5);
            this.lbStTransAnalysis.Name = "lbStTransAnalysis";
            this.lbStTransAnalysis.Size = new System.Drawing.Size(122, 21);
            this.lbStTransAnalysis.TabIndex = 34;
            this.lbStTransAnalysis.Text = "存货周转率分析";
            // 
            // rdbMoneyAnalysis
            // 
            this.rdbMoneyAnalysis.AutoSize = true;
            this.rdbMoneyAnalysis.Location = new System.Drawing.Point(247, 9);
            this.rdbMoneyAnalysis.Name = "rdbMoneyAnalysis";
            this.rdbMoneyAnalysis.Size = new System.Drawing.Size(83, 16);
            this.rdbMoneyAnalysis.TabIndex = 36;
            this.rdbMoneyAnalysis.TabStop = true;
            this.rdbMoneyAnalysis.Text = "按金额分析";
            this.rdbMoneyAnalysis.UseVisualStyleBackColor = true;
            this.rdbMoneyAnalysis.CheckedChanged += new System.EventHandler(this.rdbMoneyAnalysis_CheckedChanged);
            // 
            // rdbNumAnalysis
            // 
            this.rdbNumAnalysis.AutoSize = true;
            this.rdbNumAnalysis.Location = new System.Drawing.Point(147, 9);
            this.rdbNumAnalysis.Name = "rdbNumAnalysis";
            this.rdbNumAnalysis.Size = new System.Drawing.Size(83, 16);
            this.rdbNumAnalysis.TabIndex = 37;
            this.rdbNumAnalysis.TabStop = true;
            this.rdbNumAnalysis.Text = "按数量分析";
            this.rdbNumAnalysis.UseVisualStyleBackColor = true;
            this.rdbNumAnalysis.CheckedChanged += new System.EventHandler(this.rdbNumAnalysis_CheckedChanged);
            // 
            // sdgStTransAnalysis
            // 
            this.sdgStTransAnalysis.AllowUserToAddRows = false;
            this.sdgStTransAnalysis.AllowUserToOrderColumns = true;
            this.sdgStTransAnalysis.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.sdgStTransAnalysis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sdgStTransAnalysis.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(151)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sdgStTransAnalysis.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.sdgStTransAnalysis.ColumnHeadersHeight = 35;
            this.sdgStTransAnalysis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sdgStTransAnalysis.DefaultCellStyle = dataGridViewCellStyle2;
            this.sdgStTransAnalysis.EnableHeadersVisualStyles = false;
            this.sdgStTransAnalysis.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.sdgStTransAnalysis.Location = new System.Drawing.Point(602, 167);
            this.sdgStTransAnalysis.Name = "sdgStTransAnalysis";
            this.sdgStTransAnalysis.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sdgStTransAnalysis.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.sdgStTransAnalysis.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.sdgStTransAnalysis.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.sdgStTransAnalysis.RowTemplate.Height = 23;
            this.sdgStTransAnalysis.Size = new System.Drawing.Size(550, 172);
            this.sdgStTransAnalysis.TabIndex = 38;
            // 
            // plLine3
            // 
            this.plLine3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine3.Location = new System.Drawing.Point(23, 410);
            this.plLine3.Name = "plLine3";
            this.plLine3.Size = new System.Drawing.Size(1140, 3);
            this.plLine3.TabIndex = 39;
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
            this.btnUpdateSql.Location = new System.Drawing.Point(116, 7);
            this.btnUpdateSql.Name = "btnUpdateSql";
            this.btnUpdateSql.Size = new System.Drawing.Size(78, 30);
            this.btnUpdateSql.TabIndex = 50;
            this.btnUpdateSql.Visible = false;
            this.btnUpdateSql.Click += new System.EventHandler(this.btnUpdateSql_Click);
            // 
            // lbDefault
            // 
            this.lbDefault.AutoSize = true;
            this.lbDefault.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDefault.ForeColor = System.Drawing.Color.DarkRed;
            this.lbDefault.Location = new System.Drawing.Point(181, 16);
            this.lbDefault.Name = "lbDefault";
            this.lbDefault.Size = new System.Drawing.Size(125, 12);
            this.lbDefault.TabIndex = 51;
            this.lbDefault.Text = "(默认存货最大结账月)";
            // 
            // plStTransAnalysis
            // 
            this.plStTransAnalysis.Controls.Add(this.lbStTransAnalysis);
            this.plStTransAnalysis.Controls.Add(this.rdbMoneyAnalysis);
            this.plStTransAnalysis.Controls.Add(this.rdbNumAnalysis);
            this.plStTransAnalysis.Location = new System.Drawing.Point(605, 142);
            this.plStTransAnalysis.Name = "plStTransAnalysis";
            this.plStTransAnalysis.Size = new System.Drawing.Size(348, 29);
            this.plStTransAnalysis.TabIndex = 52;
            // 
            // lbPrompt
            // 
            this.lbPrompt.AutoSize = true;
            this.lbPrompt.BackColor = System.Drawing.Color.Transparent;
            this.lbPrompt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPrompt.ForeColor = System.Drawing.Color.Red;
            this.lbPrompt.Location = new System.Drawing.Point(970, 7);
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
            this.btnNoData4.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData4.Location = new System.Drawing.Point(593, 244);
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
            this.btnNoData3.Location = new System.Drawing.Point(437, 244);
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
            this.btnNoData2.Location = new System.Drawing.Point(289, 244);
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
            this.btnNoData1.Location = new System.Drawing.Point(137, 244);
            this.btnNoData1.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.Name = "btnNoData1";
            this.btnNoData1.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.Size = new System.Drawing.Size(133, 122);
            this.btnNoData1.TabIndex = 76;
            // 
            // btnExportPic
            // 
            this.btnExportPic.Location = new System.Drawing.Point(25, 11);
            this.btnExportPic.Name = "btnExportPic";
            this.btnExportPic.Size = new System.Drawing.Size(74, 23);
            this.btnExportPic.TabIndex = 81;
            this.btnExportPic.Text = "导出图片";
            this.btnExportPic.UseVisualStyleBackColor = true;
            this.btnExportPic.Click += new System.EventHandler(this.btnExportPic_Click);
            // 
            // FrmYWStQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1164, 822);
            this.Controls.Add(this.btnExportPic);
            this.Controls.Add(this.btnNoData4);
            this.Controls.Add(this.btnNoData3);
            this.Controls.Add(this.btnNoData2);
            this.Controls.Add(this.btnNoData1);
            this.Controls.Add(this.lbPrompt);
            this.Controls.Add(this.plStTransAnalysis);
            this.Controls.Add(this.lbDefault);
            this.Controls.Add(this.btnUpdateSql);
            this.Controls.Add(this.plLine3);
            this.Controls.Add(this.sdgStTransAnalysis);
            this.Controls.Add(this.chtStEndMoney);
            this.Controls.Add(this.chtStEndMoneyAnalysis);
            this.Controls.Add(this.chtProductMoney);
            this.Controls.Add(this.chtStMoney);
            this.Controls.Add(this.plLine2);
            this.Controls.Add(this.plLine1);
            this.Controls.Add(this.panelSelect);
            this.Controls.Add(this.YWReturn);
            this.Controls.Add(this.plOne);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmYWStQuery";
            this.Text = "FrmYWStQuery";
            this.Load += new System.EventHandler(this.FrmYWStQuery_Load);
            this.panelSelect.ResumeLayout(false);
            this.panelSelect.PerformLayout();
            this.plOne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtStMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtProductMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtStEndMoneyAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtStEndMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdgStTransAnalysis)).EndInit();
            this.plStTransAnalysis.ResumeLayout(false);
            this.plStTransAnalysis.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel plLine2;
        private System.Windows.Forms.Panel plLine1;
        private System.Windows.Forms.Panel panelSelect;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.ComboBox cbbMonths;
        private SkinTools.sLabel lbYear;
        private SkinTools.Controls.sButtonPic YWReturn;
        private System.Windows.Forms.Panel plOne;
        private SkinTools.Controls.sLabelPic lpStTotalMoney;
        private SkinTools.Controls.sLabelPic lpStTotalNum;
        private SkinTools.Controls.sLabelPic lpWareHouseCounts;
        private SkinTools.Controls.sLabelPic lpStAvgMoney;
        private SkinTools.Controls.sLabelPic lpStTransCounts;
        private SkinTools.Controls.sLabelPic lpStTransDays;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtStMoney;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtProductMoney;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtStEndMoneyAnalysis;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtStEndMoney;
        private SkinTools.sLabel lbStTransAnalysis;
        private System.Windows.Forms.RadioButton rdbMoneyAnalysis;
        private System.Windows.Forms.RadioButton rdbNumAnalysis;
        private SkinTools.sLabel sLabel1;
        private SkinTools.sDataGridView sdgStTransAnalysis;
        private System.Windows.Forms.Panel plLine3;
        private SkinTools.sButton btnUpdateSql;
        private System.Windows.Forms.Label lbDefault;
        private System.Windows.Forms.Panel plStTransAnalysis;
        private SkinTools.sLabel lbPrompt;
        private SkinTools.Controls.sButtonPicA btnNoData4;
        private SkinTools.Controls.sButtonPicA btnNoData3;
        private SkinTools.Controls.sButtonPicA btnNoData2;
        private SkinTools.Controls.sButtonPicA btnNoData1;
        private System.Windows.Forms.Button btnExportPic;
    }
}
