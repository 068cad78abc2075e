namespace LorroLin
{
    partial class FrmHRTmQuery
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHRTmQuery));
            this.plLine1 = new System.Windows.Forms.Panel();
            this.plOne = new System.Windows.Forms.Panel();
            this.lpLeaveTimeTotal = new SkinTools.Controls.sLabelPic();
            this.lpNormalTimeTotal = new SkinTools.Controls.sLabelPic();
            this.lpOverTimeTotal = new SkinTools.Controls.sLabelPic();
            this.lpLossTimeTotal = new SkinTools.Controls.sLabelPic();
            this.lpbTripTimeTotal = new SkinTools.Controls.sLabelPic();
            this.panelSelect = new System.Windows.Forms.Panel();
            this.sLabel1 = new SkinTools.sLabel();
            this.cbbDepartment = new System.Windows.Forms.ComboBox();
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
            this.plLine2 = new System.Windows.Forms.Panel();
            this.HRReturn = new SkinTools.Controls.sButtonPic();
            this.chatComeLate = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chatEarlyLeave = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chatAbsent = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chatAttanceJobsInfo = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chatAttanceDepartInfo = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chatAttanceMonthInfo = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chatOverTimeInfo = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chatLeaveInfo = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chatbTripInfo = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.plLine3 = new System.Windows.Forms.Panel();
            this.plLine4 = new System.Windows.Forms.Panel();
            this.btnUpdateSql = new SkinTools.sButton();
            this.lbDefault = new System.Windows.Forms.Label();
            this.lbPrompt = new SkinTools.sLabel();
            this.btnNoData6 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData5 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData4 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData3 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData2 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData1 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData9 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData8 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData7 = new SkinTools.Controls.sButtonPicA();
            this.btnExportPic = new System.Windows.Forms.Button();
            this.plOne.SuspendLayout();
            this.panelSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chatComeLate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatEarlyLeave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatAbsent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatAttanceJobsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatAttanceDepartInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatAttanceMonthInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatOverTimeInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatLeaveInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatbTripInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // plLine1
            // 
            this.plLine1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine1.Location = new System.Drawing.Point(8, 45);
            this.plLine1.Name = "plLine1";
            this.plLine1.Size = new System.Drawing.Size(1140, 3);
            this.plLine1.TabIndex = 27;
            // 
            // plOne
            // 
            this.plOne.Controls.Add(this.lpLeaveTimeTotal);
            this.plOne.Controls.Add(this.lpNormalTimeTotal);
            this.plOne.Controls.Add(this.lpOverTimeTotal);
            this.plOne.Controls.Add(this.lpLossTimeTotal);
            this.plOne.Controls.Add(this.lpbTripTimeTotal);
            this.plOne.Location = new System.Drawing.Point(22, 51);
            this.plOne.Name = "plOne";
            this.plOne.Size = new System.Drawing.Size(1110, 80);
            this.plOne.TabIndex = 26;
            // 
            // lpLeaveTimeTotal
            // 
            this.lpLeaveTimeTotal.BackgroundImage = global::LorroLin.Properties.Resources.LeaveTimeTotal;
            this.lpLeaveTimeTotal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpLeaveTimeTotal.Caption = "累计请假";
            this.lpLeaveTimeTotal.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.lpLeaveTimeTotal.Location = new System.Drawing.Point(234, 5);
            this.lpLeaveTimeTotal.Name = "lpLeaveTimeTotal";
            this.lpLeaveTimeTotal.NormalImage = global::LorroLin.Properties.Resources.LeaveTimeTotal;
            this.lpLeaveTimeTotal.Size = new System.Drawing.Size(163, 71);
            this.lpLeaveTimeTotal.TabIndex = 5;
            this.lpLeaveTimeTotal.Value = "累计请假";
            // 
            // lpNormalTimeTotal
            // 
            this.lpNormalTimeTotal.BackgroundImage = global::LorroLin.Properties.Resources.NormalTimeTotal;
            this.lpNormalTimeTotal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpNormalTimeTotal.Caption = "累计出勤";
            this.lpNormalTimeTotal.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.lpNormalTimeTotal.Location = new System.Drawing.Point(46, 5);
            this.lpNormalTimeTotal.Name = "lpNormalTimeTotal";
            this.lpNormalTimeTotal.NormalImage = global::LorroLin.Properties.Resources.NormalTimeTotal;
            this.lpNormalTimeTotal.Size = new System.Drawing.Size(163, 71);
            this.lpNormalTimeTotal.TabIndex = 0;
            this.lpNormalTimeTotal.Value = "累计出勤";
            // 
            // lpOverTimeTotal
            // 
            this.lpOverTimeTotal.BackgroundImage = global::LorroLin.Properties.Resources.OverTimeTotal;
            this.lpOverTimeTotal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpOverTimeTotal.Caption = "累计加班";
            this.lpOverTimeTotal.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.lpOverTimeTotal.Location = new System.Drawing.Point(420, 5);
            this.lpOverTimeTotal.Name = "lpOverTimeTotal";
            this.lpOverTimeTotal.NormalImage = global::LorroLin.Properties.Resources.OverTimeTotal;
            this.lpOverTimeTotal.Size = new System.Drawing.Size(163, 71);
            this.lpOverTimeTotal.TabIndex = 1;
            this.lpOverTimeTotal.Value = "累计加班";
            // 
            // lpLossTimeTotal
            // 
            this.lpLossTimeTotal.BackgroundImage = global::LorroLin.Properties.Resources.LossTimeTotal;
            this.lpLossTimeTotal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpLossTimeTotal.Caption = "累计旷工";
            this.lpLossTimeTotal.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.lpLossTimeTotal.Location = new System.Drawing.Point(792, 5);
            this.lpLossTimeTotal.Name = "lpLossTimeTotal";
            this.lpLossTimeTotal.NormalImage = global::LorroLin.Properties.Resources.LossTimeTotal;
            this.lpLossTimeTotal.Size = new System.Drawing.Size(163, 71);
            this.lpLossTimeTotal.TabIndex = 3;
            this.lpLossTimeTotal.Value = "累计旷工";
            // 
            // lpbTripTimeTotal
            // 
            this.lpbTripTimeTotal.BackgroundImage = global::LorroLin.Properties.Resources.bTripTimeTotal;
            this.lpbTripTimeTotal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpbTripTimeTotal.Caption = "累计出差";
            this.lpbTripTimeTotal.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.lpbTripTimeTotal.Location = new System.Drawing.Point(606, 5);
            this.lpbTripTimeTotal.Name = "lpbTripTimeTotal";
            this.lpbTripTimeTotal.NormalImage = global::LorroLin.Properties.Resources.bTripTimeTotal;
            this.lpbTripTimeTotal.Size = new System.Drawing.Size(163, 71);
            this.lpbTripTimeTotal.TabIndex = 2;
            this.lpbTripTimeTotal.Value = "累计出差";
            // 
            // panelSelect
            // 
            this.panelSelect.Controls.Add(this.sLabel1);
            this.panelSelect.Controls.Add(this.cbbDepartment);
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
            this.panelSelect.Location = new System.Drawing.Point(97, 5);
            this.panelSelect.Name = "panelSelect";
            this.panelSelect.Size = new System.Drawing.Size(985, 35);
            this.panelSelect.TabIndex = 25;
            // 
            // sLabel1
            // 
            this.sLabel1.AutoSize = true;
            this.sLabel1.BackColor = System.Drawing.Color.Transparent;
            this.sLabel1.Location = new System.Drawing.Point(618, 11);
            this.sLabel1.Name = "sLabel1";
            this.sLabel1.Size = new System.Drawing.Size(29, 12);
            this.sLabel1.TabIndex = 16;
            this.sLabel1.Text = "部门";
            // 
            // cbbDepartment
            // 
            this.cbbDepartment.FormattingEnabled = true;
            this.cbbDepartment.Location = new System.Drawing.Point(651, 7);
            this.cbbDepartment.Name = "cbbDepartment";
            this.cbbDepartment.Size = new System.Drawing.Size(124, 20);
            this.cbbDepartment.TabIndex = 15;
            // 
            // cbbEndDate
            // 
            this.cbbEndDate.FormattingEnabled = true;
            this.cbbEndDate.Location = new System.Drawing.Point(534, 7);
            this.cbbEndDate.Name = "cbbEndDate";
            this.cbbEndDate.Size = new System.Drawing.Size(69, 20);
            this.cbbEndDate.TabIndex = 14;
            // 
            // cbbStartDate
            // 
            this.cbbStartDate.FormattingEnabled = true;
            this.cbbStartDate.Location = new System.Drawing.Point(443, 7);
            this.cbbStartDate.Name = "cbbStartDate";
            this.cbbStartDate.Size = new System.Drawing.Size(69, 20);
            this.cbbStartDate.TabIndex = 13;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(890, 1);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 33);
            this.btnClear.TabIndex = 10;
            this.btnClear.Text = "重  选";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(806, 1);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 33);
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "查 询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(514, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "—";
            // 
            // rdbUserdef
            // 
            this.rdbUserdef.AutoSize = true;
            this.rdbUserdef.Location = new System.Drawing.Point(367, 9);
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
            this.cbbMonths.Location = new System.Drawing.Point(281, 7);
            this.cbbMonths.Name = "cbbMonths";
            this.cbbMonths.Size = new System.Drawing.Size(73, 20);
            this.cbbMonths.TabIndex = 4;
            // 
            // cbbSeasons
            // 
            this.cbbSeasons.FormattingEnabled = true;
            this.cbbSeasons.Location = new System.Drawing.Point(138, 7);
            this.cbbSeasons.Name = "cbbSeasons";
            this.cbbSeasons.Size = new System.Drawing.Size(82, 20);
            this.cbbSeasons.TabIndex = 3;
            // 
            // rdbMonth
            // 
            this.rdbMonth.AutoSize = true;
            this.rdbMonth.Location = new System.Drawing.Point(232, 9);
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
            this.rdbSeason.Location = new System.Drawing.Point(90, 9);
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
            this.lbYear.Location = new System.Drawing.Point(7, 11);
            this.lbYear.Name = "lbYear";
            this.lbYear.Size = new System.Drawing.Size(41, 12);
            this.lbYear.TabIndex = 0;
            this.lbYear.Text = "年度：";
            // 
            // plLine2
            // 
            this.plLine2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine2.Location = new System.Drawing.Point(12, 135);
            this.plLine2.Name = "plLine2";
            this.plLine2.Size = new System.Drawing.Size(1140, 3);
            this.plLine2.TabIndex = 28;
            // 
            // HRReturn
            // 
            this.HRReturn.BackColor = System.Drawing.Color.Transparent;
            this.HRReturn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.BackgroundImage")));
            this.HRReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.HRReturn.Caption = "";
            this.HRReturn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HRReturn.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.HRReturn.Location = new System.Drawing.Point(27, 10);
            this.HRReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HRReturn.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseDownImage")));
            this.HRReturn.MouseMoveImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseMoveImage")));
            this.HRReturn.Name = "HRReturn";
            this.HRReturn.NormalImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.NormalImage")));
            this.HRReturn.Size = new System.Drawing.Size(37, 19);
            this.HRReturn.TabIndex = 24;
            this.HRReturn.Click += new System.EventHandler(this.HRReturn_Click);
            // 
            // chatComeLate
            // 
            this.chatComeLate.BackColor = System.Drawing.Color.Transparent;
            this.chatComeLate.Location = new System.Drawing.Point(12, 144);
            this.chatComeLate.Name = "chatComeLate";
            this.chatComeLate.Size = new System.Drawing.Size(308, 217);
            this.chatComeLate.TabIndex = 29;
            this.chatComeLate.Text = "chart5";
            this.chatComeLate.DoubleClick += new System.EventHandler(this.chatComeLate_DoubleClick);
            // 
            // chatEarlyLeave
            // 
            this.chatEarlyLeave.BackColor = System.Drawing.Color.Transparent;
            this.chatEarlyLeave.Location = new System.Drawing.Point(12, 367);
            this.chatEarlyLeave.Name = "chatEarlyLeave";
            this.chatEarlyLeave.Size = new System.Drawing.Size(308, 217);
            this.chatEarlyLeave.TabIndex = 30;
            this.chatEarlyLeave.Text = "chart5";
            this.chatEarlyLeave.DoubleClick += new System.EventHandler(this.chatEarlyLeave_DoubleClick);
            // 
            // chatAbsent
            // 
            this.chatAbsent.BackColor = System.Drawing.Color.Transparent;
            this.chatAbsent.Location = new System.Drawing.Point(12, 590);
            this.chatAbsent.Name = "chatAbsent";
            this.chatAbsent.Size = new System.Drawing.Size(308, 217);
            this.chatAbsent.TabIndex = 31;
            this.chatAbsent.Text = "chart5";
            this.chatAbsent.DoubleClick += new System.EventHandler(this.chatAbsent_DoubleClick);
            // 
            // chatAttanceJobsInfo
            // 
            this.chatAttanceJobsInfo.BackColor = System.Drawing.Color.Transparent;
            this.chatAttanceJobsInfo.Location = new System.Drawing.Point(398, 591);
            this.chatAttanceJobsInfo.Name = "chatAttanceJobsInfo";
            this.chatAttanceJobsInfo.Size = new System.Drawing.Size(308, 217);
            this.chatAttanceJobsInfo.TabIndex = 34;
            this.chatAttanceJobsInfo.Text = "chart5";
            this.chatAttanceJobsInfo.DoubleClick += new System.EventHandler(this.chatAttanceJobsInfo_DoubleClick);
            // 
            // chatAttanceDepartInfo
            // 
            this.chatAttanceDepartInfo.BackColor = System.Drawing.Color.Transparent;
            this.chatAttanceDepartInfo.Location = new System.Drawing.Point(398, 368);
            this.chatAttanceDepartInfo.Name = "chatAttanceDepartInfo";
            this.chatAttanceDepartInfo.Size = new System.Drawing.Size(308, 217);
            this.chatAttanceDepartInfo.TabIndex = 33;
            this.chatAttanceDepartInfo.Text = "chart5";
            this.chatAttanceDepartInfo.DoubleClick += new System.EventHandler(this.chatAttanceDepartInfo_DoubleClick);
            // 
            // chatAttanceMonthInfo
            // 
            this.chatAttanceMonthInfo.BackColor = System.Drawing.Color.Transparent;
            this.chatAttanceMonthInfo.Location = new System.Drawing.Point(398, 145);
            this.chatAttanceMonthInfo.Name = "chatAttanceMonthInfo";
            this.chatAttanceMonthInfo.Size = new System.Drawing.Size(308, 217);
            this.chatAttanceMonthInfo.TabIndex = 32;
            this.chatAttanceMonthInfo.Text = "chart5";
            this.chatAttanceMonthInfo.DoubleClick += new System.EventHandler(this.chatAttanceMonthInfo_DoubleClick);
            // 
            // chatOverTimeInfo
            // 
            this.chatOverTimeInfo.BackColor = System.Drawing.Color.Transparent;
            this.chatOverTimeInfo.Location = new System.Drawing.Point(800, 590);
            this.chatOverTimeInfo.Name = "chatOverTimeInfo";
            this.chatOverTimeInfo.Size = new System.Drawing.Size(308, 217);
            this.chatOverTimeInfo.TabIndex = 37;
            this.chatOverTimeInfo.Text = "chart5";
            this.chatOverTimeInfo.DoubleClick += new System.EventHandler(this.chatOverTimeInfo_DoubleClick);
            // 
            // chatLeaveInfo
            // 
            this.chatLeaveInfo.BackColor = System.Drawing.Color.Transparent;
            this.chatLeaveInfo.Location = new System.Drawing.Point(800, 367);
            this.chatLeaveInfo.Name = "chatLeaveInfo";
            this.chatLeaveInfo.Size = new System.Drawing.Size(308, 217);
            this.chatLeaveInfo.TabIndex = 36;
            this.chatLeaveInfo.Text = "chart5";
            this.chatLeaveInfo.DoubleClick += new System.EventHandler(this.chatLeaveInfo_DoubleClick);
            // 
            // chatbTripInfo
            // 
            this.chatbTripInfo.BackColor = System.Drawing.Color.Transparent;
            this.chatbTripInfo.Location = new System.Drawing.Point(800, 144);
            this.chatbTripInfo.Name = "chatbTripInfo";
            this.chatbTripInfo.Size = new System.Drawing.Size(308, 217);
            this.chatbTripInfo.TabIndex = 35;
            this.chatbTripInfo.Text = "chart5";
            this.chatbTripInfo.DoubleClick += new System.EventHandler(this.chatbTripInfo_DoubleClick);
            // 
            // plLine3
            // 
            this.plLine3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine3.Location = new System.Drawing.Point(317, 162);
            this.plLine3.Name = "plLine3";
            this.plLine3.Size = new System.Drawing.Size(3, 386);
            this.plLine3.TabIndex = 38;
            // 
            // plLine4
            // 
            this.plLine4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine4.Location = new System.Drawing.Point(738, 162);
            this.plLine4.Name = "plLine4";
            this.plLine4.Size = new System.Drawing.Size(3, 386);
            this.plLine4.TabIndex = 39;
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
            this.btnUpdateSql.Location = new System.Drawing.Point(15, 7);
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
            this.lbDefault.Location = new System.Drawing.Point(12, 16);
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
            this.lbPrompt.Location = new System.Drawing.Point(1096, 12);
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
            this.btnNoData6.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.btnNoData6.Location = new System.Drawing.Point(658, 278);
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
            this.btnNoData5.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.btnNoData5.Location = new System.Drawing.Point(524, 278);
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
            this.btnNoData4.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.btnNoData4.Location = new System.Drawing.Point(398, 278);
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
            this.btnNoData3.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.btnNoData3.Location = new System.Drawing.Point(270, 278);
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
            this.btnNoData2.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.btnNoData2.Location = new System.Drawing.Point(143, 278);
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
            this.btnNoData1.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.btnNoData1.Location = new System.Drawing.Point(23, 278);
            this.btnNoData1.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.Name = "btnNoData1";
            this.btnNoData1.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.Size = new System.Drawing.Size(133, 122);
            this.btnNoData1.TabIndex = 76;
            // 
            // btnNoData9
            // 
            this.btnNoData9.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData9.Caption = "无数据";
            this.btnNoData9.ForeColor = System.Drawing.Color.Red;
            this.btnNoData9.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.btnNoData9.Location = new System.Drawing.Point(1021, 278);
            this.btnNoData9.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData9.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData9.Name = "btnNoData9";
            this.btnNoData9.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData9.Size = new System.Drawing.Size(133, 122);
            this.btnNoData9.TabIndex = 84;
            // 
            // btnNoData8
            // 
            this.btnNoData8.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData8.Caption = "无数据";
            this.btnNoData8.ForeColor = System.Drawing.Color.Red;
            this.btnNoData8.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.btnNoData8.Location = new System.Drawing.Point(897, 278);
            this.btnNoData8.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData8.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData8.Name = "btnNoData8";
            this.btnNoData8.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData8.Size = new System.Drawing.Size(133, 122);
            this.btnNoData8.TabIndex = 83;
            // 
            // btnNoData7
            // 
            this.btnNoData7.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData7.Caption = "无数据";
            this.btnNoData7.ForeColor = System.Drawing.Color.Red;
            this.btnNoData7.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.btnNoData7.Location = new System.Drawing.Point(774, 278);
            this.btnNoData7.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData7.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData7.Name = "btnNoData7";
            this.btnNoData7.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData7.Size = new System.Drawing.Size(133, 122);
            this.btnNoData7.TabIndex = 82;
            // 
            // btnExportPic
            // 
            this.btnExportPic.Location = new System.Drawing.Point(8, 11);
            this.btnExportPic.Name = "btnExportPic";
            this.btnExportPic.Size = new System.Drawing.Size(74, 23);
            this.btnExportPic.TabIndex = 85;
            this.btnExportPic.Text = "导出图片";
            this.btnExportPic.UseVisualStyleBackColor = true;
            this.btnExportPic.Click += new System.EventHandler(this.btnExportPic_Click);
            // 
            // FrmHRTmQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1164, 819);
            this.Controls.Add(this.btnExportPic);
            this.Controls.Add(this.btnNoData9);
            this.Controls.Add(this.btnNoData8);
            this.Controls.Add(this.btnNoData7);
            this.Controls.Add(this.btnNoData6);
            this.Controls.Add(this.btnNoData5);
            this.Controls.Add(this.btnNoData4);
            this.Controls.Add(this.btnNoData3);
            this.Controls.Add(this.btnNoData2);
            this.Controls.Add(this.btnNoData1);
            this.Controls.Add(this.lbPrompt);
            this.Controls.Add(this.lbDefault);
            this.Controls.Add(this.btnUpdateSql);
            this.Controls.Add(this.plLine4);
            this.Controls.Add(this.plLine3);
            this.Controls.Add(this.chatOverTimeInfo);
            this.Controls.Add(this.chatLeaveInfo);
            this.Controls.Add(this.chatbTripInfo);
            this.Controls.Add(this.chatAttanceJobsInfo);
            this.Controls.Add(this.chatAttanceDepartInfo);
            this.Controls.Add(this.chatAttanceMonthInfo);
            this.Controls.Add(this.chatAbsent);
            this.Controls.Add(this.chatEarlyLeave);
            this.Controls.Add(this.chatComeLate);
            this.Controls.Add(this.plLine2);
            this.Controls.Add(this.plLine1);
            this.Controls.Add(this.plOne);
            this.Controls.Add(this.panelSelect);
            this.Controls.Add(this.HRReturn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmHRTmQuery";
            this.Text = "FrmHRTmQuery";
            this.Load += new System.EventHandler(this.FrmHRTmQuery_Load);
            this.plOne.ResumeLayout(false);
            this.panelSelect.ResumeLayout(false);
            this.panelSelect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chatComeLate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatEarlyLeave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatAbsent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatAttanceJobsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatAttanceDepartInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatAttanceMonthInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatOverTimeInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatLeaveInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatbTripInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel plLine1;
        private System.Windows.Forms.Panel plOne;
        private SkinTools.Controls.sLabelPic lpLeaveTimeTotal;
        private SkinTools.Controls.sLabelPic lpNormalTimeTotal;
        private SkinTools.Controls.sLabelPic lpOverTimeTotal;
        private SkinTools.Controls.sLabelPic lpLossTimeTotal;
        private SkinTools.Controls.sLabelPic lpbTripTimeTotal;
        private System.Windows.Forms.Panel panelSelect;
        private System.Windows.Forms.ComboBox cbbEndDate;
        private System.Windows.Forms.ComboBox cbbStartDate;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rdbUserdef;
        private System.Windows.Forms.ComboBox cbbMonths;
        private System.Windows.Forms.ComboBox cbbSeasons;
        private System.Windows.Forms.RadioButton rdbMonth;
        private System.Windows.Forms.RadioButton rdbSeason;
        private SkinTools.sLabel lbYear;
        private SkinTools.Controls.sButtonPic HRReturn;
        private System.Windows.Forms.Panel plLine2;
        private System.Windows.Forms.DataVisualization.Charting.Chart chatComeLate;
        private System.Windows.Forms.DataVisualization.Charting.Chart chatEarlyLeave;
        private System.Windows.Forms.DataVisualization.Charting.Chart chatAbsent;
        private System.Windows.Forms.DataVisualization.Charting.Chart chatAttanceJobsInfo;
        private System.Windows.Forms.DataVisualization.Charting.Chart chatAttanceDepartInfo;
        private System.Windows.Forms.DataVisualization.Charting.Chart chatAttanceMonthInfo;
        private System.Windows.Forms.DataVisualization.Charting.Chart chatOverTimeInfo;
        private System.Windows.Forms.DataVisualization.Charting.Chart chatLeaveInfo;
        private System.Windows.Forms.DataVisualization.Charting.Chart chatbTripInfo;
        private System.Windows.Forms.Panel plLine3;
        private System.Windows.Forms.Panel plLine4;
        private SkinTools.sButton btnUpdateSql;
        private System.Windows.Forms.Label lbDefault;
        private SkinTools.sLabel sLabel1;
        private System.Windows.Forms.ComboBox cbbDepartment;
        private SkinTools.sLabel lbPrompt;
        private SkinTools.Controls.sButtonPicA btnNoData6;
        private SkinTools.Controls.sButtonPicA btnNoData5;
        private SkinTools.Controls.sButtonPicA btnNoData4;
        private SkinTools.Controls.sButtonPicA btnNoData3;
        private SkinTools.Controls.sButtonPicA btnNoData2;
        private SkinTools.Controls.sButtonPicA btnNoData1;
        private SkinTools.Controls.sButtonPicA btnNoData9;
        private SkinTools.Controls.sButtonPicA btnNoData8;
        private SkinTools.Controls.sButtonPicA btnNoData7;
        private System.Windows.Forms.Button btnExportPic;
    }
}
