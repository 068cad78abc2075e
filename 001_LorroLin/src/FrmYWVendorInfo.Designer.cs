namespace LorroLin
{
    partial class FrmYWVendorInfo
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYWVendorInfo));
            this.plSelect = new System.Windows.Forms.Panel();
            this.BtnReturn = new System.Windows.Forms.Button();
            this.txtVendor = new System.Windows.Forms.TextBox();
            this.sLabel2 = new SkinTools.sLabel();
            this.sLabel1 = new SkinTools.sLabel();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.btnQuery = new System.Windows.Forms.Button();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.plLine1 = new System.Windows.Forms.Panel();
            this.plVendor = new System.Windows.Forms.Panel();
            this.plScore = new System.Windows.Forms.Panel();
            this.lbSCore = new SkinTools.sLabel();
            this.plDetail = new System.Windows.Forms.Panel();
            this.lbVenPPersonTel = new SkinTools.sLabel();
            this.lbVenPersonTel = new SkinTools.sLabel();
            this.lbVenBank = new SkinTools.sLabel();
            this.lbVenAccount = new SkinTools.sLabel();
            this.lbVenLPerson = new SkinTools.sLabel();
            this.chtPayAnalysis = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lbVendorName = new System.Windows.Forms.Label();
            this.plInventory = new System.Windows.Forms.Panel();
            this.plNote = new System.Windows.Forms.Panel();
            this.lbNote = new System.Windows.Forms.Label();
            this.lbInventoryName = new System.Windows.Forms.Label();
            this.dgvInventoryAnalysis = new SkinTools.sDataGridView();
            this.dgvSupplierAnalysis = new SkinTools.sDataGridView();
            this.btnUpdateSql = new SkinTools.sButton();
            this.HRReturn = new SkinTools.Controls.sButtonPic();
            this.plSelect.SuspendLayout();
            this.plVendor.SuspendLayout();
            this.plScore.SuspendLayout();
            this.plDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtPayAnalysis)).BeginInit();
            this.plInventory.SuspendLayout();
            this.plNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventoryAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupplierAnalysis)).BeginInit();
            this.SuspendLayout();
            // 
            // plSelect
            // 
            this.plSelect.Controls.Add(this.BtnReturn);
            this.plSelect.Controls.Add(this.txtVendor);
            this.plSelect.Controls.Add(this.sLabel2);
            this.plSelect.Controls.Add(this.sLabel1);
            this.plSelect.Controls.Add(this.dtpEndDate);
            this.plSelect.Controls.Add(this.btnQuery);
            this.plSelect.Controls.Add(this.dtpStartDate);
            this.plSelect.Controls.Add(this.label2);
            this.plSelect.Location = new System.Drawing.Point(144, 5);
            this.plSelect.Name = "plSelect";
            this.plSelect.Size = new System.Drawing.Size(725, 35);
            this.plSelect.TabIndex = 27;
            // 
            // BtnReturn
            // 
            this.BtnReturn.Location = new System.Drawing.Point(743, 2);
            this.BtnReturn.Name = "BtnReturn";
            this.BtnReturn.Size = new System.Drawing.Size(75, 32);
            this.BtnReturn.TabIndex = 16;
            this.BtnReturn.Text = "返回查询供应商";
            this.BtnReturn.UseVisualStyleBackColor = true;
            this.BtnReturn.Click += new System.EventHandler(this.BtnReturn_Click);
            // 
            // txtVendor
            // 
            this.txtVendor.Location = new System.Drawing.Point(408, 8);
            this.txtVendor.Name = "txtVendor";
            this.txtVendor.Size = new System.Drawing.Size(220, 21);
            this.txtVendor.TabIndex = 15;
            // 
            // sLabel2
            // 
            this.sLabel2.AutoSize = true;
            this.sLabel2.BackColor = System.Drawing.Color.Transparent;
            this.sLabel2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel2.Location = new System.Drawing.Point(14, 8);
            this.sLabel2.Name = "sLabel2";
            this.sLabel2.Size = new System.Drawing.Size(37, 20);
            this.sLabel2.TabIndex = 14;
            this.sLabel2.Text = "期间";
            // 
            // sLabel1
            // 
            this.sLabel1.AutoSize = true;
            this.sLabel1.BackColor = System.Drawing.Color.Transparent;
            this.sLabel1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel1.Location = new System.Drawing.Point(328, 8);
            this.sLabel1.Name = "sLabel1";
            this.sLabel1.Size = new System.Drawing.Size(79, 20);
            this.sLabel1.TabIndex = 13;
            this.sLabel1.Text = "供应商名称";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Location = new System.Drawing.Point(201, 8);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(104, 21);
            this.dtpEndDate.TabIndex = 12;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(641, 2);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 32);
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "查 询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Location = new System.Drawing.Point(56, 8);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(104, 21);
            this.dtpStartDate.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(173, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "—";
            // 
            // plLine1
            // 
            this.plLine1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine1.Location = new System.Drawing.Point(13, 46);
            this.plLine1.Name = "plLine1";
            this.plLine1.Size = new System.Drawing.Size(1140, 3);
            this.plLine1.TabIndex = 28;
            // 
            // plVendor
            // 
            this.plVendor.Controls.Add(this.plScore);
            this.plVendor.Controls.Add(this.plDetail);
            this.plVendor.Controls.Add(this.chtPayAnalysis);
            this.plVendor.Controls.Add(this.lbVendorName);
            this.plVendor.Location = new System.Drawing.Point(13, 55);
            this.plVendor.Name = "plVendor";
            this.plVendor.Size = new System.Drawing.Size(1149, 104);
            this.plVendor.TabIndex = 45;
            // 
            // plScore
            // 
            this.plScore.Controls.Add(this.lbSCore);
            this.plScore.Location = new System.Drawing.Point(975, 3);
            this.plScore.Name = "plScore";
            this.plScore.Size = new System.Drawing.Size(46, 43);
            this.plScore.TabIndex = 30;
            // 
            // lbSCore
            // 
            this.lbSCore.AutoSize = true;
            this.lbSCore.BackColor = System.Drawing.Color.Transparent;
            this.lbSCore.Location = new System.Drawing.Point(48, 43);
            this.lbSCore.Name = "lbSCore";
            this.lbSCore.Size = new System.Drawing.Size(0, 12);
            this.lbSCore.TabIndex = 0;
            this.lbSCore.Tag = "";
            // 
            // plDetail
            // 
            this.plDetail.Controls.Add(this.lbVenPPersonTel);
            this.plDetail.Controls.Add(this.lbVenPersonTel);
            this.plDetail.Controls.Add(this.lbVenBank);
            this.plDetail.Controls.Add(this.lbVenAccount);
            this.plDetail.Controls.Add(this.lbVenLPerson);
            this.plDetail.Location = new System.Drawing.Point(17, 55);
            this.plDetail.Name = "plDetail";
            this.plDetail.Size = new System.Drawing.Size(1097, 47);
            this.plDetail.TabIndex = 1;
            // 
            // lbVenPPersonTel
            // 
            this.lbVenPPersonTel.AutoSize = true;
            this.lbVenPPersonTel.BackColor = System.Drawing.Color.Transparent;
            this.lbVenPPersonTel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbVenPPersonTel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbVenPPersonTel.Location = new System.Drawing.Point(417, 25);
            this.lbVenPPersonTel.Name = "lbVenPPersonTel";
            this.lbVenPPersonTel.Size = new System.Drawing.Size(296, 17);
            this.lbVenPPersonTel.TabIndex = 5;
            this.lbVenPPersonTel.Text = "专管业务员（电话）：xxxx（xxxxxxxxxxxxxxxxxxxx）";
            // 
            // lbVenPersonTel
            // 
            this.lbVenPersonTel.AutoSize = true;
            this.lbVenPersonTel.BackColor = System.Drawing.Color.Transparent;
            this.lbVenPersonTel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbVenPersonTel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbVenPersonTel.Location = new System.Drawing.Point(6, 25);
            this.lbVenPersonTel.Name = "lbVenPersonTel";
            this.lbVenPersonTel.Size = new System.Drawing.Size(224, 17);
            this.lbVenPersonTel.TabIndex = 3;
            this.lbVenPersonTel.Text = "联系人（电话）：xxxx（xxxxxxxxxxxx）";
            // 
            // lbVenBank
            // 
            this.lbVenBank.AutoSize = true;
            this.lbVenBank.BackColor = System.Drawing.Color.Transparent;
            this.lbVenBank.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbVenBank.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbVenBank.Location = new System.Drawing.Point(417, 6);
            this.lbVenBank.Name = "lbVenBank";
            this.lbVenBank.Size = new System.Drawing.Size(236, 17);
            this.lbVenBank.TabIndex = 2;
            this.lbVenBank.Text = "开户银行：xxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            // 
            // lbVenAccount
            // 
            this.lbVenAccount.AutoSize = true;
            this.lbVenAccount.BackColor = System.Drawing.Color.Transparent;
            this.lbVenAccount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbVenAccount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbVenAccount.Location = new System.Drawing.Point(195, 6);
            this.lbVenAccount.Name = "lbVenAccount";
            this.lbVenAccount.Size = new System.Drawing.Size(188, 17);
            this.lbVenAccount.TabIndex = 1;
            this.lbVenAccount.Text = "银行账号：xxxxxxxxxxxxxxxxxxxx";
            // 
            // lbVenLPerson
            // 
            this.lbVenLPerson.AutoSize = true;
            this.lbVenLPerson.BackColor = System.Drawing.Color.Transparent;
            this.lbVenLPerson.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbVenLPerson.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbVenLPerson.Location = new System.Drawing.Point(6, 6);
            this.lbVenLPerson.Name = "lbVenLPerson";
            this.lbVenLPerson.Size = new System.Drawing.Size(158, 17);
            this.lbVenLPerson.TabIndex = 0;
            this.lbVenLPerson.Text = "法人代表：xxxxxxxxxxxxxxx";
            // 
            // chtPayAnalysis
            // 
            this.chtPayAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.chtPayAnalysis.Location = new System.Drawing.Point(846, 4);
            this.chtPayAnalysis.Name = "chtPayAnalysis";
            this.chtPayAnalysis.Size = new System.Drawing.Size(103, 42);
            this.chtPayAnalysis.TabIndex = 29;
            this.chtPayAnalysis.Text = "chart1";
            // 
            // lbVendorName
            // 
            this.lbVendorName.AutoSize = true;
            this.lbVendorName.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbVendorName.Location = new System.Drawing.Point(17, 14);
            this.lbVendorName.Name = "lbVendorName";
            this.lbVendorName.Size = new System.Drawing.Size(365, 39);
            this.lbVendorName.TabIndex = 0;
            this.lbVendorName.Text = "示例供应商股份有限公司";
            // 
            // plInventory
            // 
            this.plInventory.Controls.Add(this.plNote);
            this.plInventory.Controls.Add(this.lbInventoryName);
            this.plInventory.Location = new System.Drawing.Point(1, 219);
            this.plInventory.Name = "plInventory";
            this.plInventory.Size = new System.Drawing.Size(1161, 104);
            this.plInventory.TabIndex = 48;
            // 
            // plNote
            // 
            this.plNote.Controls.Add(this.lbNote);
            this.plNote.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.plNote.Location = new System.Drawing.Point(17, 54);
            this.plNote.Name = "plNote";
            this.plNote.Size = new System.Drawing.Size(1116, 48);
            this.plNote.TabIndex = 49;
            // 
            // lbNote
            // 
            this.lbNote.AutoSize = true;
            this.lbNote.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNote.Location = new System.Drawing.Point(5, 5);
            this.lbNote.Name = "lbNote";
            this.lbNote.Size = new System.Drawing.Size(56, 17);
            this.lbNote.TabIndex = 1;
            this.lbNote.Text = "存货名称";
            // 
            // lbInventoryName
            // 
            this.lbInventoryName.AutoSize = true;
            this.lbInventoryName.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbInventoryName.Location = new System.Drawing.Point(17, 14);
            this.lbInventoryName.Name = "lbInventoryName";
            this.lbInventoryName.Size = new System.Drawing.Size(133, 39);
            this.lbInventoryName.TabIndex = 1;
            this.lbInventoryName.Text = "存货名称";
            // 
            // dgvInventoryAnalysis
            // 
            this.dgvInventoryAnalysis.AllowUserToAddRows = false;
            this.dgvInventoryAnalysis.AllowUserToOrderColumns = true;
            this.dgvInventoryAnalysis.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dgvInventoryAnalysis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInventoryAnalysis.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(150)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventoryAnalysis.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInventoryAnalysis.ColumnHeadersHeight = 35;
            this.dgvInventoryAnalysis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventoryAnalysis.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInventoryAnalysis.EnableHeadersVisualStyles = false;
            this.dgvInventoryAnalysis.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvInventoryAnalysis.Location = new System.Drawing.Point(12, 271);
            this.dgvInventoryAnalysis.Name = "dgvInventoryAnalysis";
            this.dgvInventoryAnalysis.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventoryAnalysis.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInventoryAnalysis.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvInventoryAnalysis.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvInventoryAnalysis.RowTemplate.Height = 23;
            this.dgvInventoryAnalysis.Size = new System.Drawing.Size(1140, 411);
            this.dgvInventoryAnalysis.TabIndex = 47;
            this.dgvInventoryAnalysis.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventoryAnalysis_CellDoubleClick);
            this.dgvInventoryAnalysis.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvInventoryAnalysis_CellFormatting);
            // 
            // dgvSupplierAnalysis
            // 
            this.dgvSupplierAnalysis.AllowUserToAddRows = false;
            this.dgvSupplierAnalysis.AllowUserToOrderColumns = true;
            this.dgvSupplierAnalysis.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dgvSupplierAnalysis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSupplierAnalysis.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(150)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSupplierAnalysis.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvSupplierAnalysis.ColumnHeadersHeight = 35;
            this.dgvSupplierAnalysis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSupplierAnalysis.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSupplierAnalysis.EnableHeadersVisualStyles = false;
            this.dgvSupplierAnalysis.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvSupplierAnalysis.Location = new System.Drawing.Point(13, 211);
            this.dgvSupplierAnalysis.Name = "dgvSupplierAnalysis";
            this.dgvSupplierAnalysis.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSupplierAnalysis.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvSupplierAnalysis.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvSupplierAnalysis.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvSupplierAnalysis.RowTemplate.Height = 23;
            this.dgvSupplierAnalysis.Size = new System.Drawing.Size(1140, 411);
            this.dgvSupplierAnalysis.TabIndex = 46;
            this.dgvSupplierAnalysis.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSupplierAnalysis_CellDoubleClick);
            this.dgvSupplierAnalysis.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSupplierAnalysis_CellFormatting);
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
            this.btnUpdateSql.Location = new System.Drawing.Point(60, 7);
            this.btnUpdateSql.Name = "btnUpdateSql";
            this.btnUpdateSql.Size = new System.Drawing.Size(78, 30);
            this.btnUpdateSql.TabIndex = 44;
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
            this.HRReturn.Location = new System.Drawing.Point(32, 13);
            this.HRReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HRReturn.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseDownImage")));
            this.HRReturn.MouseMoveImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseMoveImage")));
            this.HRReturn.Name = "HRReturn";
            this.HRReturn.NormalImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.NormalImage")));
            this.HRReturn.Size = new System.Drawing.Size(28, 19);
            this.HRReturn.TabIndex = 29;
            this.HRReturn.Click += new System.EventHandler(this.HRReturn_Click);
            // 
            // FrmYWVendorInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1168, 683);
            this.Controls.Add(this.plInventory);
            this.Controls.Add(this.dgvInventoryAnalysis);
            this.Controls.Add(this.dgvSupplierAnalysis);
            this.Controls.Add(this.plVendor);
            this.Controls.Add(this.btnUpdateSql);
            this.Controls.Add(this.HRReturn);
            this.Controls.Add(this.plLine1);
            this.Controls.Add(this.plSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmYWVendorInfo";
            this.Text = "FrmYWVendorInfo";
            this.Load += new System.EventHandler(this.FrmYWVendorInfo_Load);
            this.plSelect.ResumeLayout(false);
            this.plSelect.PerformLayout();
            this.plVendor.ResumeLayout(false);
            this.plVendor.PerformLayout();
            this.plScore.ResumeLayout(false);
            this.plScore.PerformLayout();
            this.plDetail.ResumeLayout(false);
            this.plDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtPayAnalysis)).EndInit();
            this.plInventory.ResumeLayout(false);
            this.plInventory.PerformLayout();
            this.plNote.ResumeLayout(false);
            this.plNote.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventoryAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupplierAnalysis)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel plSelect;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel plLine1;
        private SkinTools.sLabel sLabel1;
        private SkinTools.sLabel sLabel2;
        private System.Windows.Forms.TextBox txtVendor;
        private SkinTools.Controls.sButtonPic HRReturn;
        private SkinTools.sButton btnUpdateSql;
        private System.Windows.Forms.Panel plVendor;
        private System.Windows.Forms.Panel plDetail;
        private SkinTools.sLabel lbVenPPersonTel;
        private SkinTools.sLabel lbVenPersonTel;
        private SkinTools.sLabel lbVenBank;
        private SkinTools.sLabel lbVenAccount;
        private SkinTools.sLabel lbVenLPerson;
        private System.Windows.Forms.Label lbVendorName;
        private SkinTools.sDataGridView dgvSupplierAnalysis;
        private System.Windows.Forms.Panel plScore;
        private SkinTools.sLabel lbSCore;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtPayAnalysis;
        private SkinTools.sDataGridView dgvInventoryAnalysis;
        private System.Windows.Forms.Panel plInventory;
        private System.Windows.Forms.Label lbInventoryName;
        private System.Windows.Forms.Button BtnReturn;
        private System.Windows.Forms.Panel plNote;
        private System.Windows.Forms.Label lbNote;
    }
}
