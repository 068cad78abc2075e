namespace LorroLin
{
    partial class FrmToolsCa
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmToolsCa));
            this.HRReturn = new SkinTools.Controls.sButtonPic();
            this.sPanel1 = new SkinTools.sPanel(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.sLabel4 = new SkinTools.sLabel();
            this.sLabel6 = new SkinTools.sLabel();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.sLabel5 = new SkinTools.sLabel();
            this.txtProduct = new System.Windows.Forms.TextBox();
            this.txtMoudle = new System.Windows.Forms.TextBox();
            this.BtnExeResult = new System.Windows.Forms.Button();
            this.rtbText = new System.Windows.Forms.RichTextBox();
            this.sLabel1 = new SkinTools.sLabel();
            this.plLine1 = new System.Windows.Forms.Panel();
            this.sPanel2 = new SkinTools.sPanel(this.components);
            this.sdgView = new System.Windows.Forms.DataGridView();
            this.tView = new System.Windows.Forms.TreeView();
            this.sLabel2 = new SkinTools.sLabel();
            this.sLabel3 = new SkinTools.sLabel();
            this.sPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.sPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sdgView)).BeginInit();
            this.SuspendLayout();
            // 
            // HRReturn
            // 
            this.HRReturn.BackColor = System.Drawing.Color.Transparent;
            this.HRReturn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.BackgroundImage")));
            this.HRReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.HRReturn.Caption = "";
            this.HRReturn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HRReturn.ImageTransparentColor = System.Drawing.Color.FromArgb(138, 171, 227);
            this.HRReturn.Location = new System.Drawing.Point(29, 17);
            this.HRReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HRReturn.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseDownImage")));
            this.HRReturn.MouseMoveImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseMoveImage")));
            this.HRReturn.Name = "HRReturn";
            this.HRReturn.NormalImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.NormalImage")));
            this.HRReturn.Size = new System.Drawing.Size(37, 19);
            this.HRReturn.TabIndex = 20;
            this.HRReturn.Click += new System.EventHandler(this.HRReturn_Click);
            // 
            // sPanel1
            // 
            this.sPanel1.BackColor = System.Drawing.Color.Transparent;
            this.sPanel1.Controls.Add(this.panel1);
            this.sPanel1.Controls.Add(this.rtbText);
            this.sPanel1.Location = new System.Drawing.Point(12, 413);
            this.sPanel1.Name = "sPanel1";
            this.sPanel1.Size = new System.Drawing.Size(1215, 267);
            this.sPanel1.TabIndex = 23;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.sLabel4);
            this.panel1.Controls.Add(this.sLabel6);
            this.panel1.Controls.Add(this.txtNo);
            this.panel1.Controls.Add(this.sLabel5);
            this.panel1.Controls.Add(this.txtProduct);
            this.panel1.Controls.Add(this.txtMoudle);
            this.panel1.Controls.Add(this.BtnExeResult);
            this.panel1.Location = new System.Drawing.Point(6, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(182, 226);
            this.panel1.TabIndex = 14;
            // 
            // sLabel4
            // 
            this.sLabel4.AutoSize = true;
            this.sLabel4.BackColor = System.Drawing.Color.Transparent;
            this.sLabel4.Location = new System.Drawing.Point(7, 12);
            this.sLabel4.Name = "sLabel4";
            this.sLabel4.Size = new System.Drawing.Size(65, 12);
            this.sLabel4.TabIndex = 11;
            this.sLabel4.Text = "工具编号：";
            // 
            // sLabel6
            // 
            this.sLabel6.AutoSize = true;
            this.sLabel6.BackColor = System.Drawing.Color.Transparent;
            this.sLabel6.Location = new System.Drawing.Point(7, 112);
            this.sLabel6.Name = "sLabel6";
            this.sLabel6.Size = new System.Drawing.Size(65, 12);
            this.sLabel6.TabIndex = 13;
            this.sLabel6.Text = "模块名称：";
            // 
            // txtNo
            // 
            this.txtNo.Location = new System.Drawing.Point(7, 30);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(166, 21);
            this.txtNo.TabIndex = 6;
            this.txtNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNo_KeyPress);
            // 
            // sLabel5
            // 
            this.sLabel5.AutoSize = true;
            this.sLabel5.BackColor = System.Drawing.Color.Transparent;
            this.sLabel5.Location = new System.Drawing.Point(7, 59);
            this.sLabel5.Name = "sLabel5";
            this.sLabel5.Size = new System.Drawing.Size(65, 12);
            this.sLabel5.TabIndex = 12;
            this.sLabel5.Text = "产品名称：";
            // 
            // txtProduct
            // 
            this.txtProduct.Location = new System.Drawing.Point(7, 74);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Size = new System.Drawing.Size(166, 21);
            this.txtProduct.TabIndex = 7;
            this.txtProduct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProduct_KeyPress);
            // 
            // txtMoudle
            // 
            this.txtMoudle.Location = new System.Drawing.Point(7, 127);
            this.txtMoudle.Name = "txtMoudle";
            this.txtMoudle.Size = new System.Drawing.Size(166, 21);
            this.txtMoudle.TabIndex = 8;
            this.txtMoudle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMoudle_KeyPress);
            // 
            // BtnExeResult
            // 
            this.BtnExeResult.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnExeResult.ForeColor = System.Drawing.Color.Maroon;
            this.BtnExeResult.Location = new System.Drawing.Point(32, 174);
            this.BtnExeResult.Name = "BtnExeResult";
            this.BtnExeResult.Size = new System.Drawing.Size(103, 36);
            this.BtnExeResult.TabIndex = 10;
            this.BtnExeResult.Text = "检查";
            this.BtnExeResult.UseVisualStyleBackColor = true;
            this.BtnExeResult.Click += new System.EventHandler(this.BtnExeResult_Click);
            // 
            // rtbText
            // 
            this.rtbText.Location = new System.Drawing.Point(194, 8);
            this.rtbText.Name = "rtbText";
            this.rtbText.Size = new System.Drawing.Size(1015, 243);
            this.rtbText.TabIndex = 5;
            this.rtbText.Text = "";
            // 
            // sLabel1
            // 
            this.sLabel1.AutoSize = true;
            this.sLabel1.BackColor = System.Drawing.Color.Transparent;
            this.sLabel1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel1.Location = new System.Drawing.Point(492, 13);
            this.sLabel1.Name = "sLabel1";
            this.sLabel1.Size = new System.Drawing.Size(92, 27);
            this.sLabel1.TabIndex = 24;
            this.sLabel1.Text = "成本检查";
            // 
            // plLine1
            // 
            this.plLine1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine1.Location = new System.Drawing.Point(10, 43);
            this.plLine1.Name = "plLine1";
            this.plLine1.Size = new System.Drawing.Size(1225, 3);
            this.plLine1.TabIndex = 25;
            // 
            // sPanel2
            // 
            this.sPanel2.BackColor = System.Drawing.Color.Transparent;
            this.sPanel2.Controls.Add(this.sdgView);
            this.sPanel2.Controls.Add(this.tView);
            this.sPanel2.Location = new System.Drawing.Point(12, 77);
            this.sPanel2.Name = "sPanel2";
            this.sPanel2.Size = new System.Drawing.Size(1215, 309);
            this.sPanel2.TabIndex = 26;
            // 
            // sdgView
            // 
            this.sdgView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sdgView.Location = new System.Drawing.Point(204, 5);
            this.sdgView.Name = "sdgView";
            this.sdgView.RowTemplate.Height = 23;
            this.sdgView.Size = new System.Drawing.Size(1005, 298);
            this.sdgView.TabIndex = 23;
            this.sdgView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.sdgView_CellClick);
            // 
            // tView
            // 
            this.tView.Location = new System.Drawing.Point(3, 5);
            this.tView.Name = "tView";
            this.tView.Size = new System.Drawing.Size(194, 298);
            this.tView.TabIndex = 22;
            this.tView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tView_AfterSelect);
            // 
            // sLabel2
            // 
            this.sLabel2.AutoSize = true;
            this.sLabel2.BackColor = System.Drawing.Color.Transparent;
            this.sLabel2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel2.Location = new System.Drawing.Point(15, 52);
            this.sLabel2.Name = "sLabel2";
            this.sLabel2.Size = new System.Drawing.Size(65, 19);
            this.sLabel2.TabIndex = 27;
            this.sLabel2.Text = "选择区：";
            // 
            // sLabel3
            // 
            this.sLabel3.AutoSize = true;
            this.sLabel3.BackColor = System.Drawing.Color.Transparent;
            this.sLabel3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel3.Location = new System.Drawing.Point(15, 392);
            this.sLabel3.Name = "sLabel3";
            this.sLabel3.Size = new System.Drawing.Size(65, 19);
            this.sLabel3.TabIndex = 28;
            this.sLabel3.Text = "检查区：";
            // 
            // FrmToolsCa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1247, 745);
            this.Controls.Add(this.sLabel3);
            this.Controls.Add(this.sLabel2);
            this.Controls.Add(this.sPanel2);
            this.Controls.Add(this.plLine1);
            this.Controls.Add(this.sLabel1);
            this.Controls.Add(this.sPanel1);
            this.Controls.Add(this.HRReturn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmToolsCa";
            this.Text = "FrmCwMoneyQuery";
            this.Load += new System.EventHandler(this.FrmToolsCa_Load);
            this.sPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.sPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sdgView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SkinTools.Controls.sButtonPic HRReturn;
        private SkinTools.sPanel sPanel1;
        private SkinTools.sLabel sLabel1;
        private System.Windows.Forms.Panel plLine1;
        private System.Windows.Forms.RichTextBox rtbText;
        private SkinTools.sPanel sPanel2;
        private System.Windows.Forms.TreeView tView;
        private SkinTools.sLabel sLabel2;
        private SkinTools.sLabel sLabel3;
        private System.Windows.Forms.Button BtnExeResult;
        private System.Windows.Forms.TextBox txtMoudle;
        private System.Windows.Forms.TextBox txtProduct;
        private System.Windows.Forms.TextBox txtNo;
        private System.Windows.Forms.DataGridView sdgView;
        private SkinTools.sLabel sLabel5;
        private SkinTools.sLabel sLabel4;
        private SkinTools.sLabel sLabel6;
        private System.Windows.Forms.Panel panel1;
    }
}
