namespace LorroLin
{
    partial class FrmCwROE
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCwROE));
            this.PlUserSet = new SkinTools.sPanel(this.components);
            this.btnRemoveFourCode = new System.Windows.Forms.Button();
            this.btnAddFourCode = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnRemoveThreeCode = new System.Windows.Forms.Button();
            this.btnRemoveTwoCode = new System.Windows.Forms.Button();
            this.btnRemoveOneCode = new System.Windows.Forms.Button();
            this.btnAddFinanceCode = new System.Windows.Forms.Button();
            this.btnAddTwoCode = new System.Windows.Forms.Button();
            this.btnAddOneCode = new System.Windows.Forms.Button();
            this.BtnFilter = new System.Windows.Forms.Button();
            this.txtFilterContent = new System.Windows.Forms.TextBox();
            this.ckboxAll = new System.Windows.Forms.CheckBox();
            this.clbAllCode = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabCodeSet = new System.Windows.Forms.TabControl();
            this.tpOne = new System.Windows.Forms.TabPage();
            this.lbHelpsc1 = new SkinTools.sLabel();
            this.pbhelp13 = new System.Windows.Forms.PictureBox();
            this.pbhelp12 = new System.Windows.Forms.PictureBox();
            this.pbhelp11 = new System.Windows.Forms.PictureBox();
            this.ckboxAll13 = new System.Windows.Forms.CheckBox();
            this.ckboxAll12 = new System.Windows.Forms.CheckBox();
            this.ckboxAll11 = new System.Windows.Forms.CheckBox();
            this.clbSelMInCostCode = new System.Windows.Forms.CheckedListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.clbSelQInComeCode = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.clbSelMInComeCode = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tpTwo = new System.Windows.Forms.TabPage();
            this.lbHelpsc2 = new SkinTools.sLabel();
            this.pbhelp24 = new System.Windows.Forms.PictureBox();
            this.pbhelp23 = new System.Windows.Forms.PictureBox();
            this.pbhelp22 = new System.Windows.Forms.PictureBox();
            this.pbhelp21 = new System.Windows.Forms.PictureBox();
            this.ckboxAll24 = new System.Windows.Forms.CheckBox();
            this.clbSelQyDistrCode = new System.Windows.Forms.CheckedListBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ckboxAll23 = new System.Windows.Forms.CheckBox();
            this.ckboxAll22 = new System.Windows.Forms.CheckBox();
            this.ckboxAll21 = new System.Windows.Forms.CheckBox();
            this.clbSelQyProfitCode = new System.Windows.Forms.CheckedListBox();
            this.label5 = new System.Windows.Forms.Label();
            this.clbSelQyJxCode = new System.Windows.Forms.CheckedListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.clbSelQyZxCode = new System.Windows.Forms.CheckedListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tpThree = new System.Windows.Forms.TabPage();
            this.lbHelpsc3 = new SkinTools.sLabel();
            this.pbhelp33 = new System.Windows.Forms.PictureBox();
            this.pbhelp32 = new System.Windows.Forms.PictureBox();
            this.pbhelp31 = new System.Windows.Forms.PictureBox();
            this.ckboxAll33 = new System.Windows.Forms.CheckBox();
            this.ckboxAll32 = new System.Windows.Forms.CheckBox();
            this.ckboxAll31 = new System.Windows.Forms.CheckBox();
            this.clbSelFlowDebtCode = new System.Windows.Forms.CheckedListBox();
            this.label8 = new System.Windows.Forms.Label();
            this.clbSelFlowAssetsJxCode = new System.Windows.Forms.CheckedListBox();
            this.label9 = new System.Windows.Forms.Label();
            this.clbSelFlowAssetsZxCode = new System.Windows.Forms.CheckedListBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tpHour = new System.Windows.Forms.TabPage();
            this.lbHelpsc4 = new SkinTools.sLabel();
            this.pbhelp44 = new System.Windows.Forms.PictureBox();
            this.pbhelp43 = new System.Windows.Forms.PictureBox();
            this.pbhelp42 = new System.Windows.Forms.PictureBox();
            this.pbhelp41 = new System.Windows.Forms.PictureBox();
            this.ckboxAll44 = new System.Windows.Forms.CheckBox();
            this.clbSelYfCode = new System.Windows.Forms.CheckedListBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ckboxAll43 = new System.Windows.Forms.CheckBox();
            this.ckboxAll42 = new System.Windows.Forms.CheckBox();
            this.ckboxAll41 = new System.Windows.Forms.CheckBox();
            this.clbSelYsCode = new System.Windows.Forms.CheckedListBox();
            this.label12 = new System.Windows.Forms.Label();
            this.clbSelInventoryJxCode = new System.Windows.Forms.CheckedListBox();
            this.label13 = new System.Windows.Forms.Label();
            this.clbSelInventoryZxCode = new System.Windows.Forms.CheckedListBox();
            this.label15 = new System.Windows.Forms.Label();
            this.plLine1 = new System.Windows.Forms.Panel();
            this.panelSelect = new System.Windows.Forms.Panel();
            this.radSeason = new System.Windows.Forms.RadioButton();
            this.radYear = new System.Windows.Forms.RadioButton();
            this.btnHelp = new System.Windows.Forms.Button();
            this.cbbSeason = new System.Windows.Forms.ComboBox();
            this.btnUserSet = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.chtRoeThree = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtRoeTwo = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtRoeOne = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.radFour = new System.Windows.Forms.RadioButton();
            this.radThree = new System.Windows.Forms.RadioButton();
            this.radTwo = new System.Windows.Forms.RadioButton();
            this.radOne = new System.Windows.Forms.RadioButton();
            this.QueryTypeResult = new System.Windows.Forms.Panel();
            this.plLine2 = new System.Windows.Forms.Panel();
            this.btnExportPic = new System.Windows.Forms.Button();
            this.lbPrompt = new SkinTools.sLabel();
            this.btnNoData3 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData2 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData1 = new SkinTools.Controls.sButtonPicA();
            this.btnUpdateSql = new SkinTools.sButton();
            this.HRReturn = new SkinTools.Controls.sButtonPic();
            this.plIndustry = new System.Windows.Forms.Panel();
            this.sLabel2 = new SkinTools.sLabel();
            this.sLabel1 = new SkinTools.sLabel();
            this.cbbIndustryEnd = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbbIndustry = new System.Windows.Forms.ComboBox();
            this.PlUserSet.SuspendLayout();
            this.tabCodeSet.SuspendLayout();
            this.tpOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp11)).BeginInit();
            this.tpTwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp21)).BeginInit();
            this.tpThree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp31)).BeginInit();
            this.tpHour.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp41)).BeginInit();
            this.panelSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtRoeThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtRoeTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtRoeOne)).BeginInit();
            this.QueryTypeResult.SuspendLayout();
            this.plIndustry.SuspendLayout();
            this.SuspendLayout();
            // 
            // PlUserSet
            // 
            this.PlUserSet.BackColor = System.Drawing.Color.Transparent;
            this.PlUserSet.Controls.Add(this.btnRemoveFourCode);
            this.PlUserSet.Controls.Add(this.btnAddFourCode);
            this.PlUserSet.Controls.Add(this.btnOK);
            this.PlUserSet.Controls.Add(this.btnCancel);
            this.PlUserSet.Controls.Add(this.btnRemoveThreeCode);
            this.PlUserSet.Controls.Add(this.btnRemoveTwoCode);
            this.PlUserSet.Controls.Add(this.btnRemoveOneCode);
            this.PlUserSet.Controls.Add(this.btnAddFinanceCode);
            this.PlUserSet.Controls.Add(this.btnAddTwoCode);
            this.PlUserSet.Controls.Add(this.btnAddOneCode);
            this.PlUserSet.Controls.Add(this.BtnFilter);
            this.PlUserSet.Controls.Add(this.txtFilterContent);
            this.PlUserSet.Controls.Add(this.ckboxAll);
            this.PlUserSet.Controls.Add(this.clbAllCode);
            this.PlUserSet.Controls.Add(this.label1);
            this.PlUserSet.Controls.Add(this.tabCodeSet);
            this.PlUserSet.Location = new System.Drawing.Point(575, 106);
            this.PlUserSet.Name = "PlUserSet";
            this.PlUserSet.Size = new System.Drawing.Size(575, 536);
            this.PlUserSet.TabIndex = 3;
            // 
            // btnRemoveFourCode
            // 
            this.btnRemoveFourCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveFourCode.BackgroundImage")));
            this.btnRemoveFourCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRemoveFourCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRemoveFourCode.Location = new System.Drawing.Point(229, 443);
            this.btnRemoveFourCode.Name = "btnRemoveFourCode";
            this.btnRemoveFourCode.Size = new System.Drawing.Size(75, 31);
            this.btnRemoveFourCode.TabIndex = 50;
            this.btnRemoveFourCode.UseVisualStyleBackColor = true;
            this.btnRemoveFourCode.Click += new System.EventHandler(this.btnRemoveFourCode_Click);
            // 
            // btnAddFourCode
            // 
            this.btnAddFourCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddFourCode.BackgroundImage")));
            this.btnAddFourCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAddFourCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddFourCode.Location = new System.Drawing.Point(229, 410);
            this.btnAddFourCode.Name = "btnAddFourCode";
            this.btnAddFourCode.Size = new System.Drawing.Size(75, 31);
            this.btnAddFourCode.TabIndex = 49;
            this.btnAddFourCode.UseVisualStyleBackColor = true;
            this.btnAddFourCode.Click += new System.EventHandler(this.btnAddFourCode_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(485, 500);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 32);
            this.btnOK.TabIndex = 48;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(386, 500);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 32);
            this.btnCancel.TabIndex = 47;
            this.btnCancel.Text = "返回";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnRemoveThreeCode
            // 
            this.btnRemoveThreeCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveThreeCode.BackgroundImage")));
            this.btnRemoveThreeCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRemoveThreeCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRemoveThreeCode.Location = new System.Drawing.Point(229, 339);
            this.btnRemoveThreeCode.Name = "btnRemoveThreeCode";
            this.btnRemoveThreeCode.Size = new System.Drawing.Size(75, 31);
            this.btnRemoveThreeCode.TabIndex = 46;
            this.btnRemoveThreeCode.UseVisualStyleBackColor = true;
            this.btnRemoveThreeCode.Click += new System.EventHandler(this.btnRemoveThreeCode_Click);
            // 
            // btnRemoveTwoCode
            // 
            this.btnRemoveTwoCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveTwoCode.BackgroundImage")));
            this.btnRemoveTwoCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRemoveTwoCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRemoveTwoCode.Location = new System.Drawing.Point(229, 218);
            this.btnRemoveTwoCode.Name = "btnRemoveTwoCode";
            this.btnRemoveTwoCode.Size = new System.Drawing.Size(75, 31);
            this.btnRemoveTwoCode.TabIndex = 45;
            this.btnRemoveTwoCode.UseVisualStyleBackColor = true;
            this.btnRemoveTwoCode.Click += new System.EventHandler(this.btnRemoveTwoCode_Click);
            // 
            // btnRemoveOneCode
            // 
            this.btnRemoveOneCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveOneCode.BackgroundImage")));
            this.btnRemoveOneCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRemoveOneCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRemoveOneCode.Location = new System.Drawing.Point(229, 95);
            this.btnRemoveOneCode.Name = "btnRemoveOneCode";
            this.btnRemoveOneCode.Size = new System.Drawing.Size(75, 31);
            this.btnRemoveOneCode.TabIndex = 44;
            this.btnRemoveOneCode.UseVisualStyleBackColor = true;
            this.btnRemoveOneCode.Click += new System.EventHandler(this.btnRemoveOneCode_Click);
            // 
            // btnAddFinanceCode
            // 
            this.btnAddFinanceCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddFinanceCode.BackgroundImage")));
            this.btnAddFinanceCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAddFinanceCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddFinanceCode.Location = new System.Drawing.Point(229, 306);
            this.btnAddFinanceCode.Name = "btnAddFinanceCode";
            this.btnAddFinanceCode.Size = new System.Drawing.Size(75, 31);
            this.btnAddFinanceCode.TabIndex = 43;
            this.btnAddFinanceCode.UseVisualStyleBackColor = true;
            this.btnAddFinanceCode.Click += new System.EventHandler(this.btnAddFinanceCode_Click);
            // 
            // btnAddTwoCode
            // 
            this.btnAddTwoCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddTwoCode.BackgroundImage")));
            this.btnAddTwoCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAddTwoCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddTwoCode.Location = new System.Drawing.Point(229, 186);
            this.btnAddTwoCode.Name = "btnAddTwoCode";
            this.btnAddTwoCode.Size = new System.Drawing.Size(75, 31);
            this.btnAddTwoCode.TabIndex = 42;
            this.btnAddTwoCode.UseVisualStyleBackColor = true;
            this.btnAddTwoCode.Click += new System.EventHandler(this.btnAddTwoCode_Click);
            // 
            // btnAddOneCode
            // 
            this.btnAddOneCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddOneCode.BackgroundImage")));
            this.btnAddOneCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAddOneCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddOneCode.Location = new System.Drawing.Point(229, 63);
            this.btnAddOneCode.Name = "btnAddOneCode";
            this.btnAddOneCode.Size = new System.Drawing.Size(75, 31);
            this.btnAddOneCode.TabIndex = 41;
            this.btnAddOneCode.UseVisualStyleBackColor = true;
            this.btnAddOneCode.Click += new System.EventHandler(this.btnAddOneCode_Click);
            // 
            // BtnFilter
            // 
            this.BtnFilter.Location = new System.Drawing.Point(170, 509);
            this.BtnFilter.Name = "BtnFilter";
            this.BtnFilter.Size = new System.Drawing.Size(48, 23);
            this.BtnFilter.TabIndex = 40;
            this.BtnFilter.Text = "过滤";
            this.BtnFilter.UseVisualStyleBackColor = true;
            this.BtnFilter.Click += new System.EventHandler(this.BtnFilter_Click);
            // 
            // txtFilterContent
            // 
            this.txtFilterContent.Location = new System.Drawing.Point(22, 511);
            this.txtFilterContent.Name = "txtFilterContent";
            this.txtFilterContent.Size = new System.Drawing.Size(136, 21);
            this.txtFilterContent.TabIndex = 39;
            // 
            // ckboxAll
            // 
            this.ckboxAll.AutoSize = true;
            this.ckboxAll.Location = new System.Drawing.Point(97, 9);
            this.ckboxAll.Name = "ckboxAll";
            this.ckboxAll.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll.TabIndex = 38;
            this.ckboxAll.Text = "全选";
            this.ckboxAll.UseVisualStyleBackColor = true;
            this.ckboxAll.CheckedChanged += new System.EventHandler(this.ckboxAll_CheckedChanged);
            // 
            // clbAllCode
            // 
            this.clbAllCode.FormattingEnabled = true;
            this.clbAllCode.Location = new System.Drawing.Point(16, 31);
            this.clbAllCode.Name = "clbAllCode";
            this.clbAllCode.Size = new System.Drawing.Size(202, 468);
            this.clbAllCode.TabIndex = 37;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(18, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 19);
            this.label1.TabIndex = 36;
            this.label1.Text = "待选科目：";
            // 
            // tabCodeSet
            // 
            this.tabCodeSet.Controls.Add(this.tpOne);
            this.tabCodeSet.Controls.Add(this.tpTwo);
            this.tabCodeSet.Controls.Add(this.tpThree);
            this.tabCodeSet.Controls.Add(this.tpHour);
            this.tabCodeSet.Location = new System.Drawing.Point(317, 9);
            this.tabCodeSet.Name = "tabCodeSet";
            this.tabCodeSet.SelectedIndex = 0;
            this.tabCodeSet.Size = new System.Drawing.Size(243, 487);
            this.tabCodeSet.TabIndex = 2;
            // 
            // tpOne
            // 
            this.tpOne.Controls.Add(this.lbHelpsc1);
            this.tpOne.Controls.Add(this.pbhelp13);
            this.tpOne.Controls.Add(this.pbhelp12);
            this.tpOne.Controls.Add(this.pbhelp11);
            this.tpOne.Controls.Add(this.ckboxAll13);
            this.tpOne.Controls.Add(this.ckboxAll12);
            this.tpOne.Controls.Add(this.ckboxAll11);
            this.tpOne.Controls.Add(this.clbSelMInCostCode);
            this.tpOne.Controls.Add(this.label4);
            this.tpOne.Controls.Add(this.clbSelQInComeCode);
            this.tpOne.Controls.Add(this.label2);
            this.tpOne.Controls.Add(this.clbSelMInComeCode);
            this.tpOne.Controls.Add(this.label3);
            this.tpOne.Location = new System.Drawing.Point(4, 22);
            this.tpOne.Name = "tpOne";
            this.tpOne.Padding = new System.Windows.Forms.Padding(3);
            this.tpOne.Size = new System.Drawing.Size(235, 461);
            this.tpOne.TabIndex = 0;
            this.tpOne.Text = "科目一";
            this.tpOne.UseVisualStyleBackColor = true;
            // 
            // lbHelpsc1
            // 
            this.lbHelpsc1.AutoSize = true;
            this.lbHelpsc1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbHelpsc1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(30)))), ((int)(((byte)(6)))));
            this.lbHelpsc1.Location = new System.Drawing.Point(176, 51);
            this.lbHelpsc1.Name = "lbHelpsc1";
            this.lbHelpsc1.Size = new System.Drawing.Size(53, 12);
            this.lbHelpsc1.TabIndex = 51;
            this.lbHelpsc1.Text = "科目说明";
            // 
            // pbhelp13
            // 
            this.pbhelp13.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp13.Location = new System.Drawing.Point(197, 243);
            this.pbhelp13.Name = "pbhelp13";
            this.pbhelp13.Size = new System.Drawing.Size(18, 16);
            this.pbhelp13.TabIndex = 77;
            this.pbhelp13.TabStop = false;
            this.pbhelp13.MouseEnter += new System.EventHandler(this.pbhelp13_MouseEnter);
            this.pbhelp13.MouseLeave += new System.EventHandler(this.pbhelp13_MouseLeave);
            // 
            // pbhelp12
            // 
            this.pbhelp12.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp12.Location = new System.Drawing.Point(197, 123);
            this.pbhelp12.Name = "pbhelp12";
            this.pbhelp12.Size = new System.Drawing.Size(18, 16);
            this.pbhelp12.TabIndex = 76;
            this.pbhelp12.TabStop = false;
            this.pbhelp12.MouseEnter += new System.EventHandler(this.pbhelp12_MouseEnter);
            this.pbhelp12.MouseLeave += new System.EventHandler(this.pbhelp12_MouseLeave);
            // 
            // pbhelp11
            // 
            this.pbhelp11.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp11.Location = new System.Drawing.Point(197, 10);
            this.pbhelp11.Name = "pbhelp11";
            this.pbhelp11.Size = new System.Drawing.Size(18, 16);
            this.pbhelp11.TabIndex = 52;
            this.pbhelp11.TabStop = false;
            this.pbhelp11.MouseEnter += new System.EventHandler(this.pbhelp11_MouseEnter);
            this.pbhelp11.MouseLeave += new System.EventHandler(this.pbhelp11_MouseLeave);
            // 
            // ckboxAll13
            // 
            this.ckboxAll13.AutoSize = true;
            this.ckboxAll13.Location = new System.Drawing.Point(106, 244);
            this.ckboxAll13.Name = "ckboxAll13";
            this.ckboxAll13.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll13.TabIndex = 47;
            this.ckboxAll13.Text = "全选";
            this.ckboxAll13.UseVisualStyleBackColor = true;
            this.ckboxAll13.CheckedChanged += new System.EventHandler(this.ckboxAll13_CheckedChanged);
            // 
            // ckboxAll12
            // 
            this.ckboxAll12.AutoSize = true;
            this.ckboxAll12.Location = new System.Drawing.Point(106, 125);
            this.ckboxAll12.Name = "ckboxAll12";
            this.ckboxAll12.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll12.TabIndex = 46;
            this.ckboxAll12.Text = "全选";
            this.ckboxAll12.UseVisualStyleBackColor = true;
            this.ckboxAll12.CheckedChanged += new System.EventHandler(this.ckboxAll12_CheckedChanged);
            // 
            // ckboxAll11
            // 
            this.ckboxAll11.AutoSize = true;
            this.ckboxAll11.Location = new System.Drawing.Point(106, 11);
            this.ckboxAll11.Name = "ckboxAll11";
            this.ckboxAll11.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll11.TabIndex = 45;
            this.ckboxAll11.Text = "全选";
            this.ckboxAll11.UseVisualStyleBackColor = true;
            this.ckboxAll11.CheckedChanged += new System.EventHandler(this.ckboxAll11_CheckedChanged);
            // 
            // clbSelMInCostCode
            // 
            this.clbSelMInCostCode.FormattingEnabled = true;
            this.clbSelMInCostCode.Location = new System.Drawing.Point(15, 264);
            this.clbSelMInCostCode.Name = "clbSelMInCostCode";
            this.clbSelMInCostCode.Size = new System.Drawing.Size(200, 100);
            this.clbSelMInCostCode.TabIndex = 44;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(11, 241);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 19);
            this.label4.TabIndex = 43;
            this.label4.Text = "主营业务成本:";
            // 
            // clbSelQInComeCode
            // 
            this.clbSelQInComeCode.FormattingEnabled = true;
            this.clbSelQInComeCode.Location = new System.Drawing.Point(15, 145);
            this.clbSelQInComeCode.Name = "clbSelQInComeCode";
            this.clbSelQInComeCode.Size = new System.Drawing.Size(200, 84);
            this.clbSelQInComeCode.TabIndex = 42;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(11, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 19);
            this.label2.TabIndex = 41;
            this.label2.Text = "其它业务收入:";
            // 
            // clbSelMInComeCode
            // 
            this.clbSelMInComeCode.FormattingEnabled = true;
            this.clbSelMInComeCode.Location = new System.Drawing.Point(15, 30);
            this.clbSelMInComeCode.Name = "clbSelMInComeCode";
            this.clbSelMInComeCode.Size = new System.Drawing.Size(200, 84);
            this.clbSelMInComeCode.TabIndex = 40;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(11, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 19);
            this.label3.TabIndex = 39;
            this.label3.Text = "主营业务收入:";
            // 
            // tpTwo
            // 
            this.tpTwo.Controls.Add(this.lbHelpsc2);
            this.tpTwo.Controls.Add(this.pbhelp24);
            this.tpTwo.Controls.Add(this.pbhelp23);
            this.tpTwo.Controls.Add(this.pbhelp22);
            this.tpTwo.Controls.Add(this.pbhelp21);
            this.tpTwo.Controls.Add(this.ckboxAll24);
            this.tpTwo.Controls.Add(this.clbSelQyDistrCode);
            this.tpTwo.Controls.Add(this.label14);
            this.tpTwo.Controls.Add(this.ckboxAll23);
            this.tpTwo.Controls.Add(this.ckboxAll22);
            this.tpTwo.Controls.Add(this.ckboxAll21);
            this.tpTwo.Controls.Add(this.clbSelQyProfitCode);
            this.tpTwo.Controls.Add(this.label5);
            this.tpTwo.Controls.Add(this.clbSelQyJxCode);
            this.tpTwo.Controls.Add(this.label6);
            this.tpTwo.Controls.Add(this.clbSelQyZxCode);
            this.tpTwo.Controls.Add(this.label7);
            this.tpTwo.Location = new System.Drawing.Point(4, 22);
            this.tpTwo.Name = "tpTwo";
            this.tpTwo.Padding = new System.Windows.Forms.Padding(3);
            this.tpTwo.Size = new System.Drawing.Size(235, 461);
            this.tpTwo.TabIndex = 1;
            this.tpTwo.Text = "科目二";
            this.tpTwo.UseVisualStyleBackColor = true;
            // 
            // lbHelpsc2
            // 
            this.lbHelpsc2.AutoSize = true;
            this.lbHelpsc2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbHelpsc2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(30)))), ((int)(((byte)(6)))));
            this.lbHelpsc2.Location = new System.Drawing.Point(91, 224);
            this.lbHelpsc2.Name = "lbHelpsc2";
            this.lbHelpsc2.Size = new System.Drawing.Size(53, 12);
            this.lbHelpsc2.TabIndex = 82;
            this.lbHelpsc2.Text = "科目说明";
            // 
            // pbhelp24
            // 
            this.pbhelp24.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp24.Location = new System.Drawing.Point(197, 353);
            this.pbhelp24.Name = "pbhelp24";
            this.pbhelp24.Size = new System.Drawing.Size(18, 16);
            this.pbhelp24.TabIndex = 81;
            this.pbhelp24.TabStop = false;
            this.pbhelp24.MouseEnter += new System.EventHandler(this.pbhelp24_MouseEnter);
            this.pbhelp24.MouseLeave += new System.EventHandler(this.pbhelp24_MouseLeave);
            // 
            // pbhelp23
            // 
            this.pbhelp23.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp23.Location = new System.Drawing.Point(197, 237);
            this.pbhelp23.Name = "pbhelp23";
            this.pbhelp23.Size = new System.Drawing.Size(18, 16);
            this.pbhelp23.TabIndex = 80;
            this.pbhelp23.TabStop = false;
            this.pbhelp23.MouseEnter += new System.EventHandler(this.pbhelp23_MouseEnter);
            this.pbhelp23.MouseLeave += new System.EventHandler(this.pbhelp23_MouseLeave);
            // 
            // pbhelp22
            // 
            this.pbhelp22.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp22.Location = new System.Drawing.Point(197, 123);
            this.pbhelp22.Name = "pbhelp22";
            this.pbhelp22.Size = new System.Drawing.Size(18, 16);
            this.pbhelp22.TabIndex = 79;
            this.pbhelp22.TabStop = false;
            this.pbhelp22.MouseEnter += new System.EventHandler(this.pbhelp22_MouseEnter);
            this.pbhelp22.MouseLeave += new System.EventHandler(this.pbhelp22_MouseLeave);
            // 
            // pbhelp21
            // 
            this.pbhelp21.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp21.Location = new System.Drawing.Point(197, 10);
            this.pbhelp21.Name = "pbhelp21";
            this.pbhelp21.Size = new System.Drawing.Size(18, 16);
            this.pbhelp21.TabIndex = 78;
            this.pbhelp21.TabStop = false;
            this.pbhelp21.MouseEnter += new System.EventHandler(this.pbhelp21_MouseEnter);
            this.pbhelp21.MouseLeave += new System.EventHandler(this.pbhelp21_MouseLeave);
            // 
            // ckboxAll24
            // 
            this.ckboxAll24.AutoSize = true;
            this.ckboxAll24.Location = new System.Drawing.Point(106, 354);
            this.ckboxAll24.Name = "ckboxAll24";
            this.ckboxAll24.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll24.TabIndex = 50;
            this.ckboxAll24.Text = "全选";
            this.ckboxAll24.UseVisualStyleBackColor = true;
            this.ckboxAll24.CheckedChanged += new System.EventHandler(this.ckboxAll24_CheckedChanged);
            // 
            // clbSelQyDistrCode
            // 
            this.clbSelQyDistrCode.FormattingEnabled = true;
            this.clbSelQyDistrCode.Location = new System.Drawing.Point(15, 374);
            this.clbSelQyDistrCode.Name = "clbSelQyDistrCode";
            this.clbSelQyDistrCode.Size = new System.Drawing.Size(200, 84);
            this.clbSelQyDistrCode.TabIndex = 49;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(11, 351);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(97, 19);
            this.label14.TabIndex = 48;
            this.label14.Text = "利润分配科目:";
            // 
            // ckboxAll23
            // 
            this.ckboxAll23.AutoSize = true;
            this.ckboxAll23.Location = new System.Drawing.Point(106, 238);
            this.ckboxAll23.Name = "ckboxAll23";
            this.ckboxAll23.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll23.TabIndex = 47;
            this.ckboxAll23.Text = "全选";
            this.ckboxAll23.UseVisualStyleBackColor = true;
            this.ckboxAll23.CheckedChanged += new System.EventHandler(this.ckboxAll23_CheckedChanged);
            // 
            // ckboxAll22
            // 
            this.ckboxAll22.AutoSize = true;
            this.ckboxAll22.Location = new System.Drawing.Point(106, 123);
            this.ckboxAll22.Name = "ckboxAll22";
            this.ckboxAll22.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll22.TabIndex = 46;
            this.ckboxAll22.Text = "全选";
            this.ckboxAll22.UseVisualStyleBackColor = true;
            this.ckboxAll22.CheckedChanged += new System.EventHandler(this.ckboxAll22_CheckedChanged);
            // 
            // ckboxAll21
            // 
            this.ckboxAll21.AutoSize = true;
            this.ckboxAll21.Location = new System.Drawing.Point(106, 11);
            this.ckboxAll21.Name = "ckboxAll21";
            this.ckboxAll21.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll21.TabIndex = 45;
            this.ckboxAll21.Text = "全选";
            this.ckboxAll21.UseVisualStyleBackColor = true;
            this.ckboxAll21.CheckedChanged += new System.EventHandler(this.ckboxAll21_CheckedChanged);
            // 
            // clbSelQyProfitCode
            // 
            this.clbSelQyProfitCode.FormattingEnabled = true;
            this.clbSelQyProfitCode.Location = new System.Drawing.Point(15, 258);
            this.clbSelQyProfitCode.Name = "clbSelQyProfitCode";
            this.clbSelQyProfitCode.Size = new System.Drawing.Size(200, 84);
            this.clbSelQyProfitCode.TabIndex = 44;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(11, 235);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 19);
            this.label5.TabIndex = 43;
            this.label5.Text = "本年利润科目:";
            // 
            // clbSelQyJxCode
            // 
            this.clbSelQyJxCode.FormattingEnabled = true;
            this.clbSelQyJxCode.Location = new System.Drawing.Point(15, 143);
            this.clbSelQyJxCode.Name = "clbSelQyJxCode";
            this.clbSelQyJxCode.Size = new System.Drawing.Size(200, 84);
            this.clbSelQyJxCode.TabIndex = 42;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(11, 121);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(97, 19);
            this.label6.TabIndex = 41;
            this.label6.Text = "权益减项科目:";
            // 
            // clbSelQyZxCode
            // 
            this.clbSelQyZxCode.FormattingEnabled = true;
            this.clbSelQyZxCode.Location = new System.Drawing.Point(15, 30);
            this.clbSelQyZxCode.Name = "clbSelQyZxCode";
            this.clbSelQyZxCode.Size = new System.Drawing.Size(200, 84);
            this.clbSelQyZxCode.TabIndex = 40;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(11, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(97, 19);
            this.label7.TabIndex = 39;
            this.label7.Text = "权益增项科目:";
            // 
            // tpThree
            // 
            this.tpThree.Controls.Add(this.lbHelpsc3);
            this.tpThree.Controls.Add(this.pbhelp33);
            this.tpThree.Controls.Add(this.pbhelp32);
            this.tpThree.Controls.Add(this.pbhelp31);
            this.tpThree.Controls.Add(this.ckboxAll33);
            this.tpThree.Controls.Add(this.ckboxAll32);
            this.tpThree.Controls.Add(this.ckboxAll31);
            this.tpThree.Controls.Add(this.clbSelFlowDebtCode);
            this.tpThree.Controls.Add(this.label8);
            this.tpThree.Controls.Add(this.clbSelFlowAssetsJxCode);
            this.tpThree.Controls.Add(this.label9);
            this.tpThree.Controls.Add(this.clbSelFlowAssetsZxCode);
            this.tpThree.Controls.Add(this.label10);
            this.tpThree.Location = new System.Drawing.Point(4, 22);
            this.tpThree.Name = "tpThree";
            this.tpThree.Padding = new System.Windows.Forms.Padding(3);
            this.tpThree.Size = new System.Drawing.Size(235, 461);
            this.tpThree.TabIndex = 2;
            this.tpThree.Text = "科目三";
            this.tpThree.UseVisualStyleBackColor = true;
            // 
            // lbHelpsc3
            // 
            this.lbHelpsc3.AutoSize = true;
            this.lbHelpsc3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbHelpsc3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(30)))), ((int)(((byte)(6)))));
            this.lbHelpsc3.Location = new System.Drawing.Point(91, 224);
            this.lbHelpsc3.Name = "lbHelpsc3";
            this.lbHelpsc3.Size = new System.Drawing.Size(53, 12);
            this.lbHelpsc3.TabIndex = 83;
            this.lbHelpsc3.Text = "科目说明";
            // 
            // pbhelp33
            // 
            this.pbhelp33.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp33.Location = new System.Drawing.Point(197, 243);
            this.pbhelp33.Name = "pbhelp33";
            this.pbhelp33.Size = new System.Drawing.Size(18, 16);
            this.pbhelp33.TabIndex = 81;
            this.pbhelp33.TabStop = false;
            this.pbhelp33.MouseEnter += new System.EventHandler(this.pbhelp33_MouseEnter);
            this.pbhelp33.MouseLeave += new System.EventHandler(this.pbhelp33_MouseLeave);
            // 
            // pbhelp32
            // 
            this.pbhelp32.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp32.Location = new System.Drawing.Point(197, 124);
            this.pbhelp32.Name = "pbhelp32";
            this.pbhelp32.Size = new System.Drawing.Size(18, 16);
            this.pbhelp32.TabIndex = 80;
            this.pbhelp32.TabStop = false;
            this.pbhelp32.MouseEnter += new System.EventHandler(this.pbhelp32_MouseEnter);
            this.pbhelp32.MouseLeave += new System.EventHandler(this.pbhelp32_MouseLeave);
            // 
            // pbhelp31
            // 
            this.pbhelp31.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp31.Location = new System.Drawing.Point(197, 11);
            this.pbhelp31.Name = "pbhelp31";
            this.pbhelp31.Size = new System.Drawing.Size(18, 16);
            this.pbhelp31.TabIndex = 79;
            this.pbhelp31.TabStop = false;
            this.pbhelp31.MouseEnter += new System.EventHandler(this.pbhelp31_MouseEnter);
            this.pbhelp31.MouseLeave += new System.EventHandler(this.pbhelp31_MouseLeave);
            // 
            // ckboxAll33
            // 
            this.ckboxAll33.AutoSize = true;
            this.ckboxAll33.Location = new System.Drawing.Point(83, 246);
            this.ckboxAll33.Name = "ckboxAll33";
            this.ckboxAll33.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll33.TabIndex = 56;
            this.ckboxAll33.Text = "全选";
            this.ckboxAll33.UseVisualStyleBackColor = true;
            this.ckboxAll33.CheckedChanged += new System.EventHandler(this.ckboxAll33_CheckedChanged);
            // 
            // ckboxAll32
            // 
            this.ckboxAll32.AutoSize = true;
            this.ckboxAll32.Location = new System.Drawing.Point(108, 125);
            this.ckboxAll32.Name = "ckboxAll32";
            this.ckboxAll32.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll32.TabIndex = 55;
            this.ckboxAll32.Text = "全选";
            this.ckboxAll32.UseVisualStyleBackColor = true;
            this.ckboxAll32.CheckedChanged += new System.EventHandler(this.ckboxAll32_CheckedChanged);
            // 
            // ckboxAll31
            // 
            this.ckboxAll31.AutoSize = true;
            this.ckboxAll31.Location = new System.Drawing.Point(108, 11);
            this.ckboxAll31.Name = "ckboxAll31";
            this.ckboxAll31.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll31.TabIndex = 54;
            this.ckboxAll31.Text = "全选";
            this.ckboxAll31.UseVisualStyleBackColor = true;
            this.ckboxAll31.CheckedChanged += new System.EventHandler(this.ckboxAll31_CheckedChanged);
            // 
            // clbSelFlowDebtCode
            // 
            this.clbSelFlowDebtCode.FormattingEnabled = true;
            this.clbSelFlowDebtCode.Location = new System.Drawing.Point(15, 266);
            this.clbSelFlowDebtCode.Name = "clbSelFlowDebtCode";
            this.clbSelFlowDebtCode.Size = new System.Drawing.Size(200, 84);
            this.clbSelFlowDebtCode.TabIndex = 53;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(11, 243);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 19);
            this.label8.TabIndex = 52;
            this.label8.Text = "流动负债:";
            // 
            // clbSelFlowAssetsJxCode
            // 
            this.clbSelFlowAssetsJxCode.FormattingEnabled = true;
            this.clbSelFlowAssetsJxCode.Location = new System.Drawing.Point(15, 145);
            this.clbSelFlowAssetsJxCode.Name = "clbSelFlowAssetsJxCode";
            this.clbSelFlowAssetsJxCode.Size = new System.Drawing.Size(200, 84);
            this.clbSelFlowAssetsJxCode.TabIndex = 51;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(11, 122);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(97, 19);
            this.label9.TabIndex = 50;
            this.label9.Text = "流动资产减项:";
            // 
            // clbSelFlowAssetsZxCode
            // 
            this.clbSelFlowAssetsZxCode.FormattingEnabled = true;
            this.clbSelFlowAssetsZxCode.Location = new System.Drawing.Point(15, 30);
            this.clbSelFlowAssetsZxCode.Name = "clbSelFlowAssetsZxCode";
            this.clbSelFlowAssetsZxCode.Size = new System.Drawing.Size(200, 84);
            this.clbSelFlowAssetsZxCode.TabIndex = 49;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(11, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(97, 19);
            this.label10.TabIndex = 48;
            this.label10.Text = "流动资产增项:";
            // 
            // tpHour
            // 
            this.tpHour.Controls.Add(this.lbHelpsc4);
            this.tpHour.Controls.Add(this.pbhelp44);
            this.tpHour.Controls.Add(this.pbhelp43);
            this.tpHour.Controls.Add(this.pbhelp42);
            this.tpHour.Controls.Add(this.pbhelp41);
            this.tpHour.Controls.Add(this.ckboxAll44);
            this.tpHour.Controls.Add(this.clbSelYfCode);
            this.tpHour.Controls.Add(this.label11);
            this.tpHour.Controls.Add(this.ckboxAll43);
            this.tpHour.Controls.Add(this.ckboxAll42);
            this.tpHour.Controls.Add(this.ckboxAll41);
            this.tpHour.Controls.Add(this.clbSelYsCode);
            this.tpHour.Controls.Add(this.label12);
            this.tpHour.Controls.Add(this.clbSelInventoryJxCode);
            this.tpHour.Controls.Add(this.label13);
            this.tpHour.Controls.Add(this.clbSelInventoryZxCode);
            this.tpHour.Controls.Add(this.label15);
            this.tpHour.Location = new System.Drawing.Point(4, 22);
            this.tpHour.Name = "tpHour";
            this.tpHour.Padding = new System.Windows.Forms.Padding(3);
            this.tpHour.Size = new System.Drawing.Size(235, 461);
            this.tpHour.TabIndex = 3;
            this.tpHour.Text = "科目四";
            this.tpHour.UseVisualStyleBackColor = true;
            // 
            // lbHelpsc4
            // 
            this.lbHelpsc4.AutoSize = true;
            this.lbHelpsc4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbHelpsc4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(30)))), ((int)(((byte)(6)))));
            this.lbHelpsc4.Location = new System.Drawing.Point(91, 224);
            this.lbHelpsc4.Name = "lbHelpsc4";
            this.lbHelpsc4.Size = new System.Drawing.Size(53, 12);
            this.lbHelpsc4.TabIndex = 86;
            this.lbHelpsc4.Text = "科目说明";
            // 
            // pbhelp44
            // 
            this.pbhelp44.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp44.Location = new System.Drawing.Point(197, 354);
            this.pbhelp44.Name = "pbhelp44";
            this.pbhelp44.Size = new System.Drawing.Size(18, 16);
            this.pbhelp44.TabIndex = 85;
            this.pbhelp44.TabStop = false;
            this.pbhelp44.MouseEnter += new System.EventHandler(this.pbhelp44_MouseEnter);
            this.pbhelp44.MouseLeave += new System.EventHandler(this.pbhelp44_MouseLeave);
            // 
            // pbhelp43
            // 
            this.pbhelp43.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp43.Location = new System.Drawing.Point(197, 238);
            this.pbhelp43.Name = "pbhelp43";
            this.pbhelp43.Size = new System.Drawing.Size(18, 16);
            this.pbhelp43.TabIndex = 84;
            this.pbhelp43.TabStop = false;
            this.pbhelp43.MouseEnter += new System.EventHandler(this.pbhelp43_MouseEnter);
            this.pbhelp43.MouseLeave += new System.EventHandler(this.pbhelp43_MouseLeave);
            // 
            // pbhelp42
            // 
            this.pbhelp42.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp42.Location = new System.Drawing.Point(197, 124);
            this.pbhelp42.Name = "pbhelp42";
            this.pbhelp42.Size = new System.Drawing.Size(18, 16);
            this.pbhelp42.TabIndex = 83;
            this.pbhelp42.TabStop = false;
            this.pbhelp42.MouseEnter += new System.EventHandler(this.pbhelp42_MouseEnter);
            this.pbhelp42.MouseLeave += new System.EventHandler(this.pbhelp42_MouseLeave);
            // 
            // pbhelp41
            // 
            this.pbhelp41.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp41.Location = new System.Drawing.Point(197, 11);
            this.pbhelp41.Name = "pbhelp41";
            this.pbhelp41.Size = new System.Drawing.Size(18, 16);
            this.pbhelp41.TabIndex = 82;
            this.pbhelp41.TabStop = false;
            this.pbhelp41.MouseEnter += new System.EventHandler(this.pbhelp41_MouseEnter);
            this.pbhelp41.MouseLeave += new System.EventHandler(this.pbhelp41_MouseLeave);
            // 
            // ckboxAll44
            // 
            this.ckboxAll44.AutoSize = true;
            this.ckboxAll44.Location = new System.Drawing.Point(106, 354);
            this.ckboxAll44.Name = "ckboxAll44";
            this.ckboxAll44.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll44.TabIndex = 62;
            this.ckboxAll44.Text = "全选";
            this.ckboxAll44.UseVisualStyleBackColor = true;
            this.ckboxAll44.CheckedChanged += new System.EventHandler(this.ckboxAll44_CheckedChanged);
            // 
            // clbSelYfCode
            // 
            this.clbSelYfCode.FormattingEnabled = true;
            this.clbSelYfCode.Location = new System.Drawing.Point(15, 374);
            this.clbSelYfCode.Name = "clbSelYfCode";
            this.clbSelYfCode.Size = new System.Drawing.Size(200, 84);
            this.clbSelYfCode.TabIndex = 61;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(11, 351);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(97, 19);
            this.label11.TabIndex = 60;
            this.label11.Text = "应付账款科目:";
            // 
            // ckboxAll43
            // 
            this.ckboxAll43.AutoSize = true;
            this.ckboxAll43.Location = new System.Drawing.Point(106, 238);
            this.ckboxAll43.Name = "ckboxAll43";
            this.ckboxAll43.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll43.TabIndex = 59;
            this.ckboxAll43.Text = "全选";
            this.ckboxAll43.UseVisualStyleBackColor = true;
            this.ckboxAll43.CheckedChanged += new System.EventHandler(this.ckboxAll43_CheckedChanged);
            // 
            // ckboxAll42
            // 
            this.ckboxAll42.AutoSize = true;
            this.ckboxAll42.Location = new System.Drawing.Point(106, 123);
            this.ckboxAll42.Name = "ckboxAll42";
            this.ckboxAll42.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll42.TabIndex = 58;
            this.ckboxAll42.Text = "全选";
            this.ckboxAll42.UseVisualStyleBackColor = true;
            this.ckboxAll42.CheckedChanged += new System.EventHandler(this.ckboxAll42_CheckedChanged);
            // 
            // ckboxAll41
            // 
            this.ckboxAll41.AutoSize = true;
            this.ckboxAll41.Location = new System.Drawing.Point(106, 11);
            this.ckboxAll41.Name = "ckboxAll41";
            this.ckboxAll41.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll41.TabIndex = 57;
            this.ckboxAll41.Text = "全选";
            this.ckboxAll41.UseVisualStyleBackColor = true;
            this.ckboxAll41.CheckedChanged += new System.EventHandler(this.ckboxAll41_CheckedChanged);
            // 
            // clbSelYsCode
            // 
            this.clbSelYsCode.FormattingEnabled = true;
            this.clbSelYsCode.Location = new System.Drawing.Point(15, 258);
            this.clbSelYsCode.Name = "clbSelYsCode";
            this.clbSelYsCode.Size = new System.Drawing.Size(200, 84);
            this.clbSelYsCode.TabIndex = 56;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(11, 235);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(97, 19);
            this.label12.TabIndex = 55;
            this.label12.Text = "应收账款科目:";
            // 
            // clbSelInventoryJxCode
            // 
            this.clbSelInventoryJxCode.FormattingEnabled = true;
            this.clbSelInventoryJxCode.Location = new System.Drawing.Point(15, 143);
            this.clbSelInventoryJxCode.Name = "clbSelInventoryJxCode";
            this.clbSelInventoryJxCode.Size = new System.Drawing.Size(200, 84);
            this.clbSelInventoryJxCode.TabIndex = 54;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(11, 121);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(97, 19);
            this.label13.TabIndex = 53;
            this.label13.Text = "存货减项科目:";
            // 
            // clbSelInventoryZxCode
            // 
            this.clbSelInventoryZxCode.FormattingEnabled = true;
            this.clbSelInventoryZxCode.Location = new System.Drawing.Point(15, 30);
            this.clbSelInventoryZxCode.Name = "clbSelInventoryZxCode";
            this.clbSelInventoryZxCode.Size = new System.Drawing.Size(200, 84);
            this.clbSelInventoryZxCode.TabIndex = 52;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(11, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(97, 19);
            this.label15.TabIndex = 51;
            this.label15.Text = "存货增项科目:";
            // 
            // plLine1
            // 
            this.plLine1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine1.Location = new System.Drawing.Point(10, 46);
            this.plLine1.Name = "plLine1";
            this.plLine1.Size = new System.Drawing.Size(1140, 1);
            this.plLine1.TabIndex = 55;
            // 
            // panelSelect
            // 
            this.panelSelect.Controls.Add(this.radSeason);
            this.panelSelect.Controls.Add(this.radYear);
            this.panelSelect.Controls.Add(this.btnHelp);
            this.panelSelect.Controls.Add(this.cbbSeason);
            this.panelSelect.Controls.Add(this.btnUserSet);
            this.panelSelect.Controls.Add(this.btnQuery);
            this.panelSelect.Location = new System.Drawing.Point(198, 5);
            this.panelSelect.Name = "panelSelect";
            this.panelSelect.Size = new System.Drawing.Size(624, 35);
            this.panelSelect.TabIndex = 54;
            // 
            // radSeason
            // 
            this.radSeason.AutoSize = true;
            this.radSeason.Location = new System.Drawing.Point(117, 9);
            this.radSeason.Name = "radSeason";
            this.radSeason.Size = new System.Drawing.Size(71, 16);
            this.radSeason.TabIndex = 20;
            this.radSeason.TabStop = true;
            this.radSeason.Text = "按季查询";
            this.radSeason.UseVisualStyleBackColor = true;
            this.radSeason.CheckedChanged += new System.EventHandler(this.radSeason_CheckedChanged);
            // 
            // radYear
            // 
            this.radYear.AutoSize = true;
            this.radYear.Location = new System.Drawing.Point(15, 9);
            this.radYear.Name = "radYear";
            this.radYear.Size = new System.Drawing.Size(71, 16);
            this.radYear.TabIndex = 19;
            this.radYear.TabStop = true;
            this.radYear.Text = "按年查询";
            this.radYear.UseVisualStyleBackColor = true;
            this.radYear.CheckedChanged += new System.EventHandler(this.radYear_CheckedChanged);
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
            // 
            // cbbSeason
            // 
            this.cbbSeason.FormattingEnabled = true;
            this.cbbSeason.Location = new System.Drawing.Point(191, 7);
            this.cbbSeason.Name = "cbbSeason";
            this.cbbSeason.Size = new System.Drawing.Size(128, 20);
            this.cbbSeason.TabIndex = 4;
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
            // chtRoeThree
            // 
            this.chtRoeThree.BackColor = System.Drawing.Color.Transparent;
            this.chtRoeThree.Location = new System.Drawing.Point(17, 361);
            this.chtRoeThree.Name = "chtRoeThree";
            this.chtRoeThree.Size = new System.Drawing.Size(570, 262);
            this.chtRoeThree.TabIndex = 59;
            this.chtRoeThree.Text = "chart1";
            this.chtRoeThree.DoubleClick += new System.EventHandler(this.chtRoeThree_DoubleClick);
            // 
            // chtRoeTwo
            // 
            this.chtRoeTwo.BackColor = System.Drawing.Color.Transparent;
            this.chtRoeTwo.Location = new System.Drawing.Point(644, 89);
            this.chtRoeTwo.Name = "chtRoeTwo";
            this.chtRoeTwo.Size = new System.Drawing.Size(570, 262);
            this.chtRoeTwo.TabIndex = 58;
            this.chtRoeTwo.Text = "chart1";
            this.chtRoeTwo.DoubleClick += new System.EventHandler(this.chtRoeTwo_DoubleClick);
            // 
            // chtRoeOne
            // 
            this.chtRoeOne.BackColor = System.Drawing.Color.Transparent;
            this.chtRoeOne.Location = new System.Drawing.Point(12, 93);
            this.chtRoeOne.Name = "chtRoeOne";
            this.chtRoeOne.Size = new System.Drawing.Size(570, 262);
            this.chtRoeOne.TabIndex = 57;
            this.chtRoeOne.Text = "chart1";
            this.chtRoeOne.DoubleClick += new System.EventHandler(this.chtRoeOne_DoubleClick);
            // 
            // radFour
            // 
            this.radFour.AutoSize = true;
            this.radFour.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radFour.Location = new System.Drawing.Point(317, 5);
            this.radFour.Name = "radFour";
            this.radFour.Size = new System.Drawing.Size(98, 21);
            this.radFour.TabIndex = 67;
            this.radFour.TabStop = true;
            this.radFour.Text = "盈利能力分析";
            this.radFour.UseVisualStyleBackColor = true;
            this.radFour.CheckedChanged += new System.EventHandler(this.radFour_CheckedChanged);
            // 
            // radThree
            // 
            this.radThree.AutoSize = true;
            this.radThree.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radThree.Location = new System.Drawing.Point(212, 5);
            this.radThree.Name = "radThree";
            this.radThree.Size = new System.Drawing.Size(98, 21);
            this.radThree.TabIndex = 66;
            this.radThree.TabStop = true;
            this.radThree.Text = "营运能力分析";
            this.radThree.UseVisualStyleBackColor = true;
            this.radThree.CheckedChanged += new System.EventHandler(this.radThree_CheckedChanged);
            // 
            // radTwo
            // 
            this.radTwo.AutoSize = true;
            this.radTwo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radTwo.Location = new System.Drawing.Point(109, 5);
            this.radTwo.Name = "radTwo";
            this.radTwo.Size = new System.Drawing.Size(98, 21);
            this.radTwo.TabIndex = 65;
            this.radTwo.TabStop = true;
            this.radTwo.Text = "债偿能力分析";
            this.radTwo.UseVisualStyleBackColor = true;
            this.radTwo.CheckedChanged += new System.EventHandler(this.radTwo_CheckedChanged);
            // 
            // radOne
            // 
            this.radOne.AutoSize = true;
            this.radOne.Checked = true;
            this.radOne.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radOne.Location = new System.Drawing.Point(5, 5);
            this.radOne.Name = "radOne";
            this.radOne.Size = new System.Drawing.Size(98, 21);
            this.radOne.TabIndex = 64;
            this.radOne.TabStop = true;
            this.radOne.Text = "关键指标分析";
            this.radOne.UseVisualStyleBackColor = true;
            this.radOne.CheckedChanged += new System.EventHandler(this.radOne_CheckedChanged);
            // 
            // QueryTypeResult
            // 
            this.QueryTypeResult.Controls.Add(this.radFour);
            this.QueryTypeResult.Controls.Add(this.radOne);
            this.QueryTypeResult.Controls.Add(this.radThree);
            this.QueryTypeResult.Controls.Add(this.radTwo);
            this.QueryTypeResult.Location = new System.Drawing.Point(12, 55);
            this.QueryTypeResult.Name = "QueryTypeResult";
            this.QueryTypeResult.Size = new System.Drawing.Size(420, 29);
            this.QueryTypeResult.TabIndex = 76;
            // 
            // plLine2
            // 
            this.plLine2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine2.Location = new System.Drawing.Point(53, 387);
            this.plLine2.Name = "plLine2";
            this.plLine2.Size = new System.Drawing.Size(1140, 3);
            this.plLine2.TabIndex = 77;
            // 
            // btnExportPic
            // 
            this.btnExportPic.Location = new System.Drawing.Point(989, 15);
            this.btnExportPic.Name = "btnExportPic";
            this.btnExportPic.Size = new System.Drawing.Size(74, 23);
            this.btnExportPic.TabIndex = 84;
            this.btnExportPic.Text = "导出图片";
            this.btnExportPic.UseVisualStyleBackColor = true;
            this.btnExportPic.Click += new System.EventHandler(this.btnExportPic_Click);
            // 
            // lbPrompt
            // 
            this.lbPrompt.AutoSize = true;
            this.lbPrompt.BackColor = System.Drawing.Color.Transparent;
            this.lbPrompt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPrompt.ForeColor = System.Drawing.Color.Red;
            this.lbPrompt.Location = new System.Drawing.Point(1082, 17);
            this.lbPrompt.Name = "lbPrompt";
            this.lbPrompt.Size = new System.Drawing.Size(56, 17);
            this.lbPrompt.TabIndex = 83;
            this.lbPrompt.Text = "双击返回";
            // 
            // btnNoData3
            // 
            this.btnNoData3.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData3.Caption = "无数据";
            this.btnNoData3.ForeColor = System.Drawing.Color.Red;
            this.btnNoData3.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData3.Location = new System.Drawing.Point(349, 298);
            this.btnNoData3.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.Name = "btnNoData3";
            this.btnNoData3.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.Size = new System.Drawing.Size(133, 122);
            this.btnNoData3.TabIndex = 75;
            // 
            // btnNoData2
            // 
            this.btnNoData2.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData2.Caption = "无数据";
            this.btnNoData2.ForeColor = System.Drawing.Color.Red;
            this.btnNoData2.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData2.Location = new System.Drawing.Point(201, 298);
            this.btnNoData2.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.Name = "btnNoData2";
            this.btnNoData2.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.Size = new System.Drawing.Size(133, 122);
            this.btnNoData2.TabIndex = 74;
            // 
            // btnNoData1
            // 
            this.btnNoData1.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData1.Caption = "无数据";
            this.btnNoData1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNoData1.ForeColor = System.Drawing.Color.Red;
            this.btnNoData1.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData1.Location = new System.Drawing.Point(49, 298);
            this.btnNoData1.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.Name = "btnNoData1";
            this.btnNoData1.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.Size = new System.Drawing.Size(133, 122);
            this.btnNoData1.TabIndex = 73;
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
            this.btnUpdateSql.TabIndex = 56;
            this.btnUpdateSql.Visible = false;
            this.btnUpdateSql.Click += new System.EventHandler(this.btnUpdateSql_Click);
            // 
            // HRReturn
            // 
            this.HRReturn.BackColor = System.Drawing.Color.Transparent;
            this.HRReturn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.BackgroundImage")));
            this.HRReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.HRReturn.Caption = "";
            this.HRReturn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HRReturn.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.HRReturn.Location = new System.Drawing.Point(29, 13);
            this.HRReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HRReturn.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseDownImage")));
            this.HRReturn.MouseMoveImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseMoveImage")));
            this.HRReturn.Name = "HRReturn";
            this.HRReturn.NormalImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.NormalImage")));
            this.HRReturn.Size = new System.Drawing.Size(37, 19);
            this.HRReturn.TabIndex = 53;
            this.HRReturn.Click += new System.EventHandler(this.HRReturn_Click);
            // 
            // plIndustry
            // 
            this.plIndustry.Controls.Add(this.sLabel2);
            this.plIndustry.Controls.Add(this.sLabel1);
            this.plIndustry.Controls.Add(this.cbbIndustryEnd);
            this.plIndustry.Controls.Add(this.label16);
            this.plIndustry.Controls.Add(this.cbbIndustry);
            this.plIndustry.Location = new System.Drawing.Point(528, 55);
            this.plIndustry.Name = "plIndustry";
            this.plIndustry.Size = new System.Drawing.Size(539, 29);
            this.plIndustry.TabIndex = 87;
            // 
            // sLabel2
            // 
            this.sLabel2.AutoSize = true;
            this.sLabel2.BackColor = System.Drawing.Color.Transparent;
            this.sLabel2.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel2.ForeColor = System.Drawing.Color.Red;
            this.sLabel2.Location = new System.Drawing.Point(499, 9);
            this.sLabel2.Name = "sLabel2";
            this.sLabel2.Size = new System.Drawing.Size(27, 15);
            this.sLabel2.TabIndex = 91;
            this.sLabel2.Text = "二级";
            // 
            // sLabel1
            // 
            this.sLabel1.AutoSize = true;
            this.sLabel1.BackColor = System.Drawing.Color.Transparent;
            this.sLabel1.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel1.ForeColor = System.Drawing.Color.Red;
            this.sLabel1.Location = new System.Drawing.Point(253, 9);
            this.sLabel1.Name = "sLabel1";
            this.sLabel1.Size = new System.Drawing.Size(27, 15);
            this.sLabel1.TabIndex = 90;
            this.sLabel1.Text = "一级";
            // 
            // cbbIndustryEnd
            // 
            this.cbbIndustryEnd.FormattingEnabled = true;
            this.cbbIndustryEnd.Location = new System.Drawing.Point(285, 6);
            this.cbbIndustryEnd.Name = "cbbIndustryEnd";
            this.cbbIndustryEnd.Size = new System.Drawing.Size(211, 20);
            this.cbbIndustryEnd.TabIndex = 89;
            this.cbbIndustryEnd.SelectedIndexChanged += new System.EventHandler(this.cbbIndustryEnd_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 10);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 88;
            this.label16.Text = "所属行业";
            // 
            // cbbIndustry
            // 
            this.cbbIndustry.FormattingEnabled = true;
            this.cbbIndustry.Location = new System.Drawing.Point(65, 6);
            this.cbbIndustry.Name = "cbbIndustry";
            this.cbbIndustry.Size = new System.Drawing.Size(185, 20);
            this.cbbIndustry.TabIndex = 87;
            this.cbbIndustry.SelectedIndexChanged += new System.EventHandler(this.cbbIndustry_SelectedIndexChanged);
            // 
            // FrmCwROE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1246, 777);
            this.Controls.Add(this.plIndustry);
            this.Controls.Add(this.btnExportPic);
            this.Controls.Add(this.lbPrompt);
            this.Controls.Add(this.plLine2);
            this.Controls.Add(this.QueryTypeResult);
            this.Controls.Add(this.btnNoData3);
            this.Controls.Add(this.btnNoData2);
            this.Controls.Add(this.btnNoData1);
            this.Controls.Add(this.PlUserSet);
            this.Controls.Add(this.chtRoeThree);
            this.Controls.Add(this.chtRoeTwo);
            this.Controls.Add(this.chtRoeOne);
            this.Controls.Add(this.btnUpdateSql);
            this.Controls.Add(this.plLine1);
            this.Controls.Add(this.panelSelect);
            this.Controls.Add(this.HRReturn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmCwROE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrmCwROE";
            this.Load += new System.EventHandler(this.FrmCwROE_Load);
            this.PlUserSet.ResumeLayout(false);
            this.PlUserSet.PerformLayout();
            this.tabCodeSet.ResumeLayout(false);
            this.tpOne.ResumeLayout(false);
            this.tpOne.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp11)).EndInit();
            this.tpTwo.ResumeLayout(false);
            this.tpTwo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp21)).EndInit();
            this.tpThree.ResumeLayout(false);
            this.tpThree.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp31)).EndInit();
            this.tpHour.ResumeLayout(false);
            this.tpHour.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp41)).EndInit();
            this.panelSelect.ResumeLayout(false);
            this.panelSelect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtRoeThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtRoeTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtRoeOne)).EndInit();
            this.QueryTypeResult.ResumeLayout(false);
            this.QueryTypeResult.PerformLayout();
            this.plIndustry.ResumeLayout(false);
            this.plIndustry.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SkinTools.sPanel PlUserSet;
        private System.Windows.Forms.TabControl tabCodeSet;
        private System.Windows.Forms.TabPage tpOne;
        private System.Windows.Forms.TabPage tpTwo;
        private System.Windows.Forms.Button btnRemoveThreeCode;
        private System.Windows.Forms.Button btnRemoveTwoCode;
        private System.Windows.Forms.Button btnRemoveOneCode;
        private System.Windows.Forms.Button btnAddFinanceCode;
        private System.Windows.Forms.Button btnAddTwoCode;
        private System.Windows.Forms.Button btnAddOneCode;
        private System.Windows.Forms.Button BtnFilter;
        private System.Windows.Forms.TextBox txtFilterContent;
        private System.Windows.Forms.CheckBox ckboxAll;
        private System.Windows.Forms.CheckedListBox clbAllCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ckboxAll13;
        private System.Windows.Forms.CheckBox ckboxAll12;
        private System.Windows.Forms.CheckBox ckboxAll11;
        private System.Windows.Forms.CheckedListBox clbSelMInCostCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckedListBox clbSelQInComeCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox clbSelMInComeCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox ckboxAll23;
        private System.Windows.Forms.CheckBox ckboxAll22;
        private System.Windows.Forms.CheckBox ckboxAll21;
        private System.Windows.Forms.CheckedListBox clbSelQyProfitCode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckedListBox clbSelQyJxCode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckedListBox clbSelQyZxCode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private SkinTools.sButton btnUpdateSql;
        private System.Windows.Forms.Panel plLine1;
        private System.Windows.Forms.Panel panelSelect;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.ComboBox cbbSeason;
        private System.Windows.Forms.Button btnUserSet;
        private System.Windows.Forms.Button btnQuery;
        private SkinTools.Controls.sButtonPic HRReturn;
        private System.Windows.Forms.TabPage tpThree;
        private System.Windows.Forms.TabPage tpHour;
        private System.Windows.Forms.Button btnRemoveFourCode;
        private System.Windows.Forms.Button btnAddFourCode;
        private System.Windows.Forms.CheckBox ckboxAll24;
        private System.Windows.Forms.CheckedListBox clbSelQyDistrCode;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox ckboxAll33;
        private System.Windows.Forms.CheckBox ckboxAll32;
        private System.Windows.Forms.CheckBox ckboxAll31;
        private System.Windows.Forms.CheckedListBox clbSelFlowDebtCode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckedListBox clbSelFlowAssetsJxCode;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckedListBox clbSelFlowAssetsZxCode;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox ckboxAll44;
        private System.Windows.Forms.CheckedListBox clbSelYfCode;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox ckboxAll43;
        private System.Windows.Forms.CheckBox ckboxAll42;
        private System.Windows.Forms.CheckBox ckboxAll41;
        private System.Windows.Forms.CheckedListBox clbSelYsCode;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckedListBox clbSelInventoryJxCode;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckedListBox clbSelInventoryZxCode;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.RadioButton radSeason;
        private System.Windows.Forms.RadioButton radYear;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtRoeThree;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtRoeTwo;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtRoeOne;
        private System.Windows.Forms.RadioButton radFour;
        private System.Windows.Forms.RadioButton radThree;
        private System.Windows.Forms.RadioButton radTwo;
        private System.Windows.Forms.RadioButton radOne;
        private SkinTools.Controls.sButtonPicA btnNoData3;
        private SkinTools.Controls.sButtonPicA btnNoData2;
        private SkinTools.Controls.sButtonPicA btnNoData1;
        private System.Windows.Forms.Panel QueryTypeResult;
        private System.Windows.Forms.Panel plLine2;
        private System.Windows.Forms.Button btnExportPic;
        private SkinTools.sLabel lbPrompt;
        private SkinTools.sLabel lbHelpsc1;
        private System.Windows.Forms.PictureBox pbhelp11;
        private System.Windows.Forms.PictureBox pbhelp12;
        private System.Windows.Forms.PictureBox pbhelp13;
        private System.Windows.Forms.PictureBox pbhelp24;
        private System.Windows.Forms.PictureBox pbhelp23;
        private System.Windows.Forms.PictureBox pbhelp22;
        private System.Windows.Forms.PictureBox pbhelp21;
        private System.Windows.Forms.PictureBox pbhelp33;
        private System.Windows.Forms.PictureBox pbhelp32;
        private System.Windows.Forms.PictureBox pbhelp31;
        private System.Windows.Forms.PictureBox pbhelp44;
        private System.Windows.Forms.PictureBox pbhelp43;
        private System.Windows.Forms.PictureBox pbhelp42;
        private System.Windows.Forms.PictureBox pbhelp41;
        private SkinTools.sLabel lbHelpsc2;
        private SkinTools.sLabel lbHelpsc3;
        private SkinTools.sLabel lbHelpsc4;
        private System.Windows.Forms.Panel plIndustry;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbbIndustry;
        private SkinTools.sLabel sLabel2;
        private SkinTools.sLabel sLabel1;
        private System.Windows.Forms.ComboBox cbbIndustryEnd;
    }
}
