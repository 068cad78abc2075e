namespace LorroLin
{
    partial class FrmHRHmQuery
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHRHmQuery));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.plOne = new System.Windows.Forms.Panel();
            this.lpDepartNum = new SkinTools.Controls.sLabelPic();
            this.lpEmployeeNum = new SkinTools.Controls.sLabelPic();
            this.lpLossRate = new SkinTools.Controls.sLabelPic();
            this.lpJobNum = new SkinTools.Controls.sLabelPic();
            this.lpComAge = new SkinTools.Controls.sLabelPic();
            this.lpAvgAge = new SkinTools.Controls.sLabelPic();
            this.chatEdu = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtAge = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtCompanyAge = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chatDepartments = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chatEmployee = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panelSelect = new System.Windows.Forms.Panel();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.rdbUserdef = new System.Windows.Forms.RadioButton();
            this.cbbMonths = new System.Windows.Forms.ComboBox();
            this.cbbSeasons = new System.Windows.Forms.ComboBox();
            this.rdbMonth = new System.Windows.Forms.RadioButton();
            this.rdbSeason = new System.Windows.Forms.RadioButton();
            this.lbYear = new SkinTools.sLabel();
            this.HRReturn = new SkinTools.Controls.sButtonPic();
            this.dgvJobs = new SkinTools.sDataGridView();
            this.plLine1 = new System.Windows.Forms.Panel();
            this.plLine2 = new System.Windows.Forms.Panel();
            this.plLine4 = new System.Windows.Forms.Panel();
            this.plLine5 = new System.Windows.Forms.Panel();
            this.lbJobs = new SkinTools.sLabel();
            this.chtSex = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.btnUpdateSql = new SkinTools.sButton();
            this.lbDefault = new System.Windows.Forms.Label();
            this.lbPrompt = new SkinTools.sLabel();
            this.btnNoData4 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData3 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData2 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData1 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData5 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData6 = new SkinTools.Controls.sButtonPicA();
            this.btnExportPic = new System.Windows.Forms.Button();
            this.plOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chatEdu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtCompanyAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatDepartments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatEmployee)).BeginInit();
            this.panelSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJobs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtSex)).BeginInit();
            this.SuspendLayout();
            // 
            // plOne
            // 
            this.plOne.Controls.Add(this.lpDepartNum);
            this.plOne.Controls.Add(this.lpEmployeeNum);
            this.plOne.Controls.Add(this.lpLossRate);
            this.plOne.Controls.Add(this.lpJobNum);
            this.plOne.Controls.Add(this.lpComAge);
            this.plOne.Controls.Add(this.lpAvgAge);
            this.plOne.Location = new System.Drawing.Point(25, 52);
            this.plOne.Name = "plOne";
            this.plOne.Size = new System.Drawing.Size(1110, 80);
            this.plOne.TabIndex = 5;
            // 
            // lpDepartNum
            // 
            this.lpDepartNum.BackgroundImage = global::LorroLin.Properties.Resources.departNum;
            this.lpDepartNum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpDepartNum.Caption = "部门数量";
            this.lpDepartNum.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.lpDepartNum.Location = new System.Drawing.Point(194, 5);
            this.lpDepartNum.Name = "lpDepartNum";
            this.lpDepartNum.NormalImage = global::LorroLin.Properties.Resources.departNum;
            this.lpDepartNum.Size = new System.Drawing.Size(163, 71);
            this.lpDepartNum.TabIndex = 5;
            this.lpDepartNum.Value = "部门数量";
            // 
            // lpEmployeeNum
            // 
            this.lpEmployeeNum.BackgroundImage = global::LorroLin.Properties.Resources.employeeNums;
            this.lpEmployeeNum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpEmployeeNum.Caption = "在职人员";
            this.lpEmployeeNum.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.lpEmployeeNum.Location = new System.Drawing.Point(6, 5);
            this.lpEmployeeNum.Name = "lpEmployeeNum";
            this.lpEmployeeNum.NormalImage = global::LorroLin.Properties.Resources.employeeNums;
            this.lpEmployeeNum.Size = new System.Drawing.Size(163, 71);
            this.lpEmployeeNum.TabIndex = 0;
            this.lpEmployeeNum.Value = "在职人员";
            // 
            // lpLossRate
            // 
            this.lpLossRate.BackgroundImage = global::LorroLin.Properties.Resources.employeeLoss;
            this.lpLossRate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpLossRate.Caption = "离职率";
            this.lpLossRate.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.lpLossRate.Location = new System.Drawing.Point(938, 5);
            this.lpLossRate.Name = "lpLossRate";
            this.lpLossRate.NormalImage = global::LorroLin.Properties.Resources.employeeLoss;
            this.lpLossRate.Size = new System.Drawing.Size(163, 71);
            this.lpLossRate.TabIndex = 4;
            this.lpLossRate.Value = "离职率";
            // 
            // lpJobNum
            // 
            this.lpJobNum.BackgroundImage = global::LorroLin.Properties.Resources.jobsNum;
            this.lpJobNum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpJobNum.Caption = "岗位数量";
            this.lpJobNum.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.lpJobNum.Location = new System.Drawing.Point(380, 5);
            this.lpJobNum.Name = "lpJobNum";
            this.lpJobNum.NormalImage = global::LorroLin.Properties.Resources.jobsNum;
            this.lpJobNum.Size = new System.Drawing.Size(163, 71);
            this.lpJobNum.TabIndex = 1;
            this.lpJobNum.Value = "岗位数量";
            // 
            // lpComAge
            // 
            this.lpComAge.BackgroundImage = global::LorroLin.Properties.Resources.CompanyAge;
            this.lpComAge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpComAge.Caption = "平均司龄";
            this.lpComAge.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.lpComAge.Location = new System.Drawing.Point(752, 5);
            this.lpComAge.Name = "lpComAge";
            this.lpComAge.NormalImage = global::LorroLin.Properties.Resources.CompanyAge;
            this.lpComAge.Size = new System.Drawing.Size(163, 71);
            this.lpComAge.TabIndex = 3;
            this.lpComAge.Value = "平均司龄";
            // 
            // lpAvgAge
            // 
            this.lpAvgAge.BackgroundImage = global::LorroLin.Properties.Resources.AvgAge;
            this.lpAvgAge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpAvgAge.Caption = "平均年龄";
            this.lpAvgAge.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.lpAvgAge.Location = new System.Drawing.Point(566, 5);
            this.lpAvgAge.Name = "lpAvgAge";
            this.lpAvgAge.NormalImage = global::LorroLin.Properties.Resources.AvgAge;
            this.lpAvgAge.Size = new System.Drawing.Size(163, 71);
            this.lpAvgAge.TabIndex = 2;
            this.lpAvgAge.Value = "平均年龄";
            // 
            // chatEdu
            // 
            this.chatEdu.BackColor = System.Drawing.Color.Transparent;
            this.chatEdu.Location = new System.Drawing.Point(308, 143);
            this.chatEdu.Name = "chatEdu";
            this.chatEdu.Size = new System.Drawing.Size(270, 250);
            this.chatEdu.TabIndex = 7;
            this.chatEdu.Text = "chart1";
            this.chatEdu.DoubleClick += new System.EventHandler(this.chatEdu_DoubleClick);
            // 
            // chtAge
            // 
            this.chtAge.BackColor = System.Drawing.Color.Transparent;
            this.chtAge.Location = new System.Drawing.Point(600, 143);
            this.chtAge.Name = "chtAge";
            this.chtAge.Size = new System.Drawing.Size(270, 250);
            this.chtAge.TabIndex = 8;
            this.chtAge.Text = "chart2";
            this.chtAge.DoubleClick += new System.EventHandler(this.chtAge_DoubleClick);
            // 
            // chtCompanyAge
            // 
            this.chtCompanyAge.BackColor = System.Drawing.Color.Transparent;
            this.chtCompanyAge.Location = new System.Drawing.Point(892, 143);
            this.chtCompanyAge.Name = "chtCompanyAge";
            this.chtCompanyAge.Size = new System.Drawing.Size(270, 250);
            this.chtCompanyAge.TabIndex = 9;
            this.chtCompanyAge.Text = "chart3";
            this.chtCompanyAge.DoubleClick += new System.EventHandler(this.chtCompanyAge_DoubleClick);
            // 
            // chatDepartments
            // 
            this.chatDepartments.BackColor = System.Drawing.Color.Transparent;
            this.chatDepartments.Location = new System.Drawing.Point(15, 418);
            this.chatDepartments.Name = "chatDepartments";
            this.chatDepartments.Size = new System.Drawing.Size(679, 167);
            this.chatDepartments.TabIndex = 11;
            this.chatDepartments.Text = "chart5";
            this.chatDepartments.DoubleClick += new System.EventHandler(this.chatDepartments_DoubleClick);
            // 
            // chatEmployee
            // 
            this.chatEmployee.BackColor = System.Drawing.Color.Transparent;
            this.chatEmployee.Location = new System.Drawing.Point(12, 593);
            this.chatEmployee.Name = "chatEmployee";
            this.chatEmployee.Size = new System.Drawing.Size(682, 206);
            this.chatEmployee.TabIndex = 13;
            this.chatEmployee.Text = "chart7";
            this.chatEmployee.DoubleClick += new System.EventHandler(this.chatEmployee_DoubleClick);
            // 
            // panelSelect
            // 
            this.panelSelect.Controls.Add(this.dtpEndDate);
            this.panelSelect.Controls.Add(this.dtpStartDate);
            this.panelSelect.Controls.Add(this.btnClear);
            this.panelSelect.Controls.Add(this.btnQuery);
            this.panelSelect.Controls.Add(this.label2);
            this.panelSelect.Controls.Add(this.rdbUserdef);
            this.panelSelect.Controls.Add(this.cbbMonths);
            this.panelSelect.Controls.Add(this.cbbSeasons);
            this.panelSelect.Controls.Add(this.rdbMonth);
            this.panelSelect.Controls.Add(this.rdbSeason);
            this.panelSelect.Controls.Add(this.lbYear);
            this.panelSelect.Location = new System.Drawing.Point(163, 5);
            this.panelSelect.Name = "panelSelect";
            this.panelSelect.Size = new System.Drawing.Size(980, 35);
            this.panelSelect.TabIndex = 15;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Location = new System.Drawing.Point(666, 7);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(104, 21);
            this.dtpEndDate.TabIndex = 12;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Location = new System.Drawing.Point(521, 7);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(104, 21);
            this.dtpStartDate.TabIndex = 11;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(884, 1);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 32);
            this.btnClear.TabIndex = 10;
            this.btnClear.Text = "重  选";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(802, 1);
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
            this.label2.Location = new System.Drawing.Point(638, 11);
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
            // HRReturn
            // 
            this.HRReturn.BackColor = System.Drawing.Color.Transparent;
            this.HRReturn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.BackgroundImage")));
            this.HRReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.HRReturn.Caption = "";
            this.HRReturn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HRReturn.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.HRReturn.Location = new System.Drawing.Point(32, 13);
            this.HRReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HRReturn.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseDownImage")));
            this.HRReturn.MouseMoveImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseMoveImage")));
            this.HRReturn.Name = "HRReturn";
            this.HRReturn.NormalImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.NormalImage")));
            this.HRReturn.Size = new System.Drawing.Size(37, 19);
            this.HRReturn.TabIndex = 6;
            this.HRReturn.Click += new System.EventHandler(this.HRReturn_Click);
            // 
            // dgvJobs
            // 
            this.dgvJobs.AllowUserToAddRows = false;
            this.dgvJobs.AllowUserToOrderColumns = true;
            this.dgvJobs.BackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dgvJobs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvJobs.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(18, 150, 219);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvJobs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvJobs.ColumnHeadersHeight = 35;
            this.dgvJobs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvJobs.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvJobs.EnableHeadersVisualStyles = false;
            this.dgvJobs.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvJobs.Location = new System.Drawing.Point(713, 446);
            this.dgvJobs.Name = "dgvJobs";
            this.dgvJobs.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvJobs.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvJobs.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvJobs.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvJobs.RowTemplate.Height = 23;
            this.dgvJobs.Size = new System.Drawing.Size(485, 353);
            this.dgvJobs.TabIndex = 17;
            // 
            // plLine1
            // 
            this.plLine1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine1.Location = new System.Drawing.Point(13, 46);
            this.plLine1.Name = "plLine1";
            this.plLine1.Size = new System.Drawing.Size(1140, 3);
            this.plLine1.TabIndex = 19;
            // 
            // plLine2
            // 
            this.plLine2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine2.Location = new System.Drawing.Point(12, 135);
            this.plLine2.Name = "plLine2";
            this.plLine2.Size = new System.Drawing.Size(1140, 3);
            this.plLine2.TabIndex = 20;
            // 
            // plLine4
            // 
            this.plLine4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine4.Location = new System.Drawing.Point(13, 399);
            this.plLine4.Name = "plLine4";
            this.plLine4.Size = new System.Drawing.Size(1180, 3);
            this.plLine4.TabIndex = 21;
            // 
            // plLine5
            // 
            this.plLine5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine5.Location = new System.Drawing.Point(703, 416);
            this.plLine5.Name = "plLine5";
            this.plLine5.Size = new System.Drawing.Size(3, 386);
            this.plLine5.TabIndex = 23;
            // 
            // lbJobs
            // 
            this.lbJobs.AutoSize = true;
            this.lbJobs.BackColor = System.Drawing.Color.Transparent;
            this.lbJobs.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbJobs.Location = new System.Drawing.Point(896, 416);
            this.lbJobs.Name = "lbJobs";
            this.lbJobs.Size = new System.Drawing.Size(122, 21);
            this.lbJobs.TabIndex = 25;
            this.lbJobs.Text = "岗位分布情况表";
            // 
            // chtSex
            // 
            this.chtSex.BackColor = System.Drawing.Color.Transparent;
            this.chtSex.Location = new System.Drawing.Point(16, 144);
            this.chtSex.Name = "chtSex";
            this.chtSex.Size = new System.Drawing.Size(270, 250);
            this.chtSex.TabIndex = 26;
            this.chtSex.Text = "chart1";
            this.chtSex.DoubleClick += new System.EventHandler(this.chtSex_DoubleClick);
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
            this.btnUpdateSql.Location = new System.Drawing.Point(75, 8);
            this.btnUpdateSql.Name = "btnUpdateSql";
            this.btnUpdateSql.Size = new System.Drawing.Size(78, 30);
            this.btnUpdateSql.TabIndex = 41;
            this.btnUpdateSql.Visible = false;
            this.btnUpdateSql.Click += new System.EventHandler(this.btnUpdateSql_Click);
            // 
            // lbDefault
            // 
            this.lbDefault.AutoSize = true;
            this.lbDefault.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDefault.ForeColor = System.Drawing.Color.DarkRed;
            this.lbDefault.Location = new System.Drawing.Point(94, 16);
            this.lbDefault.Name = "lbDefault";
            this.lbDefault.Size = new System.Drawing.Size(101, 12);
            this.lbDefault.TabIndex = 42;
            this.lbDefault.Text = "(默认查询本年度)";
            // 
            // lbPrompt
            // 
            this.lbPrompt.AutoSize = true;
            this.lbPrompt.BackColor = System.Drawing.Color.Transparent;
            this.lbPrompt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPrompt.ForeColor = System.Drawing.Color.Red;
            this.lbPrompt.Location = new System.Drawing.Point(-1, 3);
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
            this.btnNoData4.Location = new System.Drawing.Point(627, 350);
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
            this.btnNoData3.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.btnNoData3.Location = new System.Drawing.Point(471, 350);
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
            this.btnNoData2.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.btnNoData2.Location = new System.Drawing.Point(323, 350);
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
            this.btnNoData1.ForeColor = System.Drawing.Color.Red;
            this.btnNoData1.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.btnNoData1.Location = new System.Drawing.Point(171, 350);
            this.btnNoData1.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.Name = "btnNoData1";
            this.btnNoData1.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.Size = new System.Drawing.Size(133, 122);
            this.btnNoData1.TabIndex = 70;
            // 
            // btnNoData5
            // 
            this.btnNoData5.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData5.Caption = "无数据";
            this.btnNoData5.ForeColor = System.Drawing.Color.Red;
            this.btnNoData5.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.btnNoData5.Location = new System.Drawing.Point(760, 350);
            this.btnNoData5.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData5.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData5.Name = "btnNoData5";
            this.btnNoData5.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData5.Size = new System.Drawing.Size(133, 122);
            this.btnNoData5.TabIndex = 74;
            // 
            // btnNoData6
            // 
            this.btnNoData6.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData6.Caption = "无数据";
            this.btnNoData6.ForeColor = System.Drawing.Color.Red;
            this.btnNoData6.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.btnNoData6.Location = new System.Drawing.Point(889, 350);
            this.btnNoData6.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData6.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData6.Name = "btnNoData6";
            this.btnNoData6.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData6.Size = new System.Drawing.Size(133, 122);
            this.btnNoData6.TabIndex = 75;
            // 
            // btnExportPic
            // 
            this.btnExportPic.Location = new System.Drawing.Point(0, 26);
            this.btnExportPic.Name = "btnExportPic";
            this.btnExportPic.Size = new System.Drawing.Size(74, 23);
            this.btnExportPic.TabIndex = 79;
            this.btnExportPic.Text = "导出图片";
            this.btnExportPic.UseVisualStyleBackColor = true;
            this.btnExportPic.Click += new System.EventHandler(this.btnExportPic_Click);
            // 
            // FrmHRHmQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1164, 822);
            this.Controls.Add(this.btnExportPic);
            this.Controls.Add(this.btnNoData6);
            this.Controls.Add(this.btnNoData5);
            this.Controls.Add(this.btnNoData4);
            this.Controls.Add(this.btnNoData3);
            this.Controls.Add(this.btnNoData2);
            this.Controls.Add(this.btnNoData1);
            this.Controls.Add(this.lbPrompt);
            this.Controls.Add(this.lbDefault);
            this.Controls.Add(this.btnUpdateSql);
            this.Controls.Add(this.chtSex);
            this.Controls.Add(this.lbJobs);
            this.Controls.Add(this.plLine5);
            this.Controls.Add(this.plLine4);
            this.Controls.Add(this.plLine2);
            this.Controls.Add(this.plLine1);
            this.Controls.Add(this.dgvJobs);
            this.Controls.Add(this.panelSelect);
            this.Controls.Add(this.chatEmployee);
            this.Controls.Add(this.chatDepartments);
            this.Controls.Add(this.chtCompanyAge);
            this.Controls.Add(this.chtAge);
            this.Controls.Add(this.chatEdu);
            this.Controls.Add(this.HRReturn);
            this.Controls.Add(this.plOne);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmHRHmQuery";
            this.Text = "FrmHRHmQuery";
            this.Load += new System.EventHandler(this.FrmHRHmQuery_Load);
            this.plOne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chatEdu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtCompanyAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatDepartments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatEmployee)).EndInit();
            this.panelSelect.ResumeLayout(false);
            this.panelSelect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJobs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtSex)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SkinTools.Controls.sLabelPic lpEmployeeNum;
        private SkinTools.Controls.sLabelPic lpJobNum;
        private SkinTools.Controls.sLabelPic lpAvgAge;
        private SkinTools.Controls.sLabelPic lpComAge;
        private SkinTools.Controls.sLabelPic lpLossRate;
        private System.Windows.Forms.Panel plOne;
        private SkinTools.Controls.sButtonPic HRReturn;
        private System.Windows.Forms.DataVisualization.Charting.Chart chatEdu;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtAge;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtCompanyAge;
        private System.Windows.Forms.DataVisualization.Charting.Chart chatDepartments;
        private System.Windows.Forms.DataVisualization.Charting.Chart chatEmployee;
        private SkinTools.Controls.sLabelPic lpDepartNum;
        private System.Windows.Forms.Panel panelSelect;
        private System.Windows.Forms.RadioButton rdbUserdef;
        private System.Windows.Forms.ComboBox cbbMonths;
        private System.Windows.Forms.ComboBox cbbSeasons;
        private System.Windows.Forms.RadioButton rdbMonth;
        private System.Windows.Forms.RadioButton rdbSeason;
        private SkinTools.sLabel lbYear;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private SkinTools.sDataGridView dgvJobs;
        private System.Windows.Forms.Panel plLine1;
        private System.Windows.Forms.Panel plLine2;
        private System.Windows.Forms.Panel plLine4;
        private System.Windows.Forms.Panel plLine5;
        private SkinTools.sLabel lbJobs;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtSex;
        private SkinTools.sButton btnUpdateSql;
        private System.Windows.Forms.Label lbDefault;
        private SkinTools.sLabel lbPrompt;
        private SkinTools.Controls.sButtonPicA btnNoData4;
        private SkinTools.Controls.sButtonPicA btnNoData3;
        private SkinTools.Controls.sButtonPicA btnNoData2;
        private SkinTools.Controls.sButtonPicA btnNoData1;
        private SkinTools.Controls.sButtonPicA btnNoData5;
        private SkinTools.Controls.sButtonPicA btnNoData6;
        private System.Windows.Forms.Button btnExportPic;
    }
}
