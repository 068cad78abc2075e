namespace LorroLin
{
    partial class FrmCwCorrespondenceQuery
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCwCorrespondenceQuery));
            this.lbDefault = new System.Windows.Forms.Label();
            this.PlUserSet = new SkinTools.sPanel(this.components);
            this.pbhelp4 = new System.Windows.Forms.PictureBox();
            this.pbhelp3 = new System.Windows.Forms.PictureBox();
            this.pbhelp2 = new System.Windows.Forms.PictureBox();
            this.lbHelpsc = new SkinTools.sLabel();
            this.pbhelp1 = new System.Windows.Forms.PictureBox();
            this.ckboxAll4 = new System.Windows.Forms.CheckBox();
            this.ckboxAll3 = new System.Windows.Forms.CheckBox();
            this.ckboxAll2 = new System.Windows.Forms.CheckBox();
            this.ckboxAll1 = new System.Windows.Forms.CheckBox();
            this.btnRemoveCostCode = new System.Windows.Forms.Button();
            this.btnAddCostCode = new System.Windows.Forms.Button();
            this.btnRemoveIncomeCode = new System.Windows.Forms.Button();
            this.btnAddIncomeCode = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.clbSelCostCode = new System.Windows.Forms.CheckedListBox();
            this.clbSelIncomeCode = new System.Windows.Forms.CheckedListBox();
            this.btnRemoveSPayCode = new System.Windows.Forms.Button();
            this.btnRemoveSGetCode = new System.Windows.Forms.Button();
            this.btnAddSPayCode = new System.Windows.Forms.Button();
            this.btnAddSGetCode = new System.Windows.Forms.Button();
            this.clbSelSPayCode = new System.Windows.Forms.CheckedListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.BtnFilter = new System.Windows.Forms.Button();
            this.tbFilterContent = new System.Windows.Forms.TextBox();
            this.ckboxAll = new System.Windows.Forms.CheckBox();
            this.clbSelSGetCode = new System.Windows.Forms.CheckedListBox();
            this.clbAllCode = new System.Windows.Forms.CheckedListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.plLine2 = new System.Windows.Forms.Panel();
            this.plLine1 = new System.Windows.Forms.Panel();
            this.panelSelect = new System.Windows.Forms.Panel();
            this.cbbMonths = new System.Windows.Forms.ComboBox();
            this.sLabel1 = new SkinTools.sLabel();
            this.btnUserSet = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.lbYear = new SkinTools.sLabel();
            this.plYSAnalysis = new System.Windows.Forms.Panel();
            this.plLineYS = new System.Windows.Forms.Panel();
            this.lbEqual1 = new SkinTools.sLabel();
            this.lbSubtract1 = new SkinTools.sLabel();
            this.lbAdd1 = new SkinTools.sLabel();
            this.plYSHB = new System.Windows.Forms.Panel();
            this.lbYSHB = new SkinTools.sLabel();
            this.sLabel19 = new SkinTools.sLabel();
            this.plYSTB = new System.Windows.Forms.Panel();
            this.lbYSTB = new SkinTools.sLabel();
            this.sLabel17 = new SkinTools.sLabel();
            this.plYSFSE = new System.Windows.Forms.Panel();
            this.lbYSTFS = new SkinTools.sLabel();
            this.sLabel15 = new SkinTools.sLabel();
            this.plYSZZR = new System.Windows.Forms.Panel();
            this.lbYSZZR = new SkinTools.sLabel();
            this.sLabel13 = new SkinTools.sLabel();
            this.plYSQMYE = new System.Windows.Forms.Panel();
            this.lbYSQM = new SkinTools.sLabel();
            this.sLabel11 = new SkinTools.sLabel();
            this.plYSLJSK = new System.Windows.Forms.Panel();
            this.lbYSDF = new SkinTools.sLabel();
            this.sLabel9 = new SkinTools.sLabel();
            this.plYSLJYFK = new System.Windows.Forms.Panel();
            this.lbYSJF = new SkinTools.sLabel();
            this.sLabel7 = new SkinTools.sLabel();
            this.plYSQC = new System.Windows.Forms.Panel();
            this.lbYSQC = new SkinTools.sLabel();
            this.sLabel4 = new SkinTools.sLabel();
            this.sLabel2 = new SkinTools.sLabel();
            this.plYFAnalysis = new System.Windows.Forms.Panel();
            this.plLineYF = new System.Windows.Forms.Panel();
            this.lbEqual2 = new SkinTools.sLabel();
            this.lbSubtract2 = new SkinTools.sLabel();
            this.lbAdd2 = new SkinTools.sLabel();
            this.plYFHB = new System.Windows.Forms.Panel();
            this.lbYFHB = new SkinTools.sLabel();
            this.sLabel21 = new SkinTools.sLabel();
            this.plYFTB = new System.Windows.Forms.Panel();
            this.lbYFTB = new SkinTools.sLabel();
            this.sLabel23 = new SkinTools.sLabel();
            this.plYFFSE = new System.Windows.Forms.Panel();
            this.lbYFTFS = new SkinTools.sLabel();
            this.sLabel25 = new SkinTools.sLabel();
            this.plYFZZR = new System.Windows.Forms.Panel();
            this.lbYFZZR = new SkinTools.sLabel();
            this.sLabel27 = new SkinTools.sLabel();
            this.plYFQMYE = new System.Windows.Forms.Panel();
            this.lbYFQM = new SkinTools.sLabel();
            this.sLabel29 = new SkinTools.sLabel();
            this.plYFLJFK = new System.Windows.Forms.Panel();
            this.lbYFDF = new SkinTools.sLabel();
            this.sLabel31 = new SkinTools.sLabel();
            this.plYFLJYFK = new System.Windows.Forms.Panel();
            this.lbYFJF = new SkinTools.sLabel();
            this.sLabel33 = new SkinTools.sLabel();
            this.plYFQC = new System.Windows.Forms.Panel();
            this.lbYFQC = new SkinTools.sLabel();
            this.sLabel35 = new SkinTools.sLabel();
            this.sLabel3 = new SkinTools.sLabel();
            this.chtYSQSAnalysis = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtYFQSAnalysis = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtYFVendorAnalysis = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtYSCustomerAnalysis = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lbPrompt = new SkinTools.sLabel();
            this.btnUpdateSql = new SkinTools.sButton();
            this.HRReturn = new SkinTools.Controls.sButtonPic();
            this.btnNoData1 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData2 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData3 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData4 = new SkinTools.Controls.sButtonPicA();
            this.btnExportPic = new System.Windows.Forms.Button();
            this.PlUserSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp1)).BeginInit();
            this.panelSelect.SuspendLayout();
            this.plYSAnalysis.SuspendLayout();
            this.plYSHB.SuspendLayout();
            this.plYSTB.SuspendLayout();
            this.plYSFSE.SuspendLayout();
            this.plYSZZR.SuspendLayout();
            this.plYSQMYE.SuspendLayout();
            this.plYSLJSK.SuspendLayout();
            this.plYSLJYFK.SuspendLayout();
            this.plYSQC.SuspendLayout();
            this.plYFAnalysis.SuspendLayout();
            this.plYFHB.SuspendLayout();
            this.plYFTB.SuspendLayout();
            this.plYFFSE.SuspendLayout();
            this.plYFZZR.SuspendLayout();
            this.plYFQMYE.SuspendLayout();
            this.plYFLJFK.SuspendLayout();
            this.plYFLJYFK.SuspendLayout();
            this.plYFQC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtYSQSAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtYFQSAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtYFVendorAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtYSCustomerAnalysis)).BeginInit();
            this.SuspendLayout();
            // 
            // lbDefault
            // 
            this.lbDefault.AutoSize = true;
            this.lbDefault.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDefault.ForeColor = System.Drawing.Color.DarkRed;
            this.lbDefault.Location = new System.Drawing.Point(91, 16);
            this.lbDefault.Name = "lbDefault";
            this.lbDefault.Size = new System.Drawing.Size(101, 12);
            this.lbDefault.TabIndex = 58;
            this.lbDefault.Text = "(默认最大结账月)";
            // 
            // PlUserSet
            // 
            this.PlUserSet.BackColor = System.Drawing.Color.Transparent;
            this.PlUserSet.Controls.Add(this.pbhelp4);
            this.PlUserSet.Controls.Add(this.pbhelp3);
            this.PlUserSet.Controls.Add(this.pbhelp2);
            this.PlUserSet.Controls.Add(this.lbHelpsc);
            this.PlUserSet.Controls.Add(this.pbhelp1);
            this.PlUserSet.Controls.Add(this.ckboxAll4);
            this.PlUserSet.Controls.Add(this.ckboxAll3);
            this.PlUserSet.Controls.Add(this.ckboxAll2);
            this.PlUserSet.Controls.Add(this.ckboxAll1);
            this.PlUserSet.Controls.Add(this.btnRemoveCostCode);
            this.PlUserSet.Controls.Add(this.btnAddCostCode);
            this.PlUserSet.Controls.Add(this.btnRemoveIncomeCode);
            this.PlUserSet.Controls.Add(this.btnAddIncomeCode);
            this.PlUserSet.Controls.Add(this.label5);
            this.PlUserSet.Controls.Add(this.label2);
            this.PlUserSet.Controls.Add(this.clbSelCostCode);
            this.PlUserSet.Controls.Add(this.clbSelIncomeCode);
            this.PlUserSet.Controls.Add(this.btnRemoveSPayCode);
            this.PlUserSet.Controls.Add(this.btnRemoveSGetCode);
            this.PlUserSet.Controls.Add(this.btnAddSPayCode);
            this.PlUserSet.Controls.Add(this.btnAddSGetCode);
            this.PlUserSet.Controls.Add(this.clbSelSPayCode);
            this.PlUserSet.Controls.Add(this.label4);
            this.PlUserSet.Controls.Add(this.BtnFilter);
            this.PlUserSet.Controls.Add(this.tbFilterContent);
            this.PlUserSet.Controls.Add(this.ckboxAll);
            this.PlUserSet.Controls.Add(this.clbSelSGetCode);
            this.PlUserSet.Controls.Add(this.clbAllCode);
            this.PlUserSet.Controls.Add(this.btnOK);
            this.PlUserSet.Controls.Add(this.btnCancel);
            this.PlUserSet.Controls.Add(this.label1);
            this.PlUserSet.Controls.Add(this.label3);
            this.PlUserSet.Location = new System.Drawing.Point(1263, 16);
            this.PlUserSet.Name = "PlUserSet";
            this.PlUserSet.Size = new System.Drawing.Size(520, 496);
            this.PlUserSet.TabIndex = 55;
            this.PlUserSet.Visible = false;
            // 
            // pbhelp4
            // 
            this.pbhelp4.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp4.Location = new System.Drawing.Point(489, 342);
            this.pbhelp4.Name = "pbhelp4";
            this.pbhelp4.Size = new System.Drawing.Size(18, 16);
            this.pbhelp4.TabIndex = 61;
            this.pbhelp4.TabStop = false;
            this.pbhelp4.MouseEnter += new System.EventHandler(this.pbhelp4_MouseEnter);
            this.pbhelp4.MouseLeave += new System.EventHandler(this.pbhelp4_MouseLeave);
            // 
            // pbhelp3
            // 
            this.pbhelp3.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp3.Location = new System.Drawing.Point(489, 229);
            this.pbhelp3.Name = "pbhelp3";
            this.pbhelp3.Size = new System.Drawing.Size(18, 16);
            this.pbhelp3.TabIndex = 60;
            this.pbhelp3.TabStop = false;
            this.pbhelp3.MouseEnter += new System.EventHandler(this.pbhelp3_MouseEnter);
            this.pbhelp3.MouseLeave += new System.EventHandler(this.pbhelp3_MouseLeave);
            // 
            // pbhelp2
            // 
            this.pbhelp2.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp2.Location = new System.Drawing.Point(489, 118);
            this.pbhelp2.Name = "pbhelp2";
            this.pbhelp2.Size = new System.Drawing.Size(18, 16);
            this.pbhelp2.TabIndex = 59;
            this.pbhelp2.TabStop = false;
            this.pbhelp2.MouseEnter += new System.EventHandler(this.pbhelp2_MouseEnter);
            this.pbhelp2.MouseLeave += new System.EventHandler(this.pbhelp2_MouseLeave);
            // 
            // lbHelpsc
            // 
            this.lbHelpsc.AutoSize = true;
            this.lbHelpsc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbHelpsc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(30)))), ((int)(((byte)(6)))));
            this.lbHelpsc.Location = new System.Drawing.Point(229, 227);
            this.lbHelpsc.Name = "lbHelpsc";
            this.lbHelpsc.Size = new System.Drawing.Size(53, 12);
            this.lbHelpsc.TabIndex = 57;
            this.lbHelpsc.Text = "科目说明";
            // 
            // pbhelp1
            // 
            this.pbhelp1.Image = global::LorroLin.Properties.Resources.HelpSc1;
            this.pbhelp1.Location = new System.Drawing.Point(489, 9);
            this.pbhelp1.Name = "pbhelp1";
            this.pbhelp1.Size = new System.Drawing.Size(18, 16);
            this.pbhelp1.TabIndex = 58;
            this.pbhelp1.TabStop = false;
            this.pbhelp1.MouseEnter += new System.EventHandler(this.pbhelp1_MouseEnter);
            this.pbhelp1.MouseLeave += new System.EventHandler(this.pbhelp1_MouseLeave);
            // 
            // ckboxAll4
            // 
            this.ckboxAll4.AutoSize = true;
            this.ckboxAll4.Location = new System.Drawing.Point(401, 342);
            this.ckboxAll4.Name = "ckboxAll4";
            this.ckboxAll4.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll4.TabIndex = 47;
            this.ckboxAll4.Text = "全选";
            this.ckboxAll4.UseVisualStyleBackColor = true;
            this.ckboxAll4.CheckedChanged += new System.EventHandler(this.ckboxAll4_CheckedChanged);
            // 
            // ckboxAll3
            // 
            this.ckboxAll3.AutoSize = true;
            this.ckboxAll3.Location = new System.Drawing.Point(401, 229);
            this.ckboxAll3.Name = "ckboxAll3";
            this.ckboxAll3.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll3.TabIndex = 46;
            this.ckboxAll3.Text = "全选";
            this.ckboxAll3.UseVisualStyleBackColor = true;
            this.ckboxAll3.CheckedChanged += new System.EventHandler(this.ckboxAll3_CheckedChanged);
            // 
            // ckboxAll2
            // 
            this.ckboxAll2.AutoSize = true;
            this.ckboxAll2.Location = new System.Drawing.Point(376, 118);
            this.ckboxAll2.Name = "ckboxAll2";
            this.ckboxAll2.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll2.TabIndex = 45;
            this.ckboxAll2.Text = "全选";
            this.ckboxAll2.UseVisualStyleBackColor = true;
            this.ckboxAll2.CheckedChanged += new System.EventHandler(this.ckboxAll2_CheckedChanged);
            // 
            // ckboxAll1
            // 
            this.ckboxAll1.AutoSize = true;
            this.ckboxAll1.Location = new System.Drawing.Point(376, 9);
            this.ckboxAll1.Name = "ckboxAll1";
            this.ckboxAll1.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll1.TabIndex = 44;
            this.ckboxAll1.Text = "全选";
            this.ckboxAll1.UseVisualStyleBackColor = true;
            this.ckboxAll1.CheckedChanged += new System.EventHandler(this.ckboxAll1_CheckedChanged);
            // 
            // btnRemoveCostCode
            // 
            this.btnRemoveCostCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveCostCode.BackgroundImage")));
            this.btnRemoveCostCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRemoveCostCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRemoveCostCode.Location = new System.Drawing.Point(222, 402);
            this.btnRemoveCostCode.Name = "btnRemoveCostCode";
            this.btnRemoveCostCode.Size = new System.Drawing.Size(75, 33);
            this.btnRemoveCostCode.TabIndex = 43;
            this.btnRemoveCostCode.UseVisualStyleBackColor = true;
            this.btnRemoveCostCode.Click += new System.EventHandler(this.btnRemoveCostCode_Click);
            // 
            // btnAddCostCode
            // 
            this.btnAddCostCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddCostCode.BackgroundImage")));
            this.btnAddCostCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAddCostCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddCostCode.Location = new System.Drawing.Point(222, 370);
            this.btnAddCostCode.Name = "btnAddCostCode";
            this.btnAddCostCode.Size = new System.Drawing.Size(75, 33);
            this.btnAddCostCode.TabIndex = 42;
            this.btnAddCostCode.UseVisualStyleBackColor = true;
            this.btnAddCostCode.Click += new System.EventHandler(this.btnAddCostCode_Click);
            // 
            // btnRemoveIncomeCode
            // 
            this.btnRemoveIncomeCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveIncomeCode.BackgroundImage")));
            this.btnRemoveIncomeCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRemoveIncomeCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRemoveIncomeCode.Location = new System.Drawing.Point(222, 290);
            this.btnRemoveIncomeCode.Name = "btnRemoveIncomeCode";
            this.btnRemoveIncomeCode.Size = new System.Drawing.Size(75, 33);
            this.btnRemoveIncomeCode.TabIndex = 41;
            this.btnRemoveIncomeCode.UseVisualStyleBackColor = true;
            this.btnRemoveIncomeCode.Click += new System.EventHandler(this.btnRemoveIncomeCode_Click);
            // 
            // btnAddIncomeCode
            // 
            this.btnAddIncomeCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddIncomeCode.BackgroundImage")));
            this.btnAddIncomeCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAddIncomeCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddIncomeCode.Location = new System.Drawing.Point(222, 258);
            this.btnAddIncomeCode.Name = "btnAddIncomeCode";
            this.btnAddIncomeCode.Size = new System.Drawing.Size(75, 33);
            this.btnAddIncomeCode.TabIndex = 40;
            this.btnAddIncomeCode.UseVisualStyleBackColor = true;
            this.btnAddIncomeCode.Click += new System.EventHandler(this.btnAddIncomeCode_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(302, 339);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 19);
            this.label5.TabIndex = 39;
            this.label5.Text = "损益成本科目:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(302, 226);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 19);
            this.label2.TabIndex = 38;
            this.label2.Text = "损益收入科目:";
            // 
            // clbSelCostCode
            // 
            this.clbSelCostCode.FormattingEnabled = true;
            this.clbSelCostCode.Location = new System.Drawing.Point(305, 363);
            this.clbSelCostCode.Name = "clbSelCostCode";
            this.clbSelCostCode.Size = new System.Drawing.Size(202, 84);
            this.clbSelCostCode.TabIndex = 37;
            // 
            // clbSelIncomeCode
            // 
            this.clbSelIncomeCode.FormattingEnabled = true;
            this.clbSelIncomeCode.Location = new System.Drawing.Point(305, 249);
            this.clbSelIncomeCode.Name = "clbSelIncomeCode";
            this.clbSelIncomeCode.Size = new System.Drawing.Size(202, 84);
            this.clbSelIncomeCode.TabIndex = 36;
            // 
            // btnRemoveSPayCode
            // 
            this.btnRemoveSPayCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveSPayCode.BackgroundImage")));
            this.btnRemoveSPayCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRemoveSPayCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRemoveSPayCode.Location = new System.Drawing.Point(222, 181);
            this.btnRemoveSPayCode.Name = "btnRemoveSPayCode";
            this.btnRemoveSPayCode.Size = new System.Drawing.Size(75, 33);
            this.btnRemoveSPayCode.TabIndex = 35;
            this.btnRemoveSPayCode.UseVisualStyleBackColor = true;
            this.btnRemoveSPayCode.Click += new System.EventHandler(this.btnRemoveSPayCode_Click);
            // 
            // btnRemoveSGetCode
            // 
            this.btnRemoveSGetCode.BackgroundImage = global::LorroLin.Properties.Resources.SelLeft;
            this.btnRemoveSGetCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRemoveSGetCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRemoveSGetCode.Location = new System.Drawing.Point(222, 73);
            this.btnRemoveSGetCode.Name = "btnRemoveSGetCode";
            this.btnRemoveSGetCode.Size = new System.Drawing.Size(75, 33);
            this.btnRemoveSGetCode.TabIndex = 33;
            this.btnRemoveSGetCode.UseVisualStyleBackColor = true;
            this.btnRemoveSGetCode.Click += new System.EventHandler(this.btnRemoveSGetCode_Click);
            // 
            // btnAddSPayCode
            // 
            this.btnAddSPayCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddSPayCode.BackgroundImage")));
            this.btnAddSPayCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAddSPayCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddSPayCode.Location = new System.Drawing.Point(222, 149);
            this.btnAddSPayCode.Name = "btnAddSPayCode";
            this.btnAddSPayCode.Size = new System.Drawing.Size(75, 33);
            this.btnAddSPayCode.TabIndex = 32;
            this.btnAddSPayCode.UseVisualStyleBackColor = true;
            this.btnAddSPayCode.Click += new System.EventHandler(this.btnAddSPayCode_Click);
            // 
            // btnAddSGetCode
            // 
            this.btnAddSGetCode.BackgroundImage = global::LorroLin.Properties.Resources.SelRight;
            this.btnAddSGetCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAddSGetCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddSGetCode.Location = new System.Drawing.Point(222, 41);
            this.btnAddSGetCode.Name = "btnAddSGetCode";
            this.btnAddSGetCode.Size = new System.Drawing.Size(75, 33);
            this.btnAddSGetCode.TabIndex = 30;
            this.btnAddSGetCode.UseVisualStyleBackColor = true;
            this.btnAddSGetCode.Click += new System.EventHandler(this.btnAddSGetCode_Click);
            // 
            // clbSelSPayCode
            // 
            this.clbSelSPayCode.FormattingEnabled = true;
            this.clbSelSPayCode.Location = new System.Drawing.Point(305, 138);
            this.clbSelSPayCode.Name = "clbSelSPayCode";
            this.clbSelSPayCode.Size = new System.Drawing.Size(202, 84);
            this.clbSelSPayCode.TabIndex = 29;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(302, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 19);
            this.label4.TabIndex = 28;
            this.label4.Text = "应付科目:";
            // 
            // BtnFilter
            // 
            this.BtnFilter.Location = new System.Drawing.Point(167, 461);
            this.BtnFilter.Name = "BtnFilter";
            this.BtnFilter.Size = new System.Drawing.Size(48, 23);
            this.BtnFilter.TabIndex = 25;
            this.BtnFilter.Text = "过滤";
            this.BtnFilter.UseVisualStyleBackColor = true;
            this.BtnFilter.Click += new System.EventHandler(this.BtnFilter_Click);
            // 
            // tbFilterContent
            // 
            this.tbFilterContent.Location = new System.Drawing.Point(19, 462);
            this.tbFilterContent.Name = "tbFilterContent";
            this.tbFilterContent.Size = new System.Drawing.Size(136, 21);
            this.tbFilterContent.TabIndex = 24;
            // 
            // ckboxAll
            // 
            this.ckboxAll.AutoSize = true;
            this.ckboxAll.Location = new System.Drawing.Point(97, 9);
            this.ckboxAll.Name = "ckboxAll";
            this.ckboxAll.Size = new System.Drawing.Size(48, 16);
            this.ckboxAll.TabIndex = 23;
            this.ckboxAll.Text = "全选";
            this.ckboxAll.UseVisualStyleBackColor = true;
            this.ckboxAll.CheckedChanged += new System.EventHandler(this.ckboxAll_CheckedChanged);
            // 
            // clbSelSGetCode
            // 
            this.clbSelSGetCode.FormattingEnabled = true;
            this.clbSelSGetCode.Location = new System.Drawing.Point(306, 27);
            this.clbSelSGetCode.Name = "clbSelSGetCode";
            this.clbSelSGetCode.Size = new System.Drawing.Size(202, 84);
            this.clbSelSGetCode.TabIndex = 22;
            // 
            // clbAllCode
            // 
            this.clbAllCode.FormattingEnabled = true;
            this.clbAllCode.Location = new System.Drawing.Point(13, 28);
            this.clbAllCode.Name = "clbAllCode";
            this.clbAllCode.Size = new System.Drawing.Size(202, 420);
            this.clbAllCode.TabIndex = 21;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(423, 456);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 32);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(324, 456);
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
            this.label3.Size = new System.Drawing.Size(69, 19);
            this.label3.TabIndex = 12;
            this.label3.Text = "应收科目:";
            // 
            // plLine2
            // 
            this.plLine2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine2.Location = new System.Drawing.Point(10, 260);
            this.plLine2.Name = "plLine2";
            this.plLine2.Size = new System.Drawing.Size(1140, 3);
            this.plLine2.TabIndex = 56;
            // 
            // plLine1
            // 
            this.plLine1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine1.Location = new System.Drawing.Point(10, 46);
            this.plLine1.Name = "plLine1";
            this.plLine1.Size = new System.Drawing.Size(1140, 3);
            this.plLine1.TabIndex = 54;
            // 
            // panelSelect
            // 
            this.panelSelect.Controls.Add(this.cbbMonths);
            this.panelSelect.Controls.Add(this.sLabel1);
            this.panelSelect.Controls.Add(this.btnUserSet);
            this.panelSelect.Controls.Add(this.btnQuery);
            this.panelSelect.Controls.Add(this.lbYear);
            this.panelSelect.Location = new System.Drawing.Point(198, 5);
            this.panelSelect.Name = "panelSelect";
            this.panelSelect.Size = new System.Drawing.Size(640, 35);
            this.panelSelect.TabIndex = 53;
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
            this.btnUserSet.Location = new System.Drawing.Point(530, 1);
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
            // plYSAnalysis
            // 
            this.plYSAnalysis.Controls.Add(this.plLineYS);
            this.plYSAnalysis.Controls.Add(this.lbEqual1);
            this.plYSAnalysis.Controls.Add(this.lbSubtract1);
            this.plYSAnalysis.Controls.Add(this.lbAdd1);
            this.plYSAnalysis.Controls.Add(this.plYSHB);
            this.plYSAnalysis.Controls.Add(this.plYSTB);
            this.plYSAnalysis.Controls.Add(this.plYSFSE);
            this.plYSAnalysis.Controls.Add(this.plYSZZR);
            this.plYSAnalysis.Controls.Add(this.plYSQMYE);
            this.plYSAnalysis.Controls.Add(this.plYSLJSK);
            this.plYSAnalysis.Controls.Add(this.plYSLJYFK);
            this.plYSAnalysis.Controls.Add(this.plYSQC);
            this.plYSAnalysis.Controls.Add(this.sLabel2);
            this.plYSAnalysis.Location = new System.Drawing.Point(12, 53);
            this.plYSAnalysis.Name = "plYSAnalysis";
            this.plYSAnalysis.Size = new System.Drawing.Size(1232, 100);
            this.plYSAnalysis.TabIndex = 59;
            // 
            // plLineYS
            // 
            this.plLineYS.BackColor = System.Drawing.Color.Black;
            this.plLineYS.Location = new System.Drawing.Point(625, 10);
            this.plLineYS.Name = "plLineYS";
            this.plLineYS.Size = new System.Drawing.Size(2, 80);
            this.plLineYS.TabIndex = 66;
            // 
            // lbEqual1
            // 
            this.lbEqual1.AutoSize = true;
            this.lbEqual1.BackColor = System.Drawing.Color.Transparent;
            this.lbEqual1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbEqual1.Location = new System.Drawing.Point(460, 7);
            this.lbEqual1.Name = "lbEqual1";
            this.lbEqual1.Size = new System.Drawing.Size(27, 27);
            this.lbEqual1.TabIndex = 18;
            this.lbEqual1.Text = "=";
            // 
            // lbSubtract1
            // 
            this.lbSubtract1.AutoSize = true;
            this.lbSubtract1.BackColor = System.Drawing.Color.Transparent;
            this.lbSubtract1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSubtract1.Location = new System.Drawing.Point(306, 9);
            this.lbSubtract1.Name = "lbSubtract1";
            this.lbSubtract1.Size = new System.Drawing.Size(21, 27);
            this.lbSubtract1.TabIndex = 10;
            this.lbSubtract1.Text = "-";
            // 
            // lbAdd1
            // 
            this.lbAdd1.AutoSize = true;
            this.lbAdd1.BackColor = System.Drawing.Color.Transparent;
            this.lbAdd1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAdd1.Location = new System.Drawing.Point(147, 7);
            this.lbAdd1.Name = "lbAdd1";
            this.lbAdd1.Size = new System.Drawing.Size(27, 27);
            this.lbAdd1.TabIndex = 9;
            this.lbAdd1.Text = "+";
            // 
            // plYSHB
            // 
            this.plYSHB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(54)))), ((int)(((byte)(50)))));
            this.plYSHB.Controls.Add(this.lbYSHB);
            this.plYSHB.Controls.Add(this.sLabel19);
            this.plYSHB.Location = new System.Drawing.Point(1096, 35);
            this.plYSHB.Name = "plYSHB";
            this.plYSHB.Size = new System.Drawing.Size(132, 61);
            this.plYSHB.TabIndex = 8;
            // 
            // lbYSHB
            // 
            this.lbYSHB.BackColor = System.Drawing.Color.Transparent;
            this.lbYSHB.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYSHB.ForeColor = System.Drawing.SystemColors.Control;
            this.lbYSHB.Location = new System.Drawing.Point(7, 33);
            this.lbYSHB.Name = "lbYSHB";
            this.lbYSHB.Size = new System.Drawing.Size(118, 25);
            this.lbYSHB.TabIndex = 1;
            this.lbYSHB.Text = "-";
            this.lbYSHB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel19
            // 
            this.sLabel19.BackColor = System.Drawing.Color.Transparent;
            this.sLabel19.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel19.ForeColor = System.Drawing.SystemColors.Control;
            this.sLabel19.Location = new System.Drawing.Point(7, 3);
            this.sLabel19.Name = "sLabel19";
            this.sLabel19.Size = new System.Drawing.Size(118, 25);
            this.sLabel19.TabIndex = 0;
            this.sLabel19.Text = "应收账款环比";
            this.sLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plYSTB
            // 
            this.plYSTB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(54)))), ((int)(((byte)(50)))));
            this.plYSTB.Controls.Add(this.lbYSTB);
            this.plYSTB.Controls.Add(this.sLabel17);
            this.plYSTB.Location = new System.Drawing.Point(942, 35);
            this.plYSTB.Name = "plYSTB";
            this.plYSTB.Size = new System.Drawing.Size(132, 61);
            this.plYSTB.TabIndex = 7;
            // 
            // lbYSTB
            // 
            this.lbYSTB.BackColor = System.Drawing.Color.Transparent;
            this.lbYSTB.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYSTB.ForeColor = System.Drawing.SystemColors.Control;
            this.lbYSTB.Location = new System.Drawing.Point(7, 33);
            this.lbYSTB.Name = "lbYSTB";
            this.lbYSTB.Size = new System.Drawing.Size(118, 25);
            this.lbYSTB.TabIndex = 1;
            this.lbYSTB.Text = "-";
            this.lbYSTB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel17
            // 
            this.sLabel17.BackColor = System.Drawing.Color.Transparent;
            this.sLabel17.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel17.ForeColor = System.Drawing.SystemColors.Control;
            this.sLabel17.Location = new System.Drawing.Point(7, 3);
            this.sLabel17.Name = "sLabel17";
            this.sLabel17.Size = new System.Drawing.Size(118, 25);
            this.sLabel17.TabIndex = 0;
            this.sLabel17.Text = "应收账款同比";
            this.sLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plYSFSE
            // 
            this.plYSFSE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(54)))), ((int)(((byte)(50)))));
            this.plYSFSE.Controls.Add(this.lbYSTFS);
            this.plYSFSE.Controls.Add(this.sLabel15);
            this.plYSFSE.Location = new System.Drawing.Point(788, 35);
            this.plYSFSE.Name = "plYSFSE";
            this.plYSFSE.Size = new System.Drawing.Size(132, 61);
            this.plYSFSE.TabIndex = 6;
            // 
            // lbYSTFS
            // 
            this.lbYSTFS.BackColor = System.Drawing.Color.Transparent;
            this.lbYSTFS.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYSTFS.ForeColor = System.Drawing.SystemColors.Control;
            this.lbYSTFS.Location = new System.Drawing.Point(7, 33);
            this.lbYSTFS.Name = "lbYSTFS";
            this.lbYSTFS.Size = new System.Drawing.Size(118, 25);
            this.lbYSTFS.TabIndex = 1;
            this.lbYSTFS.Text = "-";
            this.lbYSTFS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel15
            // 
            this.sLabel15.BackColor = System.Drawing.Color.Transparent;
            this.sLabel15.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel15.ForeColor = System.Drawing.SystemColors.Control;
            this.sLabel15.Location = new System.Drawing.Point(-1, 3);
            this.sLabel15.Name = "sLabel15";
            this.sLabel15.Size = new System.Drawing.Size(135, 25);
            this.sLabel15.TabIndex = 0;
            this.sLabel15.Text = "本月应收账款发生额";
            this.sLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plYSZZR
            // 
            this.plYSZZR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(54)))), ((int)(((byte)(50)))));
            this.plYSZZR.Controls.Add(this.lbYSZZR);
            this.plYSZZR.Controls.Add(this.sLabel13);
            this.plYSZZR.Location = new System.Drawing.Point(634, 35);
            this.plYSZZR.Name = "plYSZZR";
            this.plYSZZR.Size = new System.Drawing.Size(132, 61);
            this.plYSZZR.TabIndex = 5;
            // 
            // lbYSZZR
            // 
            this.lbYSZZR.BackColor = System.Drawing.Color.Transparent;
            this.lbYSZZR.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYSZZR.ForeColor = System.Drawing.SystemColors.Control;
            this.lbYSZZR.Location = new System.Drawing.Point(7, 33);
            this.lbYSZZR.Name = "lbYSZZR";
            this.lbYSZZR.Size = new System.Drawing.Size(118, 25);
            this.lbYSZZR.TabIndex = 1;
            this.lbYSZZR.Text = "-";
            this.lbYSZZR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel13
            // 
            this.sLabel13.BackColor = System.Drawing.Color.Transparent;
            this.sLabel13.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel13.ForeColor = System.Drawing.SystemColors.Control;
            this.sLabel13.Location = new System.Drawing.Point(7, 3);
            this.sLabel13.Name = "sLabel13";
            this.sLabel13.Size = new System.Drawing.Size(118, 25);
            this.sLabel13.TabIndex = 0;
            this.sLabel13.Text = "应收账款周转率";
            this.sLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plYSQMYE
            // 
            this.plYSQMYE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(143)))), ((int)(((byte)(111)))));
            this.plYSQMYE.Controls.Add(this.lbYSQM);
            this.plYSQMYE.Controls.Add(this.sLabel11);
            this.plYSQMYE.Location = new System.Drawing.Point(480, 35);
            this.plYSQMYE.Name = "plYSQMYE";
            this.plYSQMYE.Size = new System.Drawing.Size(132, 61);
            this.plYSQMYE.TabIndex = 4;
            // 
            // lbYSQM
            // 
            this.lbYSQM.BackColor = System.Drawing.Color.Transparent;
            this.lbYSQM.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYSQM.ForeColor = System.Drawing.SystemColors.Control;
            this.lbYSQM.Location = new System.Drawing.Point(7, 33);
            this.lbYSQM.Name = "lbYSQM";
            this.lbYSQM.Size = new System.Drawing.Size(118, 25);
            this.lbYSQM.TabIndex = 1;
            this.lbYSQM.Text = "-";
            this.lbYSQM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel11
            // 
            this.sLabel11.BackColor = System.Drawing.Color.Transparent;
            this.sLabel11.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel11.ForeColor = System.Drawing.SystemColors.Control;
            this.sLabel11.Location = new System.Drawing.Point(5, 3);
            this.sLabel11.Name = "sLabel11";
            this.sLabel11.Size = new System.Drawing.Size(122, 25);
            this.sLabel11.TabIndex = 0;
            this.sLabel11.Text = "应收账款期末余额";
            this.sLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plYSLJSK
            // 
            this.plYSLJSK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(143)))), ((int)(((byte)(111)))));
            this.plYSLJSK.Controls.Add(this.lbYSDF);
            this.plYSLJSK.Controls.Add(this.sLabel9);
            this.plYSLJSK.Location = new System.Drawing.Point(326, 35);
            this.plYSLJSK.Name = "plYSLJSK";
            this.plYSLJSK.Size = new System.Drawing.Size(132, 61);
            this.plYSLJSK.TabIndex = 3;
            // 
            // lbYSDF
            // 
            this.lbYSDF.BackColor = System.Drawing.Color.Transparent;
            this.lbYSDF.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYSDF.ForeColor = System.Drawing.SystemColors.Control;
            this.lbYSDF.Location = new System.Drawing.Point(7, 33);
            this.lbYSDF.Name = "lbYSDF";
            this.lbYSDF.Size = new System.Drawing.Size(118, 25);
            this.lbYSDF.TabIndex = 1;
            this.lbYSDF.Text = "-";
            this.lbYSDF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel9
            // 
            this.sLabel9.BackColor = System.Drawing.Color.Transparent;
            this.sLabel9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel9.ForeColor = System.Drawing.SystemColors.Control;
            this.sLabel9.Location = new System.Drawing.Point(7, 3);
            this.sLabel9.Name = "sLabel9";
            this.sLabel9.Size = new System.Drawing.Size(118, 25);
            this.sLabel9.TabIndex = 0;
            this.sLabel9.Text = "本年累计收款";
            this.sLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plYSLJYFK
            // 
            this.plYSLJYFK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(143)))), ((int)(((byte)(111)))));
            this.plYSLJYFK.Controls.Add(this.lbYSJF);
            this.plYSLJYFK.Controls.Add(this.sLabel7);
            this.plYSLJYFK.Location = new System.Drawing.Point(172, 35);
            this.plYSLJYFK.Name = "plYSLJYFK";
            this.plYSLJYFK.Size = new System.Drawing.Size(132, 61);
            this.plYSLJYFK.TabIndex = 2;
            // 
            // lbYSJF
            // 
            this.lbYSJF.BackColor = System.Drawing.Color.Transparent;
            this.lbYSJF.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYSJF.ForeColor = System.Drawing.SystemColors.Control;
            this.lbYSJF.Location = new System.Drawing.Point(7, 33);
            this.lbYSJF.Name = "lbYSJF";
            this.lbYSJF.Size = new System.Drawing.Size(118, 25);
            this.lbYSJF.TabIndex = 1;
            this.lbYSJF.Text = "-";
            this.lbYSJF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel7
            // 
            this.sLabel7.BackColor = System.Drawing.Color.Transparent;
            this.sLabel7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel7.ForeColor = System.Drawing.SystemColors.Control;
            this.sLabel7.Location = new System.Drawing.Point(5, 3);
            this.sLabel7.Name = "sLabel7";
            this.sLabel7.Size = new System.Drawing.Size(123, 25);
            this.sLabel7.TabIndex = 0;
            this.sLabel7.Text = "本年累计应收金额 ";
            this.sLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plYSQC
            // 
            this.plYSQC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(143)))), ((int)(((byte)(111)))));
            this.plYSQC.Controls.Add(this.lbYSQC);
            this.plYSQC.Controls.Add(this.sLabel4);
            this.plYSQC.Location = new System.Drawing.Point(18, 35);
            this.plYSQC.Name = "plYSQC";
            this.plYSQC.Size = new System.Drawing.Size(132, 61);
            this.plYSQC.TabIndex = 1;
            // 
            // lbYSQC
            // 
            this.lbYSQC.BackColor = System.Drawing.Color.Transparent;
            this.lbYSQC.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYSQC.ForeColor = System.Drawing.SystemColors.Control;
            this.lbYSQC.Location = new System.Drawing.Point(7, 33);
            this.lbYSQC.Name = "lbYSQC";
            this.lbYSQC.Size = new System.Drawing.Size(118, 25);
            this.lbYSQC.TabIndex = 1;
            this.lbYSQC.Text = "-";
            this.lbYSQC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel4
            // 
            this.sLabel4.BackColor = System.Drawing.Color.Transparent;
            this.sLabel4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel4.ForeColor = System.Drawing.SystemColors.Control;
            this.sLabel4.Location = new System.Drawing.Point(7, 3);
            this.sLabel4.Name = "sLabel4";
            this.sLabel4.Size = new System.Drawing.Size(118, 25);
            this.sLabel4.TabIndex = 0;
            this.sLabel4.Text = "年初余额";
            this.sLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel2
            // 
            this.sLabel2.AutoSize = true;
            this.sLabel2.BackColor = System.Drawing.Color.Transparent;
            this.sLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel2.Location = new System.Drawing.Point(4, 4);
            this.sLabel2.Name = "sLabel2";
            this.sLabel2.Size = new System.Drawing.Size(106, 22);
            this.sLabel2.TabIndex = 0;
            this.sLabel2.Text = "应收分析概览";
            // 
            // plYFAnalysis
            // 
            this.plYFAnalysis.Controls.Add(this.plLineYF);
            this.plYFAnalysis.Controls.Add(this.lbEqual2);
            this.plYFAnalysis.Controls.Add(this.lbSubtract2);
            this.plYFAnalysis.Controls.Add(this.lbAdd2);
            this.plYFAnalysis.Controls.Add(this.plYFHB);
            this.plYFAnalysis.Controls.Add(this.plYFTB);
            this.plYFAnalysis.Controls.Add(this.plYFFSE);
            this.plYFAnalysis.Controls.Add(this.plYFZZR);
            this.plYFAnalysis.Controls.Add(this.plYFQMYE);
            this.plYFAnalysis.Controls.Add(this.plYFLJFK);
            this.plYFAnalysis.Controls.Add(this.plYFLJYFK);
            this.plYFAnalysis.Controls.Add(this.plYFQC);
            this.plYFAnalysis.Controls.Add(this.sLabel3);
            this.plYFAnalysis.Location = new System.Drawing.Point(13, 157);
            this.plYFAnalysis.Name = "plYFAnalysis";
            this.plYFAnalysis.Size = new System.Drawing.Size(1232, 100);
            this.plYFAnalysis.TabIndex = 60;
            // 
            // plLineYF
            // 
            this.plLineYF.BackColor = System.Drawing.Color.Black;
            this.plLineYF.Location = new System.Drawing.Point(626, 11);
            this.plLineYF.Name = "plLineYF";
            this.plLineYF.Size = new System.Drawing.Size(2, 80);
            this.plLineYF.TabIndex = 65;
            // 
            // lbEqual2
            // 
            this.lbEqual2.AutoSize = true;
            this.lbEqual2.BackColor = System.Drawing.Color.Transparent;
            this.lbEqual2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbEqual2.Location = new System.Drawing.Point(459, 7);
            this.lbEqual2.Name = "lbEqual2";
            this.lbEqual2.Size = new System.Drawing.Size(27, 27);
            this.lbEqual2.TabIndex = 19;
            this.lbEqual2.Text = "=";
            // 
            // lbSubtract2
            // 
            this.lbSubtract2.AutoSize = true;
            this.lbSubtract2.BackColor = System.Drawing.Color.Transparent;
            this.lbSubtract2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSubtract2.Location = new System.Drawing.Point(305, 9);
            this.lbSubtract2.Name = "lbSubtract2";
            this.lbSubtract2.Size = new System.Drawing.Size(21, 27);
            this.lbSubtract2.TabIndex = 18;
            this.lbSubtract2.Text = "-";
            // 
            // lbAdd2
            // 
            this.lbAdd2.AutoSize = true;
            this.lbAdd2.BackColor = System.Drawing.Color.Transparent;
            this.lbAdd2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAdd2.Location = new System.Drawing.Point(147, 7);
            this.lbAdd2.Name = "lbAdd2";
            this.lbAdd2.Size = new System.Drawing.Size(27, 27);
            this.lbAdd2.TabIndex = 17;
            this.lbAdd2.Text = "+";
            // 
            // plYFHB
            // 
            this.plYFHB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(151)))), ((int)(((byte)(219)))));
            this.plYFHB.Controls.Add(this.lbYFHB);
            this.plYFHB.Controls.Add(this.sLabel21);
            this.plYFHB.Location = new System.Drawing.Point(1096, 34);
            this.plYFHB.Name = "plYFHB";
            this.plYFHB.Size = new System.Drawing.Size(132, 61);
            this.plYFHB.TabIndex = 16;
            // 
            // lbYFHB
            // 
            this.lbYFHB.BackColor = System.Drawing.Color.Transparent;
            this.lbYFHB.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYFHB.ForeColor = System.Drawing.SystemColors.Control;
            this.lbYFHB.Location = new System.Drawing.Point(7, 33);
            this.lbYFHB.Name = "lbYFHB";
            this.lbYFHB.Size = new System.Drawing.Size(118, 25);
            this.lbYFHB.TabIndex = 1;
            this.lbYFHB.Text = "-";
            this.lbYFHB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel21
            // 
            this.sLabel21.BackColor = System.Drawing.Color.Transparent;
            this.sLabel21.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel21.ForeColor = System.Drawing.SystemColors.Control;
            this.sLabel21.Location = new System.Drawing.Point(7, 3);
            this.sLabel21.Name = "sLabel21";
            this.sLabel21.Size = new System.Drawing.Size(118, 25);
            this.sLabel21.TabIndex = 0;
            this.sLabel21.Text = "应付款环比";
            this.sLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plYFTB
            // 
            this.plYFTB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(151)))), ((int)(((byte)(219)))));
            this.plYFTB.Controls.Add(this.lbYFTB);
            this.plYFTB.Controls.Add(this.sLabel23);
            this.plYFTB.Location = new System.Drawing.Point(942, 34);
            this.plYFTB.Name = "plYFTB";
            this.plYFTB.Size = new System.Drawing.Size(132, 61);
            this.plYFTB.TabIndex = 15;
            // 
            // lbYFTB
            // 
            this.lbYFTB.BackColor = System.Drawing.Color.Transparent;
            this.lbYFTB.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYFTB.ForeColor = System.Drawing.SystemColors.Control;
            this.lbYFTB.Location = new System.Drawing.Point(7, 33);
            this.lbYFTB.Name = "lbYFTB";
            this.lbYFTB.Size = new System.Drawing.Size(118, 25);
            this.lbYFTB.TabIndex = 1;
            this.lbYFTB.Text = "-";
            this.lbYFTB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel23
            // 
            this.sLabel23.BackColor = System.Drawing.Color.Transparent;
            this.sLabel23.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel23.ForeColor = System.Drawing.SystemColors.Control;
            this.sLabel23.Location = new System.Drawing.Point(7, 3);
            this.sLabel23.Name = "sLabel23";
            this.sLabel23.Size = new System.Drawing.Size(118, 25);
            this.sLabel23.TabIndex = 0;
            this.sLabel23.Text = "应付款同比";
            this.sLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plYFFSE
            // 
            this.plYFFSE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(151)))), ((int)(((byte)(219)))));
            this.plYFFSE.Controls.Add(this.lbYFTFS);
            this.plYFFSE.Controls.Add(this.sLabel25);
            this.plYFFSE.Location = new System.Drawing.Point(788, 34);
            this.plYFFSE.Name = "plYFFSE";
            this.plYFFSE.Size = new System.Drawing.Size(132, 61);
            this.plYFFSE.TabIndex = 14;
            // 
            // lbYFTFS
            // 
            this.lbYFTFS.BackColor = System.Drawing.Color.Transparent;
            this.lbYFTFS.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYFTFS.ForeColor = System.Drawing.SystemColors.Control;
            this.lbYFTFS.Location = new System.Drawing.Point(7, 33);
            this.lbYFTFS.Name = "lbYFTFS";
            this.lbYFTFS.Size = new System.Drawing.Size(118, 25);
            this.lbYFTFS.TabIndex = 1;
            this.lbYFTFS.Text = "-";
            this.lbYFTFS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel25
            // 
            this.sLabel25.BackColor = System.Drawing.Color.Transparent;
            this.sLabel25.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel25.ForeColor = System.Drawing.SystemColors.Control;
            this.sLabel25.Location = new System.Drawing.Point(-1, 3);
            this.sLabel25.Name = "sLabel25";
            this.sLabel25.Size = new System.Drawing.Size(135, 25);
            this.sLabel25.TabIndex = 0;
            this.sLabel25.Text = "本月应付账款发生额";
            this.sLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plYFZZR
            // 
            this.plYFZZR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(151)))), ((int)(((byte)(219)))));
            this.plYFZZR.Controls.Add(this.lbYFZZR);
            this.plYFZZR.Controls.Add(this.sLabel27);
            this.plYFZZR.Location = new System.Drawing.Point(634, 34);
            this.plYFZZR.Name = "plYFZZR";
            this.plYFZZR.Size = new System.Drawing.Size(132, 61);
            this.plYFZZR.TabIndex = 13;
            // 
            // lbYFZZR
            // 
            this.lbYFZZR.BackColor = System.Drawing.Color.Transparent;
            this.lbYFZZR.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYFZZR.ForeColor = System.Drawing.SystemColors.Control;
            this.lbYFZZR.Location = new System.Drawing.Point(7, 33);
            this.lbYFZZR.Name = "lbYFZZR";
            this.lbYFZZR.Size = new System.Drawing.Size(118, 25);
            this.lbYFZZR.TabIndex = 1;
            this.lbYFZZR.Text = "-";
            this.lbYFZZR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel27
            // 
            this.sLabel27.BackColor = System.Drawing.Color.Transparent;
            this.sLabel27.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel27.ForeColor = System.Drawing.SystemColors.Control;
            this.sLabel27.Location = new System.Drawing.Point(7, 3);
            this.sLabel27.Name = "sLabel27";
            this.sLabel27.Size = new System.Drawing.Size(118, 25);
            this.sLabel27.TabIndex = 0;
            this.sLabel27.Text = "应付账款周转率";
            this.sLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plYFQMYE
            // 
            this.plYFQMYE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(160)))), ((int)(((byte)(168)))));
            this.plYFQMYE.Controls.Add(this.lbYFQM);
            this.plYFQMYE.Controls.Add(this.sLabel29);
            this.plYFQMYE.Location = new System.Drawing.Point(480, 34);
            this.plYFQMYE.Name = "plYFQMYE";
            this.plYFQMYE.Size = new System.Drawing.Size(132, 61);
            this.plYFQMYE.TabIndex = 12;
            // 
            // lbYFQM
            // 
            this.lbYFQM.BackColor = System.Drawing.Color.Transparent;
            this.lbYFQM.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYFQM.ForeColor = System.Drawing.SystemColors.Control;
            this.lbYFQM.Location = new System.Drawing.Point(7, 33);
            this.lbYFQM.Name = "lbYFQM";
            this.lbYFQM.Size = new System.Drawing.Size(118, 25);
            this.lbYFQM.TabIndex = 1;
            this.lbYFQM.Text = "-";
            this.lbYFQM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel29
            // 
            this.sLabel29.BackColor = System.Drawing.Color.Transparent;
            this.sLabel29.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel29.ForeColor = System.Drawing.SystemColors.Control;
            this.sLabel29.Location = new System.Drawing.Point(5, 3);
            this.sLabel29.Name = "sLabel29";
            this.sLabel29.Size = new System.Drawing.Size(121, 25);
            this.sLabel29.TabIndex = 0;
            this.sLabel29.Text = "应付账款期末余额";
            this.sLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plYFLJFK
            // 
            this.plYFLJFK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(160)))), ((int)(((byte)(168)))));
            this.plYFLJFK.Controls.Add(this.lbYFDF);
            this.plYFLJFK.Controls.Add(this.sLabel31);
            this.plYFLJFK.Location = new System.Drawing.Point(326, 34);
            this.plYFLJFK.Name = "plYFLJFK";
            this.plYFLJFK.Size = new System.Drawing.Size(132, 61);
            this.plYFLJFK.TabIndex = 11;
            // 
            // lbYFDF
            // 
            this.lbYFDF.BackColor = System.Drawing.Color.Transparent;
            this.lbYFDF.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYFDF.ForeColor = System.Drawing.SystemColors.Control;
            this.lbYFDF.Location = new System.Drawing.Point(7, 33);
            this.lbYFDF.Name = "lbYFDF";
            this.lbYFDF.Size = new System.Drawing.Size(118, 25);
            this.lbYFDF.TabIndex = 1;
            this.lbYFDF.Text = "-";
            this.lbYFDF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel31
            // 
            this.sLabel31.BackColor = System.Drawing.Color.Transparent;
            this.sLabel31.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel31.ForeColor = System.Drawing.SystemColors.Control;
            this.sLabel31.Location = new System.Drawing.Point(7, 3);
            this.sLabel31.Name = "sLabel31";
            this.sLabel31.Size = new System.Drawing.Size(118, 25);
            this.sLabel31.TabIndex = 0;
            this.sLabel31.Text = "本年累计付款";
            this.sLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plYFLJYFK
            // 
            this.plYFLJYFK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(160)))), ((int)(((byte)(168)))));
            this.plYFLJYFK.Controls.Add(this.lbYFJF);
            this.plYFLJYFK.Controls.Add(this.sLabel33);
            this.plYFLJYFK.Location = new System.Drawing.Point(172, 34);
            this.plYFLJYFK.Name = "plYFLJYFK";
            this.plYFLJYFK.Size = new System.Drawing.Size(132, 61);
            this.plYFLJYFK.TabIndex = 10;
            // 
            // lbYFJF
            // 
            this.lbYFJF.BackColor = System.Drawing.Color.Transparent;
            this.lbYFJF.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYFJF.ForeColor = System.Drawing.SystemColors.Control;
            this.lbYFJF.Location = new System.Drawing.Point(7, 33);
            this.lbYFJF.Name = "lbYFJF";
            this.lbYFJF.Size = new System.Drawing.Size(118, 25);
            this.lbYFJF.TabIndex = 1;
            this.lbYFJF.Text = "-";
            this.lbYFJF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel33
            // 
            this.sLabel33.BackColor = System.Drawing.Color.Transparent;
            this.sLabel33.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel33.ForeColor = System.Drawing.SystemColors.Control;
            this.sLabel33.Location = new System.Drawing.Point(7, 3);
            this.sLabel33.Name = "sLabel33";
            this.sLabel33.Size = new System.Drawing.Size(118, 25);
            this.sLabel33.TabIndex = 0;
            this.sLabel33.Text = "本年累计应付金额 ";
            this.sLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plYFQC
            // 
            this.plYFQC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(160)))), ((int)(((byte)(168)))));
            this.plYFQC.Controls.Add(this.lbYFQC);
            this.plYFQC.Controls.Add(this.sLabel35);
            this.plYFQC.Location = new System.Drawing.Point(18, 34);
            this.plYFQC.Name = "plYFQC";
            this.plYFQC.Size = new System.Drawing.Size(132, 61);
            this.plYFQC.TabIndex = 9;
            // 
            // lbYFQC
            // 
            this.lbYFQC.BackColor = System.Drawing.Color.Transparent;
            this.lbYFQC.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYFQC.ForeColor = System.Drawing.SystemColors.Control;
            this.lbYFQC.Location = new System.Drawing.Point(7, 33);
            this.lbYFQC.Name = "lbYFQC";
            this.lbYFQC.Size = new System.Drawing.Size(118, 25);
            this.lbYFQC.TabIndex = 1;
            this.lbYFQC.Text = "-";
            this.lbYFQC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel35
            // 
            this.sLabel35.BackColor = System.Drawing.Color.Transparent;
            this.sLabel35.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel35.ForeColor = System.Drawing.SystemColors.Control;
            this.sLabel35.Location = new System.Drawing.Point(7, 3);
            this.sLabel35.Name = "sLabel35";
            this.sLabel35.Size = new System.Drawing.Size(118, 25);
            this.sLabel35.TabIndex = 0;
            this.sLabel35.Text = "年初余额";
            this.sLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel3
            // 
            this.sLabel3.AutoSize = true;
            this.sLabel3.BackColor = System.Drawing.Color.Transparent;
            this.sLabel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel3.Location = new System.Drawing.Point(4, 4);
            this.sLabel3.Name = "sLabel3";
            this.sLabel3.Size = new System.Drawing.Size(106, 22);
            this.sLabel3.TabIndex = 0;
            this.sLabel3.Text = "应付分析概览";
            // 
            // chtYSQSAnalysis
            // 
            this.chtYSQSAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.chtYSQSAnalysis.Location = new System.Drawing.Point(41, 272);
            this.chtYSQSAnalysis.Name = "chtYSQSAnalysis";
            this.chtYSQSAnalysis.Size = new System.Drawing.Size(485, 221);
            this.chtYSQSAnalysis.TabIndex = 61;
            this.chtYSQSAnalysis.Text = "chart3";
            this.chtYSQSAnalysis.DoubleClick += new System.EventHandler(this.chtYSQSAnalysis_DoubleClick);
            // 
            // chtYFQSAnalysis
            // 
            this.chtYFQSAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.chtYFQSAnalysis.Location = new System.Drawing.Point(27, 546);
            this.chtYFQSAnalysis.Name = "chtYFQSAnalysis";
            this.chtYFQSAnalysis.Size = new System.Drawing.Size(485, 221);
            this.chtYFQSAnalysis.TabIndex = 62;
            this.chtYFQSAnalysis.Text = "chart3";
            this.chtYFQSAnalysis.DoubleClick += new System.EventHandler(this.chtYFQSAnalysis_DoubleClick);
            // 
            // chtYFVendorAnalysis
            // 
            this.chtYFVendorAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.chtYFVendorAnalysis.Location = new System.Drawing.Point(315, 528);
            this.chtYFVendorAnalysis.Name = "chtYFVendorAnalysis";
            this.chtYFVendorAnalysis.Size = new System.Drawing.Size(485, 221);
            this.chtYFVendorAnalysis.TabIndex = 63;
            this.chtYFVendorAnalysis.Text = "chart3";
            this.chtYFVendorAnalysis.DoubleClick += new System.EventHandler(this.chtYFVendorAnalysis_DoubleClick);
            // 
            // chtYSCustomerAnalysis
            // 
            this.chtYSCustomerAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.chtYSCustomerAnalysis.Location = new System.Drawing.Point(315, 269);
            this.chtYSCustomerAnalysis.Name = "chtYSCustomerAnalysis";
            this.chtYSCustomerAnalysis.Size = new System.Drawing.Size(485, 221);
            this.chtYSCustomerAnalysis.TabIndex = 64;
            this.chtYSCustomerAnalysis.Text = "chart3";
            this.chtYSCustomerAnalysis.DoubleClick += new System.EventHandler(this.chtYSCustomerAnalysis_DoubleClick);
            // 
            // lbPrompt
            // 
            this.lbPrompt.AutoSize = true;
            this.lbPrompt.BackColor = System.Drawing.Color.Transparent;
            this.lbPrompt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPrompt.ForeColor = System.Drawing.Color.Red;
            this.lbPrompt.Location = new System.Drawing.Point(938, 7);
            this.lbPrompt.Name = "lbPrompt";
            this.lbPrompt.Size = new System.Drawing.Size(56, 17);
            this.lbPrompt.TabIndex = 65;
            this.lbPrompt.Text = "双击返回";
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
            this.btnUpdateSql.Location = new System.Drawing.Point(103, 7);
            this.btnUpdateSql.Name = "btnUpdateSql";
            this.btnUpdateSql.Size = new System.Drawing.Size(78, 30);
            this.btnUpdateSql.TabIndex = 57;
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
            this.HRReturn.TabIndex = 19;
            this.HRReturn.Click += new System.EventHandler(this.HRReturn_Click);
            // 
            // btnNoData1
            // 
            this.btnNoData1.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData1.Caption = "无数据";
            this.btnNoData1.ForeColor = System.Drawing.Color.Red;
            this.btnNoData1.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData1.Location = new System.Drawing.Point(93, 321);
            this.btnNoData1.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.Name = "btnNoData1";
            this.btnNoData1.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.Size = new System.Drawing.Size(133, 122);
            this.btnNoData1.TabIndex = 66;
            // 
            // btnNoData2
            // 
            this.btnNoData2.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData2.Caption = "无数据";
            this.btnNoData2.ForeColor = System.Drawing.Color.Red;
            this.btnNoData2.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData2.Location = new System.Drawing.Point(245, 321);
            this.btnNoData2.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.Name = "btnNoData2";
            this.btnNoData2.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.Size = new System.Drawing.Size(133, 122);
            this.btnNoData2.TabIndex = 67;
            // 
            // btnNoData3
            // 
            this.btnNoData3.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData3.Caption = "无数据";
            this.btnNoData3.ForeColor = System.Drawing.Color.Red;
            this.btnNoData3.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData3.Location = new System.Drawing.Point(393, 321);
            this.btnNoData3.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.Name = "btnNoData3";
            this.btnNoData3.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.Size = new System.Drawing.Size(133, 122);
            this.btnNoData3.TabIndex = 68;
            // 
            // btnNoData4
            // 
            this.btnNoData4.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData4.Caption = "无数据";
            this.btnNoData4.ForeColor = System.Drawing.Color.Red;
            this.btnNoData4.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData4.Location = new System.Drawing.Point(549, 321);
            this.btnNoData4.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.Name = "btnNoData4";
            this.btnNoData4.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.Size = new System.Drawing.Size(133, 122);
            this.btnNoData4.TabIndex = 69;
            // 
            // btnExportPic
            // 
            this.btnExportPic.Location = new System.Drawing.Point(6, 26);
            this.btnExportPic.Name = "btnExportPic";
            this.btnExportPic.Size = new System.Drawing.Size(74, 23);
            this.btnExportPic.TabIndex = 79;
            this.btnExportPic.Text = "导出图片";
            this.btnExportPic.UseVisualStyleBackColor = true;
            this.btnExportPic.Click += new System.EventHandler(this.btnExportPic_Click);
            // 
            // FrmCwCorrespondenceQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1378, 785);
            this.Controls.Add(this.btnExportPic);
            this.Controls.Add(this.btnNoData4);
            this.Controls.Add(this.btnNoData3);
            this.Controls.Add(this.btnNoData2);
            this.Controls.Add(this.btnNoData1);
            this.Controls.Add(this.lbPrompt);
            this.Controls.Add(this.PlUserSet);
            this.Controls.Add(this.chtYSCustomerAnalysis);
            this.Controls.Add(this.chtYFVendorAnalysis);
            this.Controls.Add(this.chtYFQSAnalysis);
            this.Controls.Add(this.chtYSQSAnalysis);
            this.Controls.Add(this.plYFAnalysis);
            this.Controls.Add(this.plYSAnalysis);
            this.Controls.Add(this.lbDefault);
            this.Controls.Add(this.btnUpdateSql);
            this.Controls.Add(this.plLine2);
            this.Controls.Add(this.plLine1);
            this.Controls.Add(this.panelSelect);
            this.Controls.Add(this.HRReturn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmCwCorrespondenceQuery";
            this.Text = "FrmCwCorrespondenceQuery";
            this.Load += new System.EventHandler(this.FrmCwCorrespondenceQuery_Load);
            this.PlUserSet.ResumeLayout(false);
            this.PlUserSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbhelp1)).EndInit();
            this.panelSelect.ResumeLayout(false);
            this.panelSelect.PerformLayout();
            this.plYSAnalysis.ResumeLayout(false);
            this.plYSAnalysis.PerformLayout();
            this.plYSHB.ResumeLayout(false);
            this.plYSTB.ResumeLayout(false);
            this.plYSFSE.ResumeLayout(false);
            this.plYSZZR.ResumeLayout(false);
            this.plYSQMYE.ResumeLayout(false);
            this.plYSLJSK.ResumeLayout(false);
            this.plYSLJYFK.ResumeLayout(false);
            this.plYSQC.ResumeLayout(false);
            this.plYFAnalysis.ResumeLayout(false);
            this.plYFAnalysis.PerformLayout();
            this.plYFHB.ResumeLayout(false);
            this.plYFTB.ResumeLayout(false);
            this.plYFFSE.ResumeLayout(false);
            this.plYFZZR.ResumeLayout(false);
            this.plYFQMYE.ResumeLayout(false);
            this.plYFLJFK.ResumeLayout(false);
            this.plYFLJYFK.ResumeLayout(false);
            this.plYFQC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtYSQSAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtYFQSAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtYFVendorAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtYSCustomerAnalysis)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SkinTools.Controls.sButtonPic HRReturn;
        private System.Windows.Forms.Label lbDefault;
        private SkinTools.sButton btnUpdateSql;
        private SkinTools.sPanel PlUserSet;
        private System.Windows.Forms.Button btnRemoveSPayCode;
        private System.Windows.Forms.Button btnRemoveSGetCode;
        private System.Windows.Forms.Button btnAddSPayCode;
        private System.Windows.Forms.Button btnAddSGetCode;
        private System.Windows.Forms.CheckedListBox clbSelSPayCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button BtnFilter;
        private System.Windows.Forms.TextBox tbFilterContent;
        private System.Windows.Forms.CheckBox ckboxAll;
        private System.Windows.Forms.CheckedListBox clbSelSGetCode;
        private System.Windows.Forms.CheckedListBox clbAllCode;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel plLine2;
        private System.Windows.Forms.Panel plLine1;
        private System.Windows.Forms.Panel panelSelect;
        private System.Windows.Forms.ComboBox cbbMonths;
        private SkinTools.sLabel sLabel1;
        private System.Windows.Forms.Button btnUserSet;
        private System.Windows.Forms.Button btnQuery;
        private SkinTools.sLabel lbYear;
        private System.Windows.Forms.Panel plYSAnalysis;
        private SkinTools.sLabel sLabel2;
        private System.Windows.Forms.Panel plYFAnalysis;
        private SkinTools.sLabel sLabel3;
        private System.Windows.Forms.Panel plYSHB;
        private SkinTools.sLabel lbYSHB;
        private SkinTools.sLabel sLabel19;
        private System.Windows.Forms.Panel plYSTB;
        private SkinTools.sLabel lbYSTB;
        private SkinTools.sLabel sLabel17;
        private System.Windows.Forms.Panel plYSFSE;
        private SkinTools.sLabel lbYSTFS;
        private SkinTools.sLabel sLabel15;
        private System.Windows.Forms.Panel plYSZZR;
        private SkinTools.sLabel lbYSZZR;
        private SkinTools.sLabel sLabel13;
        private System.Windows.Forms.Panel plYSQMYE;
        private SkinTools.sLabel lbYSQM;
        private SkinTools.sLabel sLabel11;
        private System.Windows.Forms.Panel plYSLJSK;
        private SkinTools.sLabel lbYSDF;
        private SkinTools.sLabel sLabel9;
        private System.Windows.Forms.Panel plYSLJYFK;
        private SkinTools.sLabel lbYSJF;
        private SkinTools.sLabel sLabel7;
        private System.Windows.Forms.Panel plYSQC;
        private SkinTools.sLabel lbYSQC;
        private SkinTools.sLabel sLabel4;
        private System.Windows.Forms.Panel plYFHB;
        private SkinTools.sLabel lbYFHB;
        private SkinTools.sLabel sLabel21;
        private System.Windows.Forms.Panel plYFTB;
        private SkinTools.sLabel lbYFTB;
        private SkinTools.sLabel sLabel23;
        private System.Windows.Forms.Panel plYFFSE;
        private SkinTools.sLabel lbYFTFS;
        private SkinTools.sLabel sLabel25;
        private System.Windows.Forms.Panel plYFZZR;
        private SkinTools.sLabel lbYFZZR;
        private SkinTools.sLabel sLabel27;
        private System.Windows.Forms.Panel plYFQMYE;
        private SkinTools.sLabel lbYFQM;
        private SkinTools.sLabel sLabel29;
        private System.Windows.Forms.Panel plYFLJFK;
        private SkinTools.sLabel lbYFDF;
        private SkinTools.sLabel sLabel31;
        private System.Windows.Forms.Panel plYFLJYFK;
        private SkinTools.sLabel lbYFJF;
        private SkinTools.sLabel sLabel33;
        private System.Windows.Forms.Panel plYFQC;
        private SkinTools.sLabel lbYFQC;
        private SkinTools.sLabel sLabel35;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtYSQSAnalysis;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtYFQSAnalysis;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtYFVendorAnalysis;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtYSCustomerAnalysis;
        private SkinTools.sLabel lbEqual1;
        private SkinTools.sLabel lbSubtract1;
        private SkinTools.sLabel lbAdd1;
        private SkinTools.sLabel lbEqual2;
        private SkinTools.sLabel lbSubtract2;
        private SkinTools.sLabel lbAdd2;
        private System.Windows.Forms.Panel plLineYS;
        private System.Windows.Forms.Panel plLineYF;
        private System.Windows.Forms.CheckedListBox clbSelCostCode;
        private System.Windows.Forms.CheckedListBox clbSelIncomeCode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnRemoveCostCode;
        private System.Windows.Forms.Button btnAddCostCode;
        private System.Windows.Forms.Button btnRemoveIncomeCode;
        private System.Windows.Forms.Button btnAddIncomeCode;
        private System.Windows.Forms.CheckBox ckboxAll1;
        private System.Windows.Forms.CheckBox ckboxAll2;
        private System.Windows.Forms.CheckBox ckboxAll4;
        private System.Windows.Forms.CheckBox ckboxAll3;
        private SkinTools.sLabel lbPrompt;
        private SkinTools.Controls.sButtonPicA btnNoData1;
        private SkinTools.Controls.sButtonPicA btnNoData2;
        private SkinTools.Controls.sButtonPicA btnNoData3;
        private SkinTools.Controls.sButtonPicA btnNoData4;
        private System.Windows.Forms.Button btnExportPic;
        private System.Windows.Forms.PictureBox pbhelp4;
        private System.Windows.Forms.PictureBox pbhelp3;
        private System.Windows.Forms.PictureBox pbhelp2;
        private SkinTools.sLabel lbHelpsc;
        private System.Windows.Forms.PictureBox pbhelp1;
    }
}
