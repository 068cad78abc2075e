namespace LorroLin
{
    partial class FrmCWTax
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCWTax));
            this.btnExportPic = new System.Windows.Forms.Button();
            this.lbPrompt = new SkinTools.sLabel();
            this.plLine1 = new System.Windows.Forms.Panel();
            this.lbaddTax = new SkinTools.sLabel();
            this.lbgetTax = new SkinTools.sLabel();
            this.lbTitle = new SkinTools.sLabel();
            this.chtTaxThree = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtTaxOne = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtTaxFour = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtTaxTwo = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.plLine2 = new System.Windows.Forms.Panel();
            this.PlUserSet = new SkinTools.sPanel(this.components);
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.BtnFilter = new System.Windows.Forms.Button();
            this.txtFilterContent = new System.Windows.Forms.TextBox();
            this.ckboxAll = new System.Windows.Forms.CheckBox();
            this.clbAllCode = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabCodeSet = new System.Windows.Forms.TabControl();
            this.tpOne = new System.Windows.Forms.TabPage();
            this.ckboxAll14 = new System.Windows.Forms.CheckBox();
            this.clbSelSaleTax2Code = new System.Windows.Forms.CheckedListBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lbHelpsc1 = new SkinTools.sLabel();
            this.ckboxAll13 = new System.Windows.Forms.CheckBox();
            this.ckboxAll12 = new System.Windows.Forms.CheckBox();
            this.ckboxAll11 = new System.Windows.Forms.CheckBox();
            this.clbSelMixTaxCode = new System.Windows.Forms.CheckedListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.clbSelSaleTaxCode = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.clbSelInComeCode = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tpTwo = new System.Windows.Forms.TabPage();
            this.ckboxAll24 = new System.Windows.Forms.CheckBox();
            this.clbSelSaleTax6Code = new System.Windows.Forms.CheckedListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lbHelpsc2 = new SkinTools.sLabel();
            this.ckboxAll22 = new System.Windows.Forms.CheckBox();
            this.ckboxAll23 = new System.Windows.Forms.CheckBox();
            this.ckboxAll21 = new System.Windows.Forms.CheckBox();
            this.clbSelSaleTax4Code = new System.Windows.Forms.CheckedListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.clbSelSaleTax5Code = new System.Windows.Forms.CheckedListBox();
            this.label8 = new System.Windows.Forms.Label();
            this.clbSelSaleTax3Code = new System.Windows.Forms.CheckedListBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnUserSet = new System.Windows.Forms.Button();
            this.btnRemoveTFourCode = new System.Windows.Forms.Button();
            this.btnAddFourCode = new System.Windows.Forms.Button();
            this.btnRemoveThreeCode = new System.Windows.Forms.Button();
            this.btnRemoveTwoCode = new System.Windows.Forms.Button();
            this.btnRemoveOneCode = new System.Windows.Forms.Button();
            this.btnAddThreeCode = new System.Windows.Forms.Button();
            this.btnAddTwoCode = new System.Windows.Forms.Button();
            this.btnAddOneCode = new System.Windows.Forms.Button();
            this.pbhelp14 = new System.Windows.Forms.PictureBox();
            this.pbhelp13 = new System.Windows.Forms.PictureBox();
            this.pbhelp12 = new System.Windows.Forms.PictureBox();
            this.pbhelp11 = new System.Windows.Forms.PictureBox();
            this.pbhelp24 = new System.Windows.Forms.PictureBox();
            this.pbhelp23 = new System.Windows.Forms.PictureBox();
            this.pbhelp22 = new System.Windows.Forms.PictureBox();
            this.pbhelp21 = new System.Windows.Forms.PictureBox();
            this.btnNoData4 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData3 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData2 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData1 = new SkinTools.Controls.sButtonPicA();
            this.btnUpdateSql = new SkinTools.sButton();
            this.HRReturn = new SkinTools.Controls.sButtonPic();
            ((System.ComponentModel.ISupportInitialize)(this.chtTaxThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtTaxOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtTaxFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtTaxTwo)).BeginInit();
            this.PlUserSet.SuspendLayout();
            this.tabCodeSet.SuspendLayout();
            this.tpOne.SuspendLayout();
            this.tpTwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp21)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExportPic
            // 
            this.btnExportPic.Location = new System.Drawing.Point(990, 15);
            this.btnExportPic.Name = "btnExportPic";
            this.btnExportPic.Size = new System.Drawing.Size(74, 23);
            this.btnExportPic.TabIndex = 89;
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
            this.lbPrompt.Location = new System.Drawing.Point(1083, 17);
            this.lbPrompt.Name = "lbPrompt";
            this.lbPrompt.Size = new System.Drawing.Size(56, 17);
            this.lbPrompt.TabIndex = 88;
            this.lbPrompt.Text = "双击返回";
            // 
            // plLine1
            // 
            this.plLine1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine1.Location = new System.Drawing.Point(10, 46);
            this.plLine1.Name = "plLine1";
            this.plLine1.Size = new System.Drawing.Size(1140, 1);
            this.plLine1.TabIndex = 86;
            // 
            // lbaddTax
            // 
            this.lbaddTax.AutoSize = true;
            this.lbaddTax.BackColor = System.Drawing.Color.Transparent;
            this.lbaddTax.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.lbaddTax.Location = new System.Drawing.Point(29, 55);
            this.lbaddTax.Name = "lbaddTax";
            this.lbaddTax.Size = new System.Drawing.Size(80, 17);
            this.lbaddTax.TabIndex = 90;
            this.lbaddTax.Text = "增值税税负率";
            // 
            // lbgetTax
            // 
            this.lbgetTax.AutoSize = true;
            this.lbgetTax.BackColor = System.Drawing.Color.Transparent;
            this.lbgetTax.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.lbgetTax.Location = new System.Drawing.Point(29, 365);
            this.lbgetTax.Name = "lbgetTax";
            this.lbgetTax.Size = new System.Drawing.Size(80, 17);
            this.lbgetTax.TabIndex = 91;
            this.lbgetTax.Text = "所得税税负率";
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTitle.Location = new System.Drawing.Point(471, 11);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(96, 28);
            this.lbTitle.TabIndex = 92;
            this.lbTitle.Text = "税负分析";
            // 
            // chtTaxThree
            // 
            this.chtTaxThree.BackColor = System.Drawing.Color.Transparent;
            this.chtTaxThree.Location = new System.Drawing.Point(29, 418);
            this.chtTaxThree.Name = "chtTaxThree";
            this.chtTaxThree.Size = new System.Drawing.Size(524, 291);
            this.chtTaxThree.TabIndex = 94;
            this.chtTaxThree.Text = "chart1";
            this.chtTaxThree.DoubleClick += new System.EventHandler(this.chtTaxThree_DoubleClick);
            // 
            // chtTaxOne
            // 
            this.chtTaxOne.BackColor = System.Drawing.Color.Transparent;
            this.chtTaxOne.Location = new System.Drawing.Point(29, 78);
            this.chtTaxOne.Name = "chtTaxOne";
            this.chtTaxOne.Size = new System.Drawing.Size(521, 286);
            this.chtTaxOne.TabIndex = 93;
            this.chtTaxOne.Text = "chart1";
            this.chtTaxOne.DoubleClick += new System.EventHandler(this.chtTaxOne_DoubleClick);
            // 
            // chtTaxFour
            // 
            this.chtTaxFour.BackColor = System.Drawing.Color.Transparent;
            this.chtTaxFour.Location = new System.Drawing.Point(635, 418);
            this.chtTaxFour.Name = "chtTaxFour";
            this.chtTaxFour.Size = new System.Drawing.Size(524, 291);
            this.chtTaxFour.TabIndex = 96;
            this.chtTaxFour.Text = "chart1";
            this.chtTaxFour.DoubleClick += new System.EventHandler(this.chtTaxFour_DoubleClick);
            // 
            // chtTaxTwo
            // 
            this.chtTaxTwo.BackColor = System.Drawing.Color.Transparent;
            this.chtTaxTwo.Location = new System.Drawing.Point(635, 78);
            this.chtTaxTwo.Name = "chtTaxTwo";
            this.chtTaxTwo.Size = new System.Drawing.Size(521, 286);
            this.chtTaxTwo.TabIndex = 95;
            this.chtTaxTwo.Text = "chart1";
            this.chtTaxTwo.DoubleClick += new System.EventHandler(this.chtTaxTwo_DoubleClick);
            // 
            // plLine2
            // 
            this.plLine2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine2.Location = new System.Drawing.Point(10, 387);
            this.plLine2.Name = "plLine2";
            this.plLine2.Size = new System.Drawing.Size(1140, 3);
            this.plLine2.TabIndex = 101;
            // 
            // PlUserSet
            // 
            this.PlUserSet.BackColor = System.Drawing.Color.Transparent;
            this.PlUserSet.Controls.Add(this.btnRemoveTFourCode);
            this.PlUserSet.Controls.Add(this.btnAddFourCode);
            this.PlUserSet.Controls.Add(this.btnOK);
            this.PlUserSet.Controls.Add(this.btnCancel);
            this.PlUserSet.Controls.Add(this.btnRemoveThreeCode);
            this.PlUserSet.Controls.Add(this.btnRemoveTwoCode);
            this.PlUserSet.Controls.Add(this.btnRemoveOneCode);
            this.PlUserSet.Controls.Add(this.btnAddThreeCode);
            this.PlUserSet.Controls.Add(this.btnAddTwoCode);
            this.PlUserSet.Controls.Add(this.btnAddOneCode);
            this.PlUserSet.Controls.Add(this.BtnFilter);
            this.PlUserSet.Controls.Add(this.txtFilterContent);
            this.PlUserSet.Controls.Add(this.ckboxAll);
            this.PlUserSet.Controls.Add(this.clbAllCode);
            this.PlUserSet.Controls.Add(this.label1);
            this.PlUserSet.Controls.Add(this.tabCodeSet);
            this.PlUserSet.Location = new System.Drawing.Point(564, 55);
            this.PlUserSet.Name = "PlUserSet";
            this.PlUserSet.Size = new System.Drawing.Size(575, 548);
            this.PlUserSet.TabIndex = 102;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(485, 506);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 32);
            this.btnOK.TabIndex = 48;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(389, 506);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 32);
            this.btnCancel.TabIndex = 47;
            this.btnCancel.Text = "返回";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // BtnFilter
            // 
            this.BtnFilter.Location = new System.Drawing.Point(180, 513);
            this.BtnFilter.Name = "BtnFilter";
            this.BtnFilter.Size = new System.Drawing.Size(48, 23);
            this.BtnFilter.TabIndex = 40;
            this.BtnFilter.Text = "过滤";
            this.BtnFilter.UseVisualStyleBackColor = true;
            this.BtnFilter.Click += new System.EventHandler(this.BtnFilter_Click);
            // 
            // txtFilterContent
            // 
            this.txtFilterContent.Location = new System.Drawing.Point(32, 513);
            this.txtFilterContent.Name = "txtFilterContent";
            this.txtFilterContent.Size = new System.Drawing.Size(136, 21);
            this.txtFilterContent.TabIndex = 39;
            // 
            // ckboxAll
            // 
            this.ckboxAll.AutoSize = true;
            this.ckboxAll.Location = new System.Drawing.Point(97, 12);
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
            this.clbAllCode.Location = new System.Drawing.Point(16, 35);
            this.clbAllCode.Name = "clbAllCode";
            this.clbAllCode.Size = new System.Drawing.Size(202, 468);
            this.clbAllCode.TabIndex = 37;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(18, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 19);
            this.label1.TabIndex = 36;
            this.label1.Text = "待选科目：";
            // 
            // tabCodeSet
            // 
            this.tabCodeSet.Controls.Add(this.tpOne);
            this.tabCodeSet.Controls.Add(this.tpTwo);
            this.tabCodeSet.Location = new System.Drawing.Point(317, 7);
            this.tabCodeSet.Name = "tabCodeSet";
            this.tabCodeSet.SelectedIndex = 0;
            this.tabCodeSet.Size = new System.Drawing.Size(243, 493);
            this.tabCodeSet.TabIndex = 2;
            // 
            // tpOne
            // 
            this.tpOne.Controls.Add(this.pbhelp14);
            this.tpOne.Controls.Add(this.ckboxAll14);
            this.tpOne.Controls.Add(this.clbSelSaleTax2Code);
            this.tpOne.Controls.Add(this.label5);
            this.tpOne.Controls.Add(this.lbHelpsc1);
            this.tpOne.Controls.Add(this.pbhelp13);
            this.tpOne.Controls.Add(this.pbhelp12);
            this.tpOne.Controls.Add(this.pbhelp11);
            this.tpOne.Controls.Add(this.ckboxAll13);
            this.tpOne.Controls.Add(this.ckboxAll12);
            this.tpOne.Controls.Add(this.ckboxAll11);
            this.tpOne.Controls.Add(this.clbSelMixTaxCode);
            this.tpOne.Controls.Add(this.label4);
            this.tpOne.Controls.Add(this.clbSelSaleTaxCode);
            this.tpOne.Controls.Add(this.label2);
            this.tpOne.Controls.Add(this.clbSelInComeCode);
            this.tpOne.Controls.Add(this.label3);
            this.tpOne.Location = new System.Drawing.Point(4, 22);
            this.tpOne.Name = "tpOne";
            this.tpOne.Padding = new System.Windows.Forms.Padding(3);
            this.tpOne.Size = new System.Drawing.Size(235, 467);
            this.tpOne.TabIndex = 0;
            this.tpOne.Text = "科目设置一";
            this.tpOne.UseVisualStyleBackColor = true;
            // 
            // ckboxAll14
            // 
            this.ckboxAll14.AutoSize = true;
            this.ckboxAll14.Location = new System.Drawing.Point(110, 355);
            this.ckboxAll14.Name = "ckboxAll14";
            this.ckboxAll14.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll14.TabIndex = 80;
            this.ckboxAll14.Text = "全选";
            this.ckboxAll14.UseVisualStyleBackColor = true;
            this.ckboxAll14.CheckedChanged += new System.EventHandler(this.ckboxAll14_CheckedChanged);
            // 
            // clbSelSaleTax2Code
            // 
            this.clbSelSaleTax2Code.FormattingEnabled = true;
            this.clbSelSaleTax2Code.Location = new System.Drawing.Point(16, 376);
            this.clbSelSaleTax2Code.Name = "clbSelSaleTax2Code";
            this.clbSelSaleTax2Code.Size = new System.Drawing.Size(200, 84);
            this.clbSelSaleTax2Code.TabIndex = 79;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(11, 352);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 19);
            this.label5.TabIndex = 78;
            this.label5.Text = "进项税额转出";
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
            // ckboxAll13
            // 
            this.ckboxAll13.AutoSize = true;
            this.ckboxAll13.Location = new System.Drawing.Point(106, 125);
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
            this.ckboxAll12.Location = new System.Drawing.Point(106, 239);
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
            // clbSelMixTaxCode
            // 
            this.clbSelMixTaxCode.FormattingEnabled = true;
            this.clbSelMixTaxCode.Location = new System.Drawing.Point(15, 145);
            this.clbSelMixTaxCode.Name = "clbSelMixTaxCode";
            this.clbSelMixTaxCode.Size = new System.Drawing.Size(200, 84);
            this.clbSelMixTaxCode.TabIndex = 44;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(11, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 19);
            this.label4.TabIndex = 43;
            this.label4.Text = "企业所得税";
            // 
            // clbSelSaleTaxCode
            // 
            this.clbSelSaleTaxCode.FormattingEnabled = true;
            this.clbSelSaleTaxCode.Location = new System.Drawing.Point(15, 259);
            this.clbSelSaleTaxCode.Name = "clbSelSaleTaxCode";
            this.clbSelSaleTaxCode.Size = new System.Drawing.Size(200, 84);
            this.clbSelSaleTaxCode.TabIndex = 42;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(11, 236);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 19);
            this.label2.TabIndex = 41;
            this.label2.Text = "销项税额";
            // 
            // clbSelInComeCode
            // 
            this.clbSelInComeCode.FormattingEnabled = true;
            this.clbSelInComeCode.Location = new System.Drawing.Point(15, 30);
            this.clbSelInComeCode.Name = "clbSelInComeCode";
            this.clbSelInComeCode.Size = new System.Drawing.Size(200, 84);
            this.clbSelInComeCode.TabIndex = 40;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(11, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 19);
            this.label3.TabIndex = 39;
            this.label3.Text = "销售收入:";
            // 
            // tpTwo
            // 
            this.tpTwo.Controls.Add(this.pbhelp24);
            this.tpTwo.Controls.Add(this.ckboxAll24);
            this.tpTwo.Controls.Add(this.clbSelSaleTax6Code);
            this.tpTwo.Controls.Add(this.label6);
            this.tpTwo.Controls.Add(this.lbHelpsc2);
            this.tpTwo.Controls.Add(this.ckboxAll22);
            this.tpTwo.Controls.Add(this.ckboxAll23);
            this.tpTwo.Controls.Add(this.ckboxAll21);
            this.tpTwo.Controls.Add(this.pbhelp23);
            this.tpTwo.Controls.Add(this.pbhelp22);
            this.tpTwo.Controls.Add(this.pbhelp21);
            this.tpTwo.Controls.Add(this.clbSelSaleTax4Code);
            this.tpTwo.Controls.Add(this.label7);
            this.tpTwo.Controls.Add(this.clbSelSaleTax5Code);
            this.tpTwo.Controls.Add(this.label8);
            this.tpTwo.Controls.Add(this.clbSelSaleTax3Code);
            this.tpTwo.Controls.Add(this.label9);
            this.tpTwo.Location = new System.Drawing.Point(4, 22);
            this.tpTwo.Name = "tpTwo";
            this.tpTwo.Size = new System.Drawing.Size(235, 467);
            this.tpTwo.TabIndex = 1;
            this.tpTwo.Text = "科目设置二";
            this.tpTwo.UseVisualStyleBackColor = true;
            // 
            // ckboxAll24
            // 
            this.ckboxAll24.AutoSize = true;
            this.ckboxAll24.Location = new System.Drawing.Point(106, 354);
            this.ckboxAll24.Name = "ckboxAll24";
            this.ckboxAll24.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll24.TabIndex = 97;
            this.ckboxAll24.Text = "全选";
            this.ckboxAll24.UseVisualStyleBackColor = true;
            this.ckboxAll24.CheckedChanged += new System.EventHandler(this.ckboxAll24_CheckedChanged);
            // 
            // clbSelSaleTax6Code
            // 
            this.clbSelSaleTax6Code.FormattingEnabled = true;
            this.clbSelSaleTax6Code.Location = new System.Drawing.Point(15, 375);
            this.clbSelSaleTax6Code.Name = "clbSelSaleTax6Code";
            this.clbSelSaleTax6Code.Size = new System.Drawing.Size(200, 84);
            this.clbSelSaleTax6Code.TabIndex = 96;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(11, 351);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 19);
            this.label6.TabIndex = 95;
            this.label6.Text = "减免税款";
            // 
            // lbHelpsc2
            // 
            this.lbHelpsc2.AutoSize = true;
            this.lbHelpsc2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbHelpsc2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(30)))), ((int)(((byte)(6)))));
            this.lbHelpsc2.Location = new System.Drawing.Point(173, 50);
            this.lbHelpsc2.Name = "lbHelpsc2";
            this.lbHelpsc2.Size = new System.Drawing.Size(53, 12);
            this.lbHelpsc2.TabIndex = 91;
            this.lbHelpsc2.Text = "科目说明";
            // 
            // ckboxAll22
            // 
            this.ckboxAll22.AutoSize = true;
            this.ckboxAll22.Location = new System.Drawing.Point(106, 124);
            this.ckboxAll22.Name = "ckboxAll22";
            this.ckboxAll22.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll22.TabIndex = 90;
            this.ckboxAll22.Text = "全选";
            this.ckboxAll22.UseVisualStyleBackColor = true;
            this.ckboxAll22.CheckedChanged += new System.EventHandler(this.ckboxAll22_CheckedChanged);
            // 
            // ckboxAll23
            // 
            this.ckboxAll23.AutoSize = true;
            this.ckboxAll23.Location = new System.Drawing.Point(106, 238);
            this.ckboxAll23.Name = "ckboxAll23";
            this.ckboxAll23.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll23.TabIndex = 89;
            this.ckboxAll23.Text = "全选";
            this.ckboxAll23.UseVisualStyleBackColor = true;
            this.ckboxAll23.CheckedChanged += new System.EventHandler(this.ckboxAll23_CheckedChanged);
            // 
            // ckboxAll21
            // 
            this.ckboxAll21.AutoSize = true;
            this.ckboxAll21.Location = new System.Drawing.Point(106, 11);
            this.ckboxAll21.Name = "ckboxAll21";
            this.ckboxAll21.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll21.TabIndex = 88;
            this.ckboxAll21.Text = "全选";
            this.ckboxAll21.UseVisualStyleBackColor = true;
            this.ckboxAll21.CheckedChanged += new System.EventHandler(this.ckboxAll21_CheckedChanged);
            // 
            // clbSelSaleTax4Code
            // 
            this.clbSelSaleTax4Code.FormattingEnabled = true;
            this.clbSelSaleTax4Code.Location = new System.Drawing.Point(15, 144);
            this.clbSelSaleTax4Code.Name = "clbSelSaleTax4Code";
            this.clbSelSaleTax4Code.Size = new System.Drawing.Size(200, 84);
            this.clbSelSaleTax4Code.TabIndex = 87;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(11, 121);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 19);
            this.label7.TabIndex = 86;
            this.label7.Text = "进项税额";
            // 
            // clbSelSaleTax5Code
            // 
            this.clbSelSaleTax5Code.FormattingEnabled = true;
            this.clbSelSaleTax5Code.Location = new System.Drawing.Point(15, 258);
            this.clbSelSaleTax5Code.Name = "clbSelSaleTax5Code";
            this.clbSelSaleTax5Code.Size = new System.Drawing.Size(200, 84);
            this.clbSelSaleTax5Code.TabIndex = 85;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(11, 235);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(93, 19);
            this.label8.TabIndex = 84;
            this.label8.Text = "出口抵减内销";
            // 
            // clbSelSaleTax3Code
            // 
            this.clbSelSaleTax3Code.FormattingEnabled = true;
            this.clbSelSaleTax3Code.Location = new System.Drawing.Point(15, 30);
            this.clbSelSaleTax3Code.Name = "clbSelSaleTax3Code";
            this.clbSelSaleTax3Code.Size = new System.Drawing.Size(200, 84);
            this.clbSelSaleTax3Code.TabIndex = 83;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(11, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 19);
            this.label9.TabIndex = 82;
            this.label9.Text = "出口退税:";
            // 
            // btnUserSet
            // 
            this.btnUserSet.Location = new System.Drawing.Point(865, 8);
            this.btnUserSet.Name = "btnUserSet";
            this.btnUserSet.Size = new System.Drawing.Size(75, 32);
            this.btnUserSet.TabIndex = 103;
            this.btnUserSet.Text = "科目设置";
            this.btnUserSet.UseVisualStyleBackColor = true;
            this.btnUserSet.Click += new System.EventHandler(this.btnUserSet_Click);
            // 
            // btnRemoveTFourCode
            // 
            this.btnRemoveTFourCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveTFourCode.BackgroundImage")));
            this.btnRemoveTFourCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRemoveTFourCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRemoveTFourCode.Location = new System.Drawing.Point(229, 443);
            this.btnRemoveTFourCode.Name = "btnRemoveTFourCode";
            this.btnRemoveTFourCode.Size = new System.Drawing.Size(75, 31);
            this.btnRemoveTFourCode.TabIndex = 50;
            this.btnRemoveTFourCode.UseVisualStyleBackColor = true;
            this.btnRemoveTFourCode.Click += new System.EventHandler(this.btnRemoveTFourCode_Click);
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
            // btnRemoveThreeCode
            // 
            this.btnRemoveThreeCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveThreeCode.BackgroundImage")));
            this.btnRemoveThreeCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRemoveThreeCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRemoveThreeCode.Location = new System.Drawing.Point(229, 212);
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
            this.btnRemoveTwoCode.Location = new System.Drawing.Point(229, 322);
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
            this.btnRemoveOneCode.Location = new System.Drawing.Point(229, 96);
            this.btnRemoveOneCode.Name = "btnRemoveOneCode";
            this.btnRemoveOneCode.Size = new System.Drawing.Size(75, 31);
            this.btnRemoveOneCode.TabIndex = 44;
            this.btnRemoveOneCode.UseVisualStyleBackColor = true;
            this.btnRemoveOneCode.Click += new System.EventHandler(this.btnRemoveOneCode_Click);
            // 
            // btnAddThreeCode
            // 
            this.btnAddThreeCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddThreeCode.BackgroundImage")));
            this.btnAddThreeCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAddThreeCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddThreeCode.Location = new System.Drawing.Point(229, 180);
            this.btnAddThreeCode.Name = "btnAddThreeCode";
            this.btnAddThreeCode.Size = new System.Drawing.Size(75, 31);
            this.btnAddThreeCode.TabIndex = 43;
            this.btnAddThreeCode.UseVisualStyleBackColor = true;
            this.btnAddThreeCode.Click += new System.EventHandler(this.btnAddThreeCode_Click);
            // 
            // btnAddTwoCode
            // 
            this.btnAddTwoCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddTwoCode.BackgroundImage")));
            this.btnAddTwoCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAddTwoCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddTwoCode.Location = new System.Drawing.Point(229, 289);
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
            this.btnAddOneCode.Location = new System.Drawing.Point(229, 64);
            this.btnAddOneCode.Name = "btnAddOneCode";
            this.btnAddOneCode.Size = new System.Drawing.Size(75, 31);
            this.btnAddOneCode.TabIndex = 41;
            this.btnAddOneCode.UseVisualStyleBackColor = true;
            this.btnAddOneCode.Click += new System.EventHandler(this.btnAddOneCode_Click);
            // 
            // pbhelp14
            // 
            this.pbhelp14.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp14.Location = new System.Drawing.Point(197, 355);
            this.pbhelp14.Name = "pbhelp14";
            this.pbhelp14.Size = new System.Drawing.Size(18, 16);
            this.pbhelp14.TabIndex = 81;
            this.pbhelp14.TabStop = false;
            this.pbhelp14.MouseEnter += new System.EventHandler(this.pbhelp14_MouseEnter);
            this.pbhelp14.MouseLeave += new System.EventHandler(this.pbhelp14_MouseLeave);
            // 
            // pbhelp13
            // 
            this.pbhelp13.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp13.Location = new System.Drawing.Point(197, 238);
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
            // pbhelp24
            // 
            this.pbhelp24.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp24.Location = new System.Drawing.Point(197, 354);
            this.pbhelp24.Name = "pbhelp24";
            this.pbhelp24.Size = new System.Drawing.Size(18, 16);
            this.pbhelp24.TabIndex = 98;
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
            this.pbhelp23.TabIndex = 94;
            this.pbhelp23.TabStop = false;
            this.pbhelp23.MouseEnter += new System.EventHandler(this.pbhelp23_MouseEnter);
            this.pbhelp23.MouseLeave += new System.EventHandler(this.pbhelp23_MouseLeave);
            // 
            // pbhelp22
            // 
            this.pbhelp22.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp22.Location = new System.Drawing.Point(197, 122);
            this.pbhelp22.Name = "pbhelp22";
            this.pbhelp22.Size = new System.Drawing.Size(18, 16);
            this.pbhelp22.TabIndex = 93;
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
            this.pbhelp21.TabIndex = 92;
            this.pbhelp21.TabStop = false;
            this.pbhelp21.MouseEnter += new System.EventHandler(this.pbhelp21_MouseEnter);
            this.pbhelp21.MouseLeave += new System.EventHandler(this.pbhelp21_MouseLeave);
            // 
            // btnNoData4
            // 
            this.btnNoData4.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData4.Caption = "无数据";
            this.btnNoData4.ForeColor = System.Drawing.Color.Red;
            this.btnNoData4.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData4.Location = new System.Drawing.Point(707, 319);
            this.btnNoData4.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.Name = "btnNoData4";
            this.btnNoData4.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.Size = new System.Drawing.Size(133, 122);
            this.btnNoData4.TabIndex = 100;
            // 
            // btnNoData3
            // 
            this.btnNoData3.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData3.Caption = "无数据";
            this.btnNoData3.ForeColor = System.Drawing.Color.Red;
            this.btnNoData3.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData3.Location = new System.Drawing.Point(568, 319);
            this.btnNoData3.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.Name = "btnNoData3";
            this.btnNoData3.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.Size = new System.Drawing.Size(133, 122);
            this.btnNoData3.TabIndex = 99;
            // 
            // btnNoData2
            // 
            this.btnNoData2.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData2.Caption = "无数据";
            this.btnNoData2.ForeColor = System.Drawing.Color.Red;
            this.btnNoData2.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData2.Location = new System.Drawing.Point(420, 319);
            this.btnNoData2.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.Name = "btnNoData2";
            this.btnNoData2.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.Size = new System.Drawing.Size(133, 122);
            this.btnNoData2.TabIndex = 98;
            // 
            // btnNoData1
            // 
            this.btnNoData1.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData1.Caption = "无数据";
            this.btnNoData1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNoData1.ForeColor = System.Drawing.Color.Red;
            this.btnNoData1.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData1.Location = new System.Drawing.Point(268, 319);
            this.btnNoData1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNoData1.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.Name = "btnNoData1";
            this.btnNoData1.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.Size = new System.Drawing.Size(133, 122);
            this.btnNoData1.TabIndex = 97;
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
            this.btnUpdateSql.TabIndex = 87;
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
            this.HRReturn.Location = new System.Drawing.Point(29, 11);
            this.HRReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HRReturn.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseDownImage")));
            this.HRReturn.MouseMoveImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseMoveImage")));
            this.HRReturn.Name = "HRReturn";
            this.HRReturn.NormalImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.NormalImage")));
            this.HRReturn.Size = new System.Drawing.Size(37, 19);
            this.HRReturn.TabIndex = 85;
            this.HRReturn.Click += new System.EventHandler(this.HRReturn_Click);
            // 
            // FrmCWTax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1246, 777);
            this.Controls.Add(this.plLine2);
            this.Controls.Add(this.btnUserSet);
            this.Controls.Add(this.PlUserSet);
            this.Controls.Add(this.btnNoData4);
            this.Controls.Add(this.btnNoData3);
            this.Controls.Add(this.btnNoData2);
            this.Controls.Add(this.btnNoData1);
            this.Controls.Add(this.chtTaxTwo);
            this.Controls.Add(this.chtTaxThree);
            this.Controls.Add(this.chtTaxOne);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.lbgetTax);
            this.Controls.Add(this.lbaddTax);
            this.Controls.Add(this.btnExportPic);
            this.Controls.Add(this.lbPrompt);
            this.Controls.Add(this.btnUpdateSql);
            this.Controls.Add(this.plLine1);
            this.Controls.Add(this.HRReturn);
            this.Controls.Add(this.chtTaxFour);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmCWTax";
            this.Text = "FrmCWTaxAnalysis";
            this.Load += new System.EventHandler(this.FrmCWTaxAnalysis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chtTaxThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtTaxOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtTaxFour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtTaxTwo)).EndInit();
            this.PlUserSet.ResumeLayout(false);
            this.PlUserSet.PerformLayout();
            this.tabCodeSet.ResumeLayout(false);
            this.tpOne.ResumeLayout(false);
            this.tpOne.PerformLayout();
            this.tpTwo.ResumeLayout(false);
            this.tpTwo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp21)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button btnExportPic;
        private SkinTools.sLabel lbPrompt;
        private SkinTools.sButton btnUpdateSql;
        private System.Windows.Forms.Panel plLine1;
        private SkinTools.Controls.sButtonPic HRReturn;
        private SkinTools.sLabel lbaddTax;
        private SkinTools.sLabel lbgetTax;
        private SkinTools.sLabel lbTitle;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtTaxThree;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtTaxOne;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtTaxFour;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtTaxTwo;
        private SkinTools.Controls.sButtonPicA btnNoData3;
        private SkinTools.Controls.sButtonPicA btnNoData2;
        private SkinTools.Controls.sButtonPicA btnNoData1;
        private SkinTools.Controls.sButtonPicA btnNoData4;
        private System.Windows.Forms.Panel plLine2;
        private SkinTools.sPanel PlUserSet;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnRemoveThreeCode;
        private System.Windows.Forms.Button btnRemoveTwoCode;
        private System.Windows.Forms.Button btnRemoveOneCode;
        private System.Windows.Forms.Button btnAddThreeCode;
        private System.Windows.Forms.Button btnAddTwoCode;
        private System.Windows.Forms.Button btnAddOneCode;
        private System.Windows.Forms.Button BtnFilter;
        private System.Windows.Forms.TextBox txtFilterContent;
        private System.Windows.Forms.CheckBox ckboxAll;
        private System.Windows.Forms.CheckedListBox clbAllCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabCodeSet;
        private System.Windows.Forms.TabPage tpOne;
        private SkinTools.sLabel lbHelpsc1;
        private System.Windows.Forms.PictureBox pbhelp13;
        private System.Windows.Forms.PictureBox pbhelp12;
        private System.Windows.Forms.PictureBox pbhelp11;
        private System.Windows.Forms.CheckBox ckboxAll13;
        private System.Windows.Forms.CheckBox ckboxAll12;
        private System.Windows.Forms.CheckBox ckboxAll11;
        private System.Windows.Forms.CheckedListBox clbSelMixTaxCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckedListBox clbSelSaleTaxCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox clbSelInComeCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnUserSet;
        private System.Windows.Forms.PictureBox pbhelp14;
        private System.Windows.Forms.CheckBox ckboxAll14;
        private System.Windows.Forms.CheckedListBox clbSelSaleTax2Code;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnRemoveTFourCode;
        private System.Windows.Forms.Button btnAddFourCode;
        private System.Windows.Forms.TabPage tpTwo;
        private System.Windows.Forms.PictureBox pbhelp24;
        private System.Windows.Forms.CheckBox ckboxAll24;
        private System.Windows.Forms.CheckedListBox clbSelSaleTax6Code;
        private System.Windows.Forms.Label label6;
        private SkinTools.sLabel lbHelpsc2;
        private System.Windows.Forms.PictureBox pbhelp23;
        private System.Windows.Forms.PictureBox pbhelp22;
        private System.Windows.Forms.PictureBox pbhelp21;
        private System.Windows.Forms.CheckBox ckboxAll22;
        private System.Windows.Forms.CheckBox ckboxAll23;
        private System.Windows.Forms.CheckBox ckboxAll21;
        private System.Windows.Forms.CheckedListBox clbSelSaleTax4Code;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckedListBox clbSelSaleTax5Code;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckedListBox clbSelSaleTax3Code;
        private System.Windows.Forms.Label label9;
    }
}
