namespace LorroLin
{
    partial class FrmKWDkwds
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKWDkwds));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.plLine1 = new System.Windows.Forms.Panel();
            this.sLabel1 = new SkinTools.sLabel();
            this.HRReturn = new SkinTools.Controls.sButtonPic();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sLabel3 = new SkinTools.sLabel();
            this.plDetail = new System.Windows.Forms.Panel();
            this.BtnCopytxt = new SkinTools.sButton();
            this.rtxtDetail = new System.Windows.Forms.RichTextBox();
            this.sLabel2 = new SkinTools.sLabel();
            this.btnres = new SkinTools.Controls.sButtonPic();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbYear = new SkinTools.sCombox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtQC = new SkinTools.sTextBox();
            this.cmbVersion = new SkinTools.sCombox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbField = new SkinTools.sCombox();
            this.BtnQuery = new System.Windows.Forms.Button();
            this.cmdMoudule = new SkinTools.sCombox();
            this.label3 = new System.Windows.Forms.Label();
            this.DdgView = new SkinTools.sDataGridView();
            this.panel1.SuspendLayout();
            this.plDetail.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DdgView)).BeginInit();
            this.SuspendLayout();
            // 
            // plLine1
            // 
            this.plLine1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine1.Location = new System.Drawing.Point(7, 35);
            this.plLine1.Name = "plLine1";
            this.plLine1.Size = new System.Drawing.Size(1155, 3);
            this.plLine1.TabIndex = 32;
            // 
            // sLabel1
            // 
            this.sLabel1.AutoSize = true;
            this.sLabel1.BackColor = System.Drawing.Color.Transparent;
            this.sLabel1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel1.Location = new System.Drawing.Point(482, 6);
            this.sLabel1.Name = "sLabel1";
            this.sLabel1.Size = new System.Drawing.Size(118, 27);
            this.sLabel1.TabIndex = 31;
            this.sLabel1.Text = "知识库查询 ";
            // 
            // HRReturn
            // 
            this.HRReturn.BackColor = System.Drawing.Color.Transparent;
            this.HRReturn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.BackgroundImage")));
            this.HRReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.HRReturn.Caption = "";
            this.HRReturn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HRReturn.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.HRReturn.Location = new System.Drawing.Point(29, 10);
            this.HRReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HRReturn.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseDownImage")));
            this.HRReturn.MouseMoveImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseMoveImage")));
            this.HRReturn.Name = "HRReturn";
            this.HRReturn.NormalImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.NormalImage")));
            this.HRReturn.Size = new System.Drawing.Size(37, 19);
            this.HRReturn.TabIndex = 30;
            this.HRReturn.Click += new System.EventHandler(this.HRReturn_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.sLabel3);
            this.panel1.Controls.Add(this.plDetail);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.DdgView);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(12, 53);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1067, 679);
            this.panel1.TabIndex = 29;
            // 
            // sLabel3
            // 
            this.sLabel3.AutoSize = true;
            this.sLabel3.BackColor = System.Drawing.Color.Transparent;
            this.sLabel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel3.ForeColor = System.Drawing.Color.Red;
            this.sLabel3.Location = new System.Drawing.Point(165, 97);
            this.sLabel3.Name = "sLabel3";
            this.sLabel3.Size = new System.Drawing.Size(271, 17);
            this.sLabel3.TabIndex = 43;
            this.sLabel3.Text = "温馨提示：支持3个关键字，关键字通过空格隔开!";
            // 
            // plDetail
            // 
            this.plDetail.BackColor = System.Drawing.Color.Wheat;
            this.plDetail.Controls.Add(this.BtnCopytxt);
            this.plDetail.Controls.Add(this.rtxtDetail);
            this.plDetail.Controls.Add(this.sLabel2);
            this.plDetail.Controls.Add(this.btnres);
            this.plDetail.Location = new System.Drawing.Point(61, 173);
            this.plDetail.Name = "plDetail";
            this.plDetail.Size = new System.Drawing.Size(944, 316);
            this.plDetail.TabIndex = 42;
            this.plDetail.DoubleClick += new System.EventHandler(this.plDetail_DoubleClick);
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
            // panel2
            // 
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.cmbYear);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtQC);
            this.panel2.Controls.Add(this.cmbVersion);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cmbField);
            this.panel2.Controls.Add(this.BtnQuery);
            this.panel2.Controls.Add(this.cmdMoudule);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(74, 9);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(896, 92);
            this.panel2.TabIndex = 41;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(33, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 20);
            this.label5.TabIndex = 9;
            this.label5.Text = "关键字";
            // 
            // cmbYear
            // 
            this.cmbYear.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.Location = new System.Drawing.Point(755, 14);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(89, 22);
            this.cmbYear.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(713, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 20);
            this.label4.TabIndex = 7;
            this.label4.Text = "年度";
            // 
            // txtQC
            // 
            this.txtQC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQC.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQC.Location = new System.Drawing.Point(90, 52);
            this.txtQC.Name = "txtQC";
            this.txtQC.Size = new System.Drawing.Size(634, 31);
            this.txtQC.TabIndex = 4;
            this.txtQC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQC_KeyDown);
            this.txtQC.MouseEnter += new System.EventHandler(this.txtQC_MouseEnter);
            this.txtQC.MouseLeave += new System.EventHandler(this.txtQC_MouseLeave);
            // 
            // cmbVersion
            // 
            this.cmbVersion.Enabled = false;
            this.cmbVersion.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbVersion.FormattingEnabled = true;
            this.cmbVersion.Location = new System.Drawing.Point(75, 14);
            this.cmbVersion.Name = "cmbVersion";
            this.cmbVersion.Size = new System.Drawing.Size(121, 22);
            this.cmbVersion.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(33, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "版本";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(209, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "领域";
            // 
            // cmbField
            // 
            this.cmbField.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbField.FormattingEnabled = true;
            this.cmbField.Location = new System.Drawing.Point(251, 14);
            this.cmbField.Name = "cmbField";
            this.cmbField.Size = new System.Drawing.Size(197, 22);
            this.cmbField.TabIndex = 2;
            this.cmbField.SelectedIndexChanged += new System.EventHandler(this.cmbField_SelectedIndexChanged);
            // 
            // BtnQuery
            // 
            this.BtnQuery.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnQuery.Location = new System.Drawing.Point(744, 48);
            this.BtnQuery.Name = "BtnQuery";
            this.BtnQuery.Size = new System.Drawing.Size(101, 37);
            this.BtnQuery.TabIndex = 6;
            this.BtnQuery.Text = "查询";
            this.BtnQuery.UseVisualStyleBackColor = true;
            this.BtnQuery.Click += new System.EventHandler(this.BtnQuery_Click);
            // 
            // cmdMoudule
            // 
            this.cmdMoudule.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmdMoudule.FormattingEnabled = true;
            this.cmdMoudule.Location = new System.Drawing.Point(503, 14);
            this.cmdMoudule.Name = "cmdMoudule";
            this.cmdMoudule.Size = new System.Drawing.Size(197, 22);
            this.cmdMoudule.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(460, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "模块";
            // 
            // DdgView
            // 
            this.DdgView.AllowUserToAddRows = false;
            this.DdgView.AllowUserToOrderColumns = true;
            this.DdgView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.DdgView.BackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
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
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DdgView.DefaultCellStyle = dataGridViewCellStyle2;
            this.DdgView.EnableHeadersVisualStyles = false;
            this.DdgView.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.DdgView.Location = new System.Drawing.Point(6, 116);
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
            this.DdgView.Size = new System.Drawing.Size(1054, 557);
            this.DdgView.TabIndex = 38;
            this.DdgView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DdgView_CellClick);
            this.DdgView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DdgView_CellDoubleClick);
            // 
            // FrmKWDkwds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1238, 811);
            this.Controls.Add(this.plLine1);
            this.Controls.Add(this.sLabel1);
            this.Controls.Add(this.HRReturn);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmKWDkwds";
            this.Text = "FrmToolskwd";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.plDetail.ResumeLayout(false);
            this.plDetail.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DdgView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel plLine1;
        private SkinTools.sLabel sLabel1;
        private SkinTools.Controls.sButtonPic HRReturn;
        private System.Windows.Forms.Panel panel1;
        private SkinTools.sTextBox txtQC;
        private System.Windows.Forms.Button BtnQuery;
        private SkinTools.sCombox cmbVersion;
        private SkinTools.sCombox cmbField;
        private SkinTools.sCombox cmdMoudule;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private SkinTools.sDataGridView DdgView;
        private System.Windows.Forms.Panel panel2;
        private SkinTools.sCombox cmbYear;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel plDetail;
        private SkinTools.sButton BtnCopytxt;
        private System.Windows.Forms.RichTextBox rtxtDetail;
        private SkinTools.sLabel sLabel2;
        private SkinTools.Controls.sButtonPic btnres;
        private System.Windows.Forms.Label label5;
        private SkinTools.sLabel sLabel3;


    }
}
