namespace LorroLin
{
    partial class FrmKWD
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
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbpgBarStatus = new System.Windows.Forms.Label();
            this.BtnToolskwd = new SkinTools.Controls.sButtonMain();
            this.BtnToolsBuDing = new SkinTools.Controls.sButtonMain();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(293, 170);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 22);
            this.label10.TabIndex = 42;
            this.label10.Text = "知识库查询";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(65, 170);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(106, 22);
            this.label9.TabIndex = 40;
            this.label9.Text = "补丁信息查询";
            // 
            // lbpgBarStatus
            // 
            this.lbpgBarStatus.AutoSize = true;
            this.lbpgBarStatus.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbpgBarStatus.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbpgBarStatus.Location = new System.Drawing.Point(73, 203);
            this.lbpgBarStatus.Name = "lbpgBarStatus";
            this.lbpgBarStatus.Size = new System.Drawing.Size(91, 19);
            this.lbpgBarStatus.TabIndex = 43;
            this.lbpgBarStatus.Text = "努力加载中...";
            this.lbpgBarStatus.Visible = false;
            // 
            // BtnToolskwd
            // 
            this.BtnToolskwd.BackColor = System.Drawing.Color.Transparent;
            this.BtnToolskwd.BackgroundImage = global::LorroLin.Properties.Resources.KwdQHit;
            this.BtnToolskwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnToolskwd.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnToolskwd.Location = new System.Drawing.Point(288, 70);
            this.BtnToolskwd.MouseDownImage = global::LorroLin.Properties.Resources.KwdQ;
            this.BtnToolskwd.MouseMoveImage = global::LorroLin.Properties.Resources.KwdQ;
            this.BtnToolskwd.Name = "BtnToolskwd";
            this.BtnToolskwd.NormalImage = global::LorroLin.Properties.Resources.KwdQHit;
            this.BtnToolskwd.Size = new System.Drawing.Size(100, 98);
            this.BtnToolskwd.TabIndex = 41;
            this.BtnToolskwd.Click += new System.EventHandler(this.BtnToolskwd_Click);
            // 
            // BtnToolsBuDing
            // 
            this.BtnToolsBuDing.BackColor = System.Drawing.Color.Transparent;
            this.BtnToolsBuDing.BackgroundImage = global::LorroLin.Properties.Resources.DBQHit;
            this.BtnToolsBuDing.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnToolsBuDing.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnToolsBuDing.Location = new System.Drawing.Point(68, 70);
            this.BtnToolsBuDing.MouseDownImage = global::LorroLin.Properties.Resources.BDQ;
            this.BtnToolsBuDing.MouseMoveImage = global::LorroLin.Properties.Resources.BDQ;
            this.BtnToolsBuDing.Name = "BtnToolsBuDing";
            this.BtnToolsBuDing.NormalImage = global::LorroLin.Properties.Resources.DBQHit;
            this.BtnToolsBuDing.Size = new System.Drawing.Size(100, 98);
            this.BtnToolsBuDing.TabIndex = 39;
            this.BtnToolsBuDing.Click += new System.EventHandler(this.BtnToolsBuDing_Click);
            // 
            // FrmKWD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 518);
            this.Controls.Add(this.lbpgBarStatus);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.BtnToolskwd);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.BtnToolsBuDing);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmKWD";
            this.Text = "FrmKWD";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label10;
        private SkinTools.Controls.sButtonMain BtnToolskwd;
        private System.Windows.Forms.Label label9;
        private SkinTools.Controls.sButtonMain BtnToolsBuDing;
        private System.Windows.Forms.Label lbpgBarStatus;
    }
}
