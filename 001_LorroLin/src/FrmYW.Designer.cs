namespace LorroLin
{
    partial class FrmYW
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary> 
        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbpgBarStatus = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.BtnFactoryOrder = new SkinTools.Controls.sButtonMain();
            this.BtnVendorCard = new SkinTools.Controls.sButtonMain();
            this.BtnYWStQuery = new SkinTools.Controls.sButtonMain();
            this.BtnYWSaQuery = new SkinTools.Controls.sButtonMain();
            this.BtnYWPuQuery = new SkinTools.Controls.sButtonMain();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(485, 170);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 22);
            this.label3.TabIndex = 19;
            this.label3.Text = "库存结构分析";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(282, 170);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 22);
            this.label2.TabIndex = 18;
            this.label2.Text = "销售分析";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(81, 170);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 22);
            this.label1.TabIndex = 17;
            this.label1.Text = "采购分析";
            // 
            // lbpgBarStatus
            // 
            this.lbpgBarStatus.AutoSize = true;
            this.lbpgBarStatus.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbpgBarStatus.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbpgBarStatus.Location = new System.Drawing.Point(73, 204);
            this.lbpgBarStatus.Name = "lbpgBarStatus";
            this.lbpgBarStatus.Size = new System.Drawing.Size(91, 19);
            this.lbpgBarStatus.TabIndex = 23;
            this.lbpgBarStatus.Text = "努力加载中...";
            this.lbpgBarStatus.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(703, 170);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 22);
            this.label4.TabIndex = 26;
            this.label4.Text = "供应商卡片";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(65, 348);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 22);
            this.label5.TabIndex = 27;
            this.label5.Text = "生产订单分析";
            // 
            // BtnFactoryOrder
            // 
            this.BtnFactoryOrder.BackColor = System.Drawing.Color.Transparent;
            this.BtnFactoryOrder.BackgroundImage = global::LorroLin.Properties.Resources.FOrderHit;
            this.BtnFactoryOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnFactoryOrder.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnFactoryOrder.Location = new System.Drawing.Point(68, 248);
            this.BtnFactoryOrder.MouseDownImage = global::LorroLin.Properties.Resources.FOrder;
            this.BtnFactoryOrder.MouseMoveImage = global::LorroLin.Properties.Resources.FOrder;
            this.BtnFactoryOrder.Name = "BtnFactoryOrder";
            this.BtnFactoryOrder.NormalImage = global::LorroLin.Properties.Resources.FOrderHit;
            this.BtnFactoryOrder.Size = new System.Drawing.Size(100, 98);
            this.BtnFactoryOrder.TabIndex = 28;
            this.BtnFactoryOrder.Click += new System.EventHandler(this.BtnFactoryOrder_Click);
            // 
            // BtnVendorCard
            // 
            this.BtnVendorCard.BackColor = System.Drawing.Color.Transparent;
            this.BtnVendorCard.BackgroundImage = global::LorroLin.Properties.Resources.VCardHit;
            this.BtnVendorCard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnVendorCard.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnVendorCard.Location = new System.Drawing.Point(698, 69);
            this.BtnVendorCard.MouseDownImage = global::LorroLin.Properties.Resources.VCard;
            this.BtnVendorCard.MouseMoveImage = global::LorroLin.Properties.Resources.VCard;
            this.BtnVendorCard.Name = "BtnVendorCard";
            this.BtnVendorCard.NormalImage = global::LorroLin.Properties.Resources.VCardHit;
            this.BtnVendorCard.Size = new System.Drawing.Size(100, 98);
            this.BtnVendorCard.TabIndex = 25;
            this.BtnVendorCard.Click += new System.EventHandler(this.BtnVendorCard_Click);
            // 
            // BtnYWStQuery
            // 
            this.BtnYWStQuery.BackColor = System.Drawing.Color.Transparent;
            this.BtnYWStQuery.BackgroundImage = global::LorroLin.Properties.Resources.YWStHit;
            this.BtnYWStQuery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnYWStQuery.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnYWStQuery.Location = new System.Drawing.Point(488, 70);
            this.BtnYWStQuery.MouseDownImage = global::LorroLin.Properties.Resources.YWSt;
            this.BtnYWStQuery.MouseMoveImage = global::LorroLin.Properties.Resources.YWSt;
            this.BtnYWStQuery.Name = "BtnYWStQuery";
            this.BtnYWStQuery.NormalImage = global::LorroLin.Properties.Resources.YWStHit;
            this.BtnYWStQuery.Size = new System.Drawing.Size(100, 98);
            this.BtnYWStQuery.TabIndex = 22;
            this.BtnYWStQuery.Click += new System.EventHandler(this.BtnWYStQuery_Click);
            // 
            // BtnYWSaQuery
            // 
            this.BtnYWSaQuery.BackColor = System.Drawing.Color.Transparent;
            this.BtnYWSaQuery.BackgroundImage = global::LorroLin.Properties.Resources.YWSalesHit;
            this.BtnYWSaQuery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnYWSaQuery.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnYWSaQuery.Location = new System.Drawing.Point(269, 70);
            this.BtnYWSaQuery.MouseDownImage = global::LorroLin.Properties.Resources.YWsales;
            this.BtnYWSaQuery.MouseMoveImage = global::LorroLin.Properties.Resources.YWsales;
            this.BtnYWSaQuery.Name = "BtnYWSaQuery";
            this.BtnYWSaQuery.NormalImage = global::LorroLin.Properties.Resources.YWSalesHit;
            this.BtnYWSaQuery.Size = new System.Drawing.Size(100, 98);
            this.BtnYWSaQuery.TabIndex = 21;
            this.BtnYWSaQuery.Click += new System.EventHandler(this.BtnYWSaQuery_Click);
            // 
            // BtnYWPuQuery
            // 
            this.BtnYWPuQuery.BackColor = System.Drawing.Color.Transparent;
            this.BtnYWPuQuery.BackgroundImage = global::LorroLin.Properties.Resources.YWPuHit;
            this.BtnYWPuQuery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnYWPuQuery.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnYWPuQuery.Location = new System.Drawing.Point(68, 70);
            this.BtnYWPuQuery.MouseDownImage = global::LorroLin.Properties.Resources.YWPu;
            this.BtnYWPuQuery.MouseMoveImage = global::LorroLin.Properties.Resources.YWPu;
            this.BtnYWPuQuery.Name = "BtnYWPuQuery";
            this.BtnYWPuQuery.NormalImage = global::LorroLin.Properties.Resources.YWPuHit;
            this.BtnYWPuQuery.Size = new System.Drawing.Size(100, 98);
            this.BtnYWPuQuery.TabIndex = 20;
            this.BtnYWPuQuery.Click += new System.EventHandler(this.BtnYWPuQuery_Click);
            // 
            // FrmYW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(947, 539);
            this.Controls.Add(this.BtnFactoryOrder);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.BtnVendorCard);
            this.Controls.Add(this.lbpgBarStatus);
            this.Controls.Add(this.BtnYWStQuery);
            this.Controls.Add(this.BtnYWSaQuery);
            this.Controls.Add(this.BtnYWPuQuery);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmYW";
            this.Text = "FrmYW";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SkinTools.Controls.sButtonMain BtnYWStQuery;
        private SkinTools.Controls.sButtonMain BtnYWSaQuery;
        private SkinTools.Controls.sButtonMain BtnYWPuQuery;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbpgBarStatus;
        private SkinTools.Controls.sButtonMain BtnVendorCard;
        private System.Windows.Forms.Label label4;
        private SkinTools.Controls.sButtonMain BtnFactoryOrder;
        private System.Windows.Forms.Label label5;

    }
}
