namespace LorroLin
{
    partial class FrmDesk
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.BtnKWDAnalysis = new SkinTools.Controls.sButtonMain();
            this.BtnYearReport = new SkinTools.Controls.sButtonMain();
            this.BtnToolsAnalysis = new SkinTools.Controls.sButtonMain();
            this.BtnCwAnalysis = new SkinTools.Controls.sButtonMain();
            this.BtnYwAnalysis = new SkinTools.Controls.sButtonMain();
            this.BtnHrAnalysis = new SkinTools.Controls.sButtonMain();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(79, 180);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 22);
            this.label1.TabIndex = 3;
            this.label1.Text = "人力资源分析";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(317, 180);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 22);
            this.label2.TabIndex = 5;
            this.label2.Text = "业务管理分析";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(555, 180);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 22);
            this.label3.TabIndex = 7;
            this.label3.Text = "财务管理分析";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(103, 393);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 22);
            this.label4.TabIndex = 9;
            this.label4.Text = "工具箱";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(551, 393);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 22);
            this.label5.TabIndex = 11;
            this.label5.Text = "2021年度报告";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(341, 393);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 22);
            this.label6.TabIndex = 13;
            this.label6.Text = "知识库";
            // 
            // BtnKWDAnalysis
            // 
            this.BtnKWDAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.BtnKWDAnalysis.BackgroundImage = global::LorroLin.Properties.Resources.kwdsHit;
            this.BtnKWDAnalysis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnKWDAnalysis.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnKWDAnalysis.Location = new System.Drawing.Point(301, 259);
            this.BtnKWDAnalysis.MouseDownImage = global::LorroLin.Properties.Resources.kwds;
            this.BtnKWDAnalysis.MouseMoveImage = global::LorroLin.Properties.Resources.kwds;
            this.BtnKWDAnalysis.Name = "BtnKWDAnalysis";
            this.BtnKWDAnalysis.NormalImage = global::LorroLin.Properties.Resources.kwdsHit;
            this.BtnKWDAnalysis.Size = new System.Drawing.Size(138, 127);
            this.BtnKWDAnalysis.TabIndex = 14;
            this.BtnKWDAnalysis.Click += new System.EventHandler(this.BtnKWDAnalysis_Click);
            // 
            // BtnYearReport
            // 
            this.BtnYearReport.BackColor = System.Drawing.Color.Transparent;
            this.BtnYearReport.BackgroundImage = global::LorroLin.Properties.Resources.yReport;
            this.BtnYearReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnYearReport.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnYearReport.Location = new System.Drawing.Point(539, 259);
            this.BtnYearReport.MouseDownImage = global::LorroLin.Properties.Resources.yReportHit;
            this.BtnYearReport.MouseMoveImage = global::LorroLin.Properties.Resources.yReportHit;
            this.BtnYearReport.Name = "BtnYearReport";
            this.BtnYearReport.NormalImage = global::LorroLin.Properties.Resources.yReport;
            this.BtnYearReport.Size = new System.Drawing.Size(138, 127);
            this.BtnYearReport.TabIndex = 12;
            this.BtnYearReport.Click += new System.EventHandler(this.BtnYearReport_Click);
            // 
            // BtnToolsAnalysis
            // 
            this.BtnToolsAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.BtnToolsAnalysis.BackgroundImage = global::LorroLin.Properties.Resources.ToolsHit;
            this.BtnToolsAnalysis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnToolsAnalysis.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnToolsAnalysis.Location = new System.Drawing.Point(63, 259);
            this.BtnToolsAnalysis.MouseDownImage = global::LorroLin.Properties.Resources.Tools;
            this.BtnToolsAnalysis.MouseMoveImage = global::LorroLin.Properties.Resources.Tools;
            this.BtnToolsAnalysis.Name = "BtnToolsAnalysis";
            this.BtnToolsAnalysis.NormalImage = global::LorroLin.Properties.Resources.ToolsHit;
            this.BtnToolsAnalysis.Size = new System.Drawing.Size(138, 127);
            this.BtnToolsAnalysis.TabIndex = 10;
            this.BtnToolsAnalysis.Click += new System.EventHandler(this.BtnToolsAnalysis_Click);
            // 
            // BtnCwAnalysis
            // 
            this.BtnCwAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.BtnCwAnalysis.BackgroundImage = global::LorroLin.Properties.Resources.CWHit;
            this.BtnCwAnalysis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnCwAnalysis.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnCwAnalysis.Location = new System.Drawing.Point(539, 46);
            this.BtnCwAnalysis.MouseDownImage = global::LorroLin.Properties.Resources.CW;
            this.BtnCwAnalysis.MouseMoveImage = global::LorroLin.Properties.Resources.CW;
            this.BtnCwAnalysis.Name = "BtnCwAnalysis";
            this.BtnCwAnalysis.NormalImage = global::LorroLin.Properties.Resources.CWHit;
            this.BtnCwAnalysis.Size = new System.Drawing.Size(138, 127);
            this.BtnCwAnalysis.TabIndex = 8;
            this.BtnCwAnalysis.Click += new System.EventHandler(this.BtnCwAnalysis_Click);
            // 
            // BtnYwAnalysis
            // 
            this.BtnYwAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.BtnYwAnalysis.BackgroundImage = global::LorroLin.Properties.Resources.YWHit;
            this.BtnYwAnalysis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnYwAnalysis.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnYwAnalysis.Location = new System.Drawing.Point(301, 46);
            this.BtnYwAnalysis.MouseDownImage = global::LorroLin.Properties.Resources.YW;
            this.BtnYwAnalysis.MouseMoveImage = global::LorroLin.Properties.Resources.YW;
            this.BtnYwAnalysis.Name = "BtnYwAnalysis";
            this.BtnYwAnalysis.NormalImage = global::LorroLin.Properties.Resources.YWHit;
            this.BtnYwAnalysis.Size = new System.Drawing.Size(138, 127);
            this.BtnYwAnalysis.TabIndex = 6;
            this.BtnYwAnalysis.Click += new System.EventHandler(this.BtnYwAnalysis_Click);
            // 
            // BtnHrAnalysis
            // 
            this.BtnHrAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.BtnHrAnalysis.BackgroundImage = global::LorroLin.Properties.Resources.HRHit;
            this.BtnHrAnalysis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnHrAnalysis.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnHrAnalysis.Location = new System.Drawing.Point(63, 46);
            this.BtnHrAnalysis.MouseDownImage = global::LorroLin.Properties.Resources.HR;
            this.BtnHrAnalysis.MouseMoveImage = global::LorroLin.Properties.Resources.HR;
            this.BtnHrAnalysis.Name = "BtnHrAnalysis";
            this.BtnHrAnalysis.NormalImage = global::LorroLin.Properties.Resources.HRHit;
            this.BtnHrAnalysis.Size = new System.Drawing.Size(138, 127);
            this.BtnHrAnalysis.TabIndex = 4;
            this.BtnHrAnalysis.Click += new System.EventHandler(this.BtnHrAnalysis_Click);
            // 
            // FrmDesk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 568);
            this.Controls.Add(this.BtnKWDAnalysis);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.BtnYearReport);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.BtnToolsAnalysis);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.BtnCwAnalysis);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.BtnYwAnalysis);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BtnHrAnalysis);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDesk";
            this.Text = "FrmDesk";
            this.Load += new System.EventHandler(this.FrmDesk_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SkinTools.Controls.sButtonMain BtnHrAnalysis;
        private SkinTools.Controls.sButtonMain BtnYwAnalysis;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private SkinTools.Controls.sButtonMain BtnCwAnalysis;
        private System.Windows.Forms.Label label4;
        private SkinTools.Controls.sButtonMain BtnToolsAnalysis;
        private SkinTools.Controls.sButtonMain BtnYearReport;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private SkinTools.Controls.sButtonMain BtnKWDAnalysis;
    }
}
