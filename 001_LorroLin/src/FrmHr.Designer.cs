namespace LorroLin
{
    partial class FrmHr
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.BtnHRHmQuery = new SkinTools.Controls.sButtonMain();
            this.BtnHRWaQuery = new SkinTools.Controls.sButtonMain();
            this.BtnHRTmQuery = new SkinTools.Controls.sButtonMain();
            this.lbpgBarStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(64, 170);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 22);
            this.label1.TabIndex = 11;
            this.label1.Text = "人员结构分析";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(284, 170);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 22);
            this.label2.TabIndex = 12;
            this.label2.Text = "薪酬福利分析";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(503, 170);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 22);
            this.label3.TabIndex = 13;
            this.label3.Text = "员工考勤分析";
            // 
            // BtnHRHmQuery
            // 
            this.BtnHRHmQuery.BackColor = System.Drawing.Color.Transparent;
            this.BtnHRHmQuery.BackgroundImage = global::LorroLin.Properties.Resources.HRHmhit;
            this.BtnHRHmQuery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnHRHmQuery.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnHRHmQuery.Location = new System.Drawing.Point(68, 70);
            this.BtnHRHmQuery.MouseDownImage = global::LorroLin.Properties.Resources.HRHm;
            this.BtnHRHmQuery.MouseMoveImage = global::LorroLin.Properties.Resources.HRHm;
            this.BtnHRHmQuery.Name = "BtnHRHmQuery";
            this.BtnHRHmQuery.NormalImage = global::LorroLin.Properties.Resources.HRHmhit;
            this.BtnHRHmQuery.Size = new System.Drawing.Size(100, 98);
            this.BtnHRHmQuery.TabIndex = 14;
            this.BtnHRHmQuery.Click += new System.EventHandler(this.BtnHRHmQuery_Click);
            // 
            // BtnHRWaQuery
            // 
            this.BtnHRWaQuery.BackColor = System.Drawing.Color.Transparent;
            this.BtnHRWaQuery.BackgroundImage = global::LorroLin.Properties.Resources.HRWaHit;
            this.BtnHRWaQuery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnHRWaQuery.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnHRWaQuery.Location = new System.Drawing.Point(287, 70);
            this.BtnHRWaQuery.MouseDownImage = global::LorroLin.Properties.Resources.HRWa;
            this.BtnHRWaQuery.MouseMoveImage = global::LorroLin.Properties.Resources.HRWa;
            this.BtnHRWaQuery.Name = "BtnHRWaQuery";
            this.BtnHRWaQuery.NormalImage = global::LorroLin.Properties.Resources.HRWaHit;
            this.BtnHRWaQuery.Size = new System.Drawing.Size(100, 98);
            this.BtnHRWaQuery.TabIndex = 15;
            this.BtnHRWaQuery.Click += new System.EventHandler(this.BtnHRWaQuery_Click);
            // 
            // BtnHRTmQuery
            // 
            this.BtnHRTmQuery.BackColor = System.Drawing.Color.Transparent;
            this.BtnHRTmQuery.BackgroundImage = global::LorroLin.Properties.Resources.HRTMHit;
            this.BtnHRTmQuery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnHRTmQuery.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnHRTmQuery.Location = new System.Drawing.Point(506, 70);
            this.BtnHRTmQuery.MouseDownImage = global::LorroLin.Properties.Resources.HRTM;
            this.BtnHRTmQuery.MouseMoveImage = global::LorroLin.Properties.Resources.HRTM;
            this.BtnHRTmQuery.Name = "BtnHRTmQuery";
            this.BtnHRTmQuery.NormalImage = global::LorroLin.Properties.Resources.HRTMHit;
            this.BtnHRTmQuery.Size = new System.Drawing.Size(100, 98);
            this.BtnHRTmQuery.TabIndex = 16;
            this.BtnHRTmQuery.Click += new System.EventHandler(this.BtnHRTmQuery_Click);
            // 
            // lbpgBarStatus
            // 
            this.lbpgBarStatus.AutoSize = true;
            this.lbpgBarStatus.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbpgBarStatus.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbpgBarStatus.Location = new System.Drawing.Point(68, 203);
            this.lbpgBarStatus.Name = "lbpgBarStatus";
            this.lbpgBarStatus.Size = new System.Drawing.Size(91, 19);
            this.lbpgBarStatus.TabIndex = 17;
            this.lbpgBarStatus.Text = "努力加载中...";
            this.lbpgBarStatus.Visible = false;
            // 
            // FrmHr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 576);
            this.Controls.Add(this.lbpgBarStatus);
            this.Controls.Add(this.BtnHRTmQuery);
            this.Controls.Add(this.BtnHRWaQuery);
            this.Controls.Add(this.BtnHRHmQuery);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmHr";
            this.Text = "FrmHr";
            this.DoubleClick += new System.EventHandler(this.FrmHr_DoubleClick);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private SkinTools.Controls.sButtonMain BtnHRHmQuery;
        private SkinTools.Controls.sButtonMain BtnHRWaQuery;
        private SkinTools.Controls.sButtonMain BtnHRTmQuery;
        private System.Windows.Forms.Label lbpgBarStatus;
    }
}
