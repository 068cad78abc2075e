namespace LorroLin
{
    partial class FrmKWDBuDing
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKWDBuDing));
            this.panel1 = new System.Windows.Forms.Panel();
            this.plDetail = new System.Windows.Forms.Panel();
            this.rtxtDetail = new System.Windows.Forms.RichTextBox();
            this.sLabel2 = new SkinTools.sLabel();
            this.BtnQuery = new System.Windows.Forms.Button();
            this.sPanel1 = new SkinTools.sPanel(this.components);
            this.cmbVersion = new SkinTools.sCombox();
            this.cmbField = new SkinTools.sCombox();
            this.cmdMoudule = new SkinTools.sCombox();
            this.txtQC = new SkinTools.sTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.DdgView = new SkinTools.sDataGridView();
            this.plLine1 = new System.Windows.Forms.Panel();
            this.sLabel1 = new SkinTools.sLabel();
            this.HRReturn = new SkinTools.Controls.sButtonPic();
            this.BtnCopytxt = new SkinTools.sButton();
            this.btnres = new SkinTools.Controls.sButtonPic();
            this.sLabel3 = new SkinTools.sLabel();
            this.panel1.SuspendLayout();
            this.plDetail.SuspendLayout();
            this.sPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DdgView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.sLabel3);
            this.panel1.Controls.Add(this.plDetail);
            this.panel1.Controls.Add(this.BtnQuery);
            this.panel1.Controls.Add(this.sPanel1);
            this.panel1.Controls.Add(this.DdgView);
            this.panel1.Location = new System.Drawing.Point(13, 69);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1087, 599);
            this.panel1.TabIndex = 0;
            // 
            // plDetail
            // 
            this.plDetail.BackColor = System.Drawing.Color.Wheat;
            this.plDetail.Controls.Add(this.BtnCopytxt);
            this.plDetail.Controls.Add(this.rtxtDetail);
            this.plDetail.Controls.Add(this.sLabel2);
            this.plDetail.Controls.Add(this.btnres);
            this.plDetail.Location = new System.Drawing.Point(61, 194);
            this.plDetail.Name = "plDetail";
            this.plDetail.Size = new System.Drawing.Size(944, 316);
            this.plDetail.TabIndex = 40;
            this.plDetail.DoubleClick += new System.EventHandler(this.plDetail_DoubleClick);
            // 
            // rtxtDetail
            // 
            this.rtxtDetail.Location = new System.Drawing.Point(0, 29);
            this.rtxtDetail.Name = "rtxtDetail";
            this.rtxtDetail.Size = new System.Drawing.Size(941, 284);
            this.rtxtDetail.TabIndex = 29;
            this.rtxtDetail.Text = "";
            // 
            // sLabel2
            // 
            this.sLabel2.AutoSize = true;
            this.sLabel2.BackColor = System.Drawing.Color.Transparent;
            this.sLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel2.Location = new System.Drawing.Point(397, 6);
            this.sLabel2.Name = "sLabel2";
            this.sLabel2.Size = new System.Drawing.Size(42, 22);
            this.sLabel2.TabIndex = 28;
            this.sLabel2.Text = "详情";
            // 
            // BtnQuery
            // 
            this.BtnQuery.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnQuery.Location = new System.Drawing.Point(920, 10);
            this.BtnQuery.Name = "BtnQuery";
            this.BtnQuery.Size = new System.Drawing.Size(95, 34);
            this.BtnQuery.TabIndex = 6;
            this.BtnQuery.Text = "查询";
            this.BtnQuery.UseVisualStyleBackColor = true;
            this.BtnQuery.Click += new System.EventHandler(this.BtnQuery_Click);
            // 
            // sPanel1
            // 
            this.sPanel1.BackColor = System.Drawing.Color.Transparent;
            this.sPanel1.Controls.Add(this.cmbVersion);
            this.sPanel1.Controls.Add(this.cmbField);
            this.sPanel1.Controls.Add(this.cmdMoudule);
            this.sPanel1.Controls.Add(this.txtQC);
            this.sPanel1.Controls.Add(this.label4);
            this.sPanel1.Controls.Add(this.label3);
            this.sPanel1.Controls.Add(this.label2);
            this.sPanel1.Controls.Add(this.label1);
            this.sPanel1.Location = new System.Drawing.Point(10, 8);
            this.sPanel1.Name = "sPanel1";
            this.sPanel1.Size = new System.Drawing.Size(1018, 40);
            this.sPanel1.TabIndex = 39;
            // 
            // cmbVersion
            // 
            this.cmbVersion.Enabled = false;
            this.cmbVersion.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbVersion.FormattingEnabled = true;
            this.cmbVersion.Location = new System.Drawing.Point(51, 9);
            this.cmbVersion.Name = "cmbVersion";
            this.cmbVersion.Size = new System.Drawing.Size(117, 25);
            this.cmbVersion.TabIndex = 1;
            // 
            // cmbField
            // 
            this.cmbField.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbField.FormattingEnabled = true;
            this.cmbField.Location = new System.Drawing.Point(211, 9);
            this.cmbField.Name = "cmbField";
            this.cmbField.Size = new System.Drawing.Size(155, 25);
            this.cmbField.TabIndex = 2;
            this.cmbField.SelectedIndexChanged += new System.EventHandler(this.cmbField_SelectedIndexChanged);
            // 
            // cmdMoudule
            // 
            this.cmdMoudule.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmdMoudule.FormattingEnabled = true;
            this.cmdMoudule.Location = new System.Drawing.Point(416, 9);
            this.cmdMoudule.Name = "cmdMoudule";
            this.cmdMoudule.Size = new System.Drawing.Size(164, 25);
            this.cmdMoudule.TabIndex = 3;
            // 
            // txtQC
            // 
            this.txtQC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQC.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQC.Location = new System.Drawing.Point(649, 10);
            this.txtQC.Name = "txtQC";
            this.txtQC.Size = new System.Drawing.Size(250, 23);
            this.txtQC.TabIndex = 4;
            this.txtQC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQC_KeyDown);
            this.txtQC.MouseEnter += new System.EventHandler(this.txtQC_MouseEnter);
            this.txtQC.MouseLeave += new System.EventHandler(this.txtQC_MouseLeave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(602, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 17);
            this.label4.TabIndex = 34;
            this.label4.Text = "关键字";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(381, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "模块";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(175, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "领域";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(16, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "版本";
            // 
            // DdgView
            // 
            this.DdgView.AllowUserToAddRows = false;
            this.DdgView.AllowUserToOrderColumns = true;
            this.DdgView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.DdgView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.DdgView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DdgView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(151)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DdgView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DdgView.ColumnHeadersHeight = 35;
            this.DdgView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DdgView.DefaultCellStyle = dataGridViewCellStyle2;
            this.DdgView.EnableHeadersVisualStyles = false;
            this.DdgView.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.DdgView.Location = new System.Drawing.Point(7, 60);
            this.DdgView.Name = "DdgView";
            this.DdgView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DdgView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DdgView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.DdgView.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.DdgView.RowTemplate.Height = 23;
            this.DdgView.Size = new System.Drawing.Size(1054, 533);
            this.DdgView.TabIndex = 38;
            this.DdgView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DdgView_CellClick);
            this.DdgView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DdgView_CellDoubleClick);
            // 
            // plLine1
            // 
            this.plLine1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine1.Location = new System.Drawing.Point(9, 43);
            this.plLine1.Name = "plLine1";
            this.plLine1.Size = new System.Drawing.Size(1225, 3);
            this.plLine1.TabIndex = 28;
            // 
            // sLabel1
            // 
            this.sLabel1.AutoSize = true;
            this.sLabel1.BackColor = System.Drawing.Color.Transparent;
            this.sLabel1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel1.Location = new System.Drawing.Point(484, 11);
            this.sLabel1.Name = "sLabel1";
            this.sLabel1.Size = new System.Drawing.Size(138, 27);
            this.sLabel1.TabIndex = 27;
            this.sLabel1.Text = "模块补丁查询 ";
            // 
            // HRReturn
            // 
            this.HRReturn.BackColor = System.Drawing.Color.Transparent;
            this.HRReturn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.BackgroundImage")));
            this.HRReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.HRReturn.Caption = "";
            this.HRReturn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HRReturn.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.HRReturn.Location = new System.Drawing.Point(31, 15);
            this.HRReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HRReturn.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseDownImage")));
            this.HRReturn.MouseMoveImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseMoveImage")));
            this.HRReturn.Name = "HRReturn";
            this.HRReturn.NormalImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.NormalImage")));
            this.HRReturn.Size = new System.Drawing.Size(37, 19);
            this.HRReturn.TabIndex = 26;
            this.HRReturn.Click += new System.EventHandler(this.HRReturn_Click);
            // 
            // BtnCopytxt
            // 
            this.BtnCopytxt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnCopytxt.BackgroundImage")));
            this.BtnCopytxt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnCopytxt.Caption = "复制";
            this.BtnCopytxt.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnCopytxt.ImageDisableImage = ((System.Drawing.Image)(resources.GetObject("BtnCopytxt.ImageDisableImage")));
            this.BtnCopytxt.ImageDownImage = ((System.Drawing.Image)(resources.GetObject("BtnCopytxt.ImageDownImage")));
            this.BtnCopytxt.ImageFocusImage = ((System.Drawing.Image)(resources.GetObject("BtnCopytxt.ImageFocusImage")));
            this.BtnCopytxt.ImageNormalImage = ((System.Drawing.Image)(resources.GetObject("BtnCopytxt.ImageNormalImage")));
            this.BtnCopytxt.Location = new System.Drawing.Point(859, 4);
            this.BtnCopytxt.Name = "BtnCopytxt";
            this.BtnCopytxt.Size = new System.Drawing.Size(63, 24);
            this.BtnCopytxt.TabIndex = 30;
            this.BtnCopytxt.Click += new System.EventHandler(this.BtnCopytxt_Click);
            // 
            // btnres
            // 
            this.btnres.BackColor = System.Drawing.Color.Transparent;
            this.btnres.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnres.BackgroundImage")));
            this.btnres.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnres.Caption = "";
            this.btnres.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnres.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnres.Location = new System.Drawing.Point(3, 6);
            this.btnres.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnres.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnres.MouseDownImage")));
            this.btnres.MouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnres.MouseMoveImage")));
            this.btnres.Name = "btnres";
            this.btnres.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnres.NormalImage")));
            this.btnres.Size = new System.Drawing.Size(37, 19);
            this.btnres.TabIndex = 27;
            this.btnres.Click += new System.EventHandler(this.btnres_Click);
            // 
            // sLabel3
            // 
            this.sLabel3.AutoSize = true;
            this.sLabel3.BackColor = System.Drawing.Color.Transparent;
            this.sLabel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel3.ForeColor = System.Drawing.Color.Red;
            this.sLabel3.Location = new System.Drawing.Point(613, 46);
            this.sLabel3.Name = "sLabel3";
            this.sLabel3.Size = new System.Drawing.Size(271, 17);
            this.sLabel3.TabIndex = 45;
            this.sLabel3.Text = "温馨提示：支持3个关键字，关键字通过空格隔开!";
            // 
            // FrmKWDBuDing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1112, 749);
            this.Controls.Add(this.plLine1);
            this.Controls.Add(this.sLabel1);
            this.Controls.Add(this.HRReturn);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmKWDBuDing";
            this.Text = "FrmToolsBuDing";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.plDetail.ResumeLayout(false);
            this.plDetail.PerformLayout();
            this.sPanel1.ResumeLayout(false);
            this.sPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DdgView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button BtnQuery;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private SkinTools.sDataGridView DdgView;
        private SkinTools.sCombox cmdMoudule;
        private SkinTools.sTextBox txtQC;
        private SkinTools.sCombox cmbVersion;
        private SkinTools.sCombox cmbField;
        private SkinTools.sPanel sPanel1;
        private System.Windows.Forms.Panel plLine1;
        private SkinTools.sLabel sLabel1;
        private SkinTools.Controls.sButtonPic HRReturn;
        private System.Windows.Forms.Panel plDetail;
        private SkinTools.sLabel sLabel2;
        private SkinTools.Controls.sButtonPic btnres;
        private System.Windows.Forms.RichTextBox rtxtDetail;
        private SkinTools.sButton BtnCopytxt;
        private SkinTools.sLabel sLabel3;
    }
}
