namespace LorroLin
{
    partial class FrmYearReports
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYearReports));
            this.slU8 = new SkinTools.sLabel();
            this.lbReport = new SkinTools.sLabel();
            this.lbYear = new SkinTools.sLabel();
            this.slStep3 = new SkinTools.sLabel();
            this.slStep2 = new SkinTools.sLabel();
            this.slStep1 = new SkinTools.sLabel();
            this.sLabel15 = new SkinTools.sLabel();
            this.sLabel14 = new SkinTools.sLabel();
            this.slC15 = new SkinTools.sLabel();
            this.slC14 = new SkinTools.sLabel();
            this.sLabel13 = new SkinTools.sLabel();
            this.sLabel12 = new SkinTools.sLabel();
            this.sLabel11 = new SkinTools.sLabel();
            this.sLabel10 = new SkinTools.sLabel();
            this.sLabel9 = new SkinTools.sLabel();
            this.sLabel5 = new SkinTools.sLabel();
            this.sLabel6 = new SkinTools.sLabel();
            this.sLabel7 = new SkinTools.sLabel();
            this.sLabel8 = new SkinTools.sLabel();
            this.sLabel4 = new SkinTools.sLabel();
            this.sLabel3 = new SkinTools.sLabel();
            this.sLabel2 = new SkinTools.sLabel();
            this.sLabel1 = new SkinTools.sLabel();
            this.slC13 = new SkinTools.sLabel();
            this.slC12 = new SkinTools.sLabel();
            this.slC11 = new SkinTools.sLabel();
            this.slC10 = new SkinTools.sLabel();
            this.slC09 = new SkinTools.sLabel();
            this.slC05 = new SkinTools.sLabel();
            this.slC06 = new SkinTools.sLabel();
            this.slC07 = new SkinTools.sLabel();
            this.slC08 = new SkinTools.sLabel();
            this.slC04 = new SkinTools.sLabel();
            this.slC03 = new SkinTools.sLabel();
            this.slC02 = new SkinTools.sLabel();
            this.slC01 = new SkinTools.sLabel();
            this.lbTitle = new SkinTools.sLabel();
            this.sBtnCloseN1 = new SkinTools.Controls.sBtnCloseN();
            this.slStep4 = new SkinTools.sLabel();
            this.slStep5 = new SkinTools.sLabel();
            this.btnUpdateSql = new SkinTools.sButton();
            this.BtnBeforeTo = new SkinTools.Controls.sButtonPicA();
            this.btnNextTO = new SkinTools.Controls.sButtonPicA();
            this.lbButton = new SkinTools.sLabel();
            this.slStep9 = new SkinTools.sLabel();
            this.slStep8 = new SkinTools.sLabel();
            this.slStep7 = new SkinTools.sLabel();
            this.slStep6 = new SkinTools.sLabel();
            this.SuspendLayout();
            // 
            // slU8
            // 
            this.slU8.AutoSize = true;
            this.slU8.BackColor = System.Drawing.Color.Transparent;
            this.slU8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slU8.ForeColor = System.Drawing.Color.White;
            this.slU8.Location = new System.Drawing.Point(465, 6);
            this.slU8.Name = "slU8";
            this.slU8.Size = new System.Drawing.Size(48, 17);
            this.slU8.TabIndex = 78;
            this.slU8.Text = "用友U8";
            // 
            // lbReport
            // 
            this.lbReport.AutoSize = true;
            this.lbReport.BackColor = System.Drawing.Color.Transparent;
            this.lbReport.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbReport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.lbReport.Location = new System.Drawing.Point(258, 18);
            this.lbReport.Name = "lbReport";
            this.lbReport.Size = new System.Drawing.Size(187, 39);
            this.lbReport.TabIndex = 77;
            this.lbReport.Text = "年  度  报  告";
            // 
            // lbYear
            // 
            this.lbYear.AutoSize = true;
            this.lbYear.BackColor = System.Drawing.Color.Transparent;
            this.lbYear.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.lbYear.Location = new System.Drawing.Point(171, 18);
            this.lbYear.Name = "lbYear";
            this.lbYear.Size = new System.Drawing.Size(89, 39);
            this.lbYear.TabIndex = 76;
            this.lbYear.Text = "2020";
            // 
            // slStep3
            // 
            this.slStep3.AutoSize = true;
            this.slStep3.BackColor = System.Drawing.Color.Transparent;
            this.slStep3.Font = new System.Drawing.Font("微软雅黑", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slStep3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slStep3.Location = new System.Drawing.Point(198, 318);
            this.slStep3.Name = "slStep3";
            this.slStep3.Size = new System.Drawing.Size(239, 75);
            this.slStep3.TabIndex = 75;
            this.slStep3.Text = "slStep3";
            // 
            // slStep2
            // 
            this.slStep2.AutoSize = true;
            this.slStep2.BackColor = System.Drawing.Color.Transparent;
            this.slStep2.Font = new System.Drawing.Font("微软雅黑", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slStep2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slStep2.Location = new System.Drawing.Point(198, 200);
            this.slStep2.Name = "slStep2";
            this.slStep2.Size = new System.Drawing.Size(239, 75);
            this.slStep2.TabIndex = 74;
            this.slStep2.Text = "slStep2";
            // 
            // slStep1
            // 
            this.slStep1.AutoSize = true;
            this.slStep1.BackColor = System.Drawing.Color.Transparent;
            this.slStep1.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slStep1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slStep1.Location = new System.Drawing.Point(113, 164);
            this.slStep1.Name = "slStep1";
            this.slStep1.Size = new System.Drawing.Size(148, 46);
            this.slStep1.TabIndex = 73;
            this.slStep1.Text = "slStep1";
            // 
            // sLabel15
            // 
            this.sLabel15.BackColor = System.Drawing.Color.Transparent;
            this.sLabel15.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel15.ForeColor = System.Drawing.Color.White;
            this.sLabel15.Location = new System.Drawing.Point(361, 640);
            this.sLabel15.Name = "sLabel15";
            this.sLabel15.Size = new System.Drawing.Size(100, 27);
            this.sLabel15.TabIndex = 72;
            this.sLabel15.Text = "sLabel15";
            this.sLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel14
            // 
            this.sLabel14.BackColor = System.Drawing.Color.Transparent;
            this.sLabel14.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel14.ForeColor = System.Drawing.Color.White;
            this.sLabel14.Location = new System.Drawing.Point(361, 613);
            this.sLabel14.Name = "sLabel14";
            this.sLabel14.Size = new System.Drawing.Size(100, 27);
            this.sLabel14.TabIndex = 71;
            this.sLabel14.Text = "sLabel14";
            this.sLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // slC15
            // 
            this.slC15.AutoSize = true;
            this.slC15.BackColor = System.Drawing.Color.Transparent;
            this.slC15.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slC15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slC15.Location = new System.Drawing.Point(113, 639);
            this.slC15.Name = "slC15";
            this.slC15.Size = new System.Drawing.Size(100, 27);
            this.slC15.TabIndex = 70;
            this.slC15.Text = "sLabel15";
            // 
            // slC14
            // 
            this.slC14.AutoSize = true;
            this.slC14.BackColor = System.Drawing.Color.Transparent;
            this.slC14.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slC14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slC14.Location = new System.Drawing.Point(113, 612);
            this.slC14.Name = "slC14";
            this.slC14.Size = new System.Drawing.Size(100, 27);
            this.slC14.TabIndex = 69;
            this.slC14.Text = "sLabel14";
            // 
            // sLabel13
            // 
            this.sLabel13.BackColor = System.Drawing.Color.Transparent;
            this.sLabel13.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel13.ForeColor = System.Drawing.Color.White;
            this.sLabel13.Location = new System.Drawing.Point(361, 586);
            this.sLabel13.Name = "sLabel13";
            this.sLabel13.Size = new System.Drawing.Size(100, 27);
            this.sLabel13.TabIndex = 68;
            this.sLabel13.Text = "sLabel13";
            this.sLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel12
            // 
            this.sLabel12.BackColor = System.Drawing.Color.Transparent;
            this.sLabel12.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel12.ForeColor = System.Drawing.Color.White;
            this.sLabel12.Location = new System.Drawing.Point(361, 562);
            this.sLabel12.Name = "sLabel12";
            this.sLabel12.Size = new System.Drawing.Size(100, 27);
            this.sLabel12.TabIndex = 67;
            this.sLabel12.Text = "sLabel12";
            this.sLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel11
            // 
            this.sLabel11.BackColor = System.Drawing.Color.Transparent;
            this.sLabel11.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel11.ForeColor = System.Drawing.Color.White;
            this.sLabel11.Location = new System.Drawing.Point(361, 539);
            this.sLabel11.Name = "sLabel11";
            this.sLabel11.Size = new System.Drawing.Size(100, 27);
            this.sLabel11.TabIndex = 66;
            this.sLabel11.Text = "sLabel11";
            this.sLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel10
            // 
            this.sLabel10.BackColor = System.Drawing.Color.Transparent;
            this.sLabel10.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel10.ForeColor = System.Drawing.Color.White;
            this.sLabel10.Location = new System.Drawing.Point(361, 504);
            this.sLabel10.Name = "sLabel10";
            this.sLabel10.Size = new System.Drawing.Size(100, 27);
            this.sLabel10.TabIndex = 65;
            this.sLabel10.Text = "sLabel10";
            this.sLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel9
            // 
            this.sLabel9.BackColor = System.Drawing.Color.Transparent;
            this.sLabel9.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel9.ForeColor = System.Drawing.Color.White;
            this.sLabel9.Location = new System.Drawing.Point(361, 473);
            this.sLabel9.Name = "sLabel9";
            this.sLabel9.Size = new System.Drawing.Size(88, 27);
            this.sLabel9.TabIndex = 64;
            this.sLabel9.Text = "sLabel9";
            this.sLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel5
            // 
            this.sLabel5.BackColor = System.Drawing.Color.Transparent;
            this.sLabel5.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel5.ForeColor = System.Drawing.Color.White;
            this.sLabel5.Location = new System.Drawing.Point(361, 341);
            this.sLabel5.Name = "sLabel5";
            this.sLabel5.Size = new System.Drawing.Size(88, 27);
            this.sLabel5.TabIndex = 63;
            this.sLabel5.Text = "sLabel5";
            this.sLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel6
            // 
            this.sLabel6.BackColor = System.Drawing.Color.Transparent;
            this.sLabel6.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel6.ForeColor = System.Drawing.Color.White;
            this.sLabel6.Location = new System.Drawing.Point(361, 376);
            this.sLabel6.Name = "sLabel6";
            this.sLabel6.Size = new System.Drawing.Size(88, 27);
            this.sLabel6.TabIndex = 62;
            this.sLabel6.Text = "sLabel6";
            this.sLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel7
            // 
            this.sLabel7.BackColor = System.Drawing.Color.Transparent;
            this.sLabel7.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel7.ForeColor = System.Drawing.Color.White;
            this.sLabel7.Location = new System.Drawing.Point(361, 407);
            this.sLabel7.Name = "sLabel7";
            this.sLabel7.Size = new System.Drawing.Size(88, 27);
            this.sLabel7.TabIndex = 61;
            this.sLabel7.Text = "sLabel7";
            this.sLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel8
            // 
            this.sLabel8.BackColor = System.Drawing.Color.Transparent;
            this.sLabel8.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel8.ForeColor = System.Drawing.Color.White;
            this.sLabel8.Location = new System.Drawing.Point(361, 439);
            this.sLabel8.Name = "sLabel8";
            this.sLabel8.Size = new System.Drawing.Size(88, 27);
            this.sLabel8.TabIndex = 60;
            this.sLabel8.Text = "sLabel8";
            this.sLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel4
            // 
            this.sLabel4.BackColor = System.Drawing.Color.Transparent;
            this.sLabel4.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel4.ForeColor = System.Drawing.Color.White;
            this.sLabel4.Location = new System.Drawing.Point(361, 313);
            this.sLabel4.Name = "sLabel4";
            this.sLabel4.Size = new System.Drawing.Size(88, 27);
            this.sLabel4.TabIndex = 59;
            this.sLabel4.Text = "sLabel4";
            this.sLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel3
            // 
            this.sLabel3.BackColor = System.Drawing.Color.Transparent;
            this.sLabel3.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel3.ForeColor = System.Drawing.Color.White;
            this.sLabel3.Location = new System.Drawing.Point(361, 275);
            this.sLabel3.Name = "sLabel3";
            this.sLabel3.Size = new System.Drawing.Size(88, 27);
            this.sLabel3.TabIndex = 58;
            this.sLabel3.Text = "sLabel3";
            this.sLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel2
            // 
            this.sLabel2.BackColor = System.Drawing.Color.Transparent;
            this.sLabel2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel2.ForeColor = System.Drawing.Color.White;
            this.sLabel2.Location = new System.Drawing.Point(361, 241);
            this.sLabel2.Name = "sLabel2";
            this.sLabel2.Size = new System.Drawing.Size(88, 27);
            this.sLabel2.TabIndex = 57;
            this.sLabel2.Text = "sLabel2";
            this.sLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabel1
            // 
            this.sLabel1.BackColor = System.Drawing.Color.Transparent;
            this.sLabel1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel1.ForeColor = System.Drawing.Color.White;
            this.sLabel1.Location = new System.Drawing.Point(361, 210);
            this.sLabel1.Name = "sLabel1";
            this.sLabel1.Size = new System.Drawing.Size(88, 27);
            this.sLabel1.TabIndex = 56;
            this.sLabel1.Text = "sLabel1";
            this.sLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // slC13
            // 
            this.slC13.AutoSize = true;
            this.slC13.BackColor = System.Drawing.Color.Transparent;
            this.slC13.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slC13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slC13.Location = new System.Drawing.Point(113, 585);
            this.slC13.Name = "slC13";
            this.slC13.Size = new System.Drawing.Size(100, 27);
            this.slC13.TabIndex = 55;
            this.slC13.Text = "sLabel13";
            // 
            // slC12
            // 
            this.slC12.AutoSize = true;
            this.slC12.BackColor = System.Drawing.Color.Transparent;
            this.slC12.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slC12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slC12.Location = new System.Drawing.Point(113, 561);
            this.slC12.Name = "slC12";
            this.slC12.Size = new System.Drawing.Size(100, 27);
            this.slC12.TabIndex = 54;
            this.slC12.Text = "sLabel12";
            // 
            // slC11
            // 
            this.slC11.AutoSize = true;
            this.slC11.BackColor = System.Drawing.Color.Transparent;
            this.slC11.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slC11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slC11.Location = new System.Drawing.Point(113, 538);
            this.slC11.Name = "slC11";
            this.slC11.Size = new System.Drawing.Size(100, 27);
            this.slC11.TabIndex = 53;
            this.slC11.Text = "sLabel11";
            // 
            // slC10
            // 
            this.slC10.AutoSize = true;
            this.slC10.BackColor = System.Drawing.Color.Transparent;
            this.slC10.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slC10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slC10.Location = new System.Drawing.Point(113, 503);
            this.slC10.Name = "slC10";
            this.slC10.Size = new System.Drawing.Size(100, 27);
            this.slC10.TabIndex = 52;
            this.slC10.Text = "sLabel10";
            // 
            // slC09
            // 
            this.slC09.AutoSize = true;
            this.slC09.BackColor = System.Drawing.Color.Transparent;
            this.slC09.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slC09.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slC09.Location = new System.Drawing.Point(113, 472);
            this.slC09.Name = "slC09";
            this.slC09.Size = new System.Drawing.Size(88, 27);
            this.slC09.TabIndex = 51;
            this.slC09.Text = "sLabel9";
            // 
            // slC05
            // 
            this.slC05.AutoSize = true;
            this.slC05.BackColor = System.Drawing.Color.Transparent;
            this.slC05.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slC05.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slC05.Location = new System.Drawing.Point(113, 340);
            this.slC05.Name = "slC05";
            this.slC05.Size = new System.Drawing.Size(88, 27);
            this.slC05.TabIndex = 50;
            this.slC05.Text = "sLabel5";
            // 
            // slC06
            // 
            this.slC06.AutoSize = true;
            this.slC06.BackColor = System.Drawing.Color.Transparent;
            this.slC06.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slC06.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slC06.Location = new System.Drawing.Point(113, 375);
            this.slC06.Name = "slC06";
            this.slC06.Size = new System.Drawing.Size(88, 27);
            this.slC06.TabIndex = 49;
            this.slC06.Text = "sLabel6";
            // 
            // slC07
            // 
            this.slC07.AutoSize = true;
            this.slC07.BackColor = System.Drawing.Color.Transparent;
            this.slC07.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slC07.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slC07.Location = new System.Drawing.Point(113, 406);
            this.slC07.Name = "slC07";
            this.slC07.Size = new System.Drawing.Size(88, 27);
            this.slC07.TabIndex = 48;
            this.slC07.Text = "sLabel7";
            // 
            // slC08
            // 
            this.slC08.AutoSize = true;
            this.slC08.BackColor = System.Drawing.Color.Transparent;
            this.slC08.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slC08.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slC08.Location = new System.Drawing.Point(113, 438);
            this.slC08.Name = "slC08";
            this.slC08.Size = new System.Drawing.Size(88, 27);
            this.slC08.TabIndex = 47;
            this.slC08.Text = "sLabel8";
            // 
            // slC04
            // 
            this.slC04.AutoSize = true;
            this.slC04.BackColor = System.Drawing.Color.Transparent;
            this.slC04.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slC04.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slC04.Location = new System.Drawing.Point(113, 312);
            this.slC04.Name = "slC04";
            this.slC04.Size = new System.Drawing.Size(88, 27);
            this.slC04.TabIndex = 46;
            this.slC04.Text = "sLabel4";
            // 
            // slC03
            // 
            this.slC03.AutoSize = true;
            this.slC03.BackColor = System.Drawing.Color.Transparent;
            this.slC03.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slC03.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slC03.Location = new System.Drawing.Point(113, 274);
            this.slC03.Name = "slC03";
            this.slC03.Size = new System.Drawing.Size(88, 27);
            this.slC03.TabIndex = 45;
            this.slC03.Text = "sLabel3";
            // 
            // slC02
            // 
            this.slC02.AutoSize = true;
            this.slC02.BackColor = System.Drawing.Color.Transparent;
            this.slC02.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slC02.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slC02.Location = new System.Drawing.Point(113, 240);
            this.slC02.Name = "slC02";
            this.slC02.Size = new System.Drawing.Size(88, 27);
            this.slC02.TabIndex = 44;
            this.slC02.Text = "sLabel2";
            // 
            // slC01
            // 
            this.slC01.AutoSize = true;
            this.slC01.BackColor = System.Drawing.Color.Transparent;
            this.slC01.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slC01.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slC01.Location = new System.Drawing.Point(113, 210);
            this.slC01.Name = "slC01";
            this.slC01.Size = new System.Drawing.Size(88, 27);
            this.slC01.TabIndex = 43;
            this.slC01.Text = "sLabel1";
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(258, 92);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(90, 46);
            this.lbTitle.TabIndex = 42;
            this.lbTitle.Text = "总账";
            // 
            // sBtnCloseN1
            // 
            this.sBtnCloseN1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sBtnCloseN1.BackgroundImage")));
            this.sBtnCloseN1.Caption = "";
            this.sBtnCloseN1.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.sBtnCloseN1.Location = new System.Drawing.Point(550, 4);
            this.sBtnCloseN1.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("sBtnCloseN1.MouseDownImage")));
            this.sBtnCloseN1.MouseMoveImage = ((System.Drawing.Image)(resources.GetObject("sBtnCloseN1.MouseMoveImage")));
            this.sBtnCloseN1.Name = "sBtnCloseN1";
            this.sBtnCloseN1.NormalImage = ((System.Drawing.Image)(resources.GetObject("sBtnCloseN1.NormalImage")));
            this.sBtnCloseN1.Size = new System.Drawing.Size(16, 16);
            this.sBtnCloseN1.TabIndex = 41;
            this.sBtnCloseN1.Click += new System.EventHandler(this.sBtnCloseN1_Click);
            // 
            // slStep4
            // 
            this.slStep4.AutoSize = true;
            this.slStep4.BackColor = System.Drawing.Color.Transparent;
            this.slStep4.Font = new System.Drawing.Font("微软雅黑", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slStep4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slStep4.Location = new System.Drawing.Point(198, 436);
            this.slStep4.Name = "slStep4";
            this.slStep4.Size = new System.Drawing.Size(239, 75);
            this.slStep4.TabIndex = 79;
            this.slStep4.Text = "slStep4";
            // 
            // slStep5
            // 
            this.slStep5.AutoSize = true;
            this.slStep5.BackColor = System.Drawing.Color.Transparent;
            this.slStep5.Font = new System.Drawing.Font("微软雅黑", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slStep5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slStep5.Location = new System.Drawing.Point(198, 554);
            this.slStep5.Name = "slStep5";
            this.slStep5.Size = new System.Drawing.Size(239, 75);
            this.slStep5.TabIndex = 80;
            this.slStep5.Text = "slStep5";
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
            this.btnUpdateSql.Location = new System.Drawing.Point(12, 6);
            this.btnUpdateSql.Name = "btnUpdateSql";
            this.btnUpdateSql.Size = new System.Drawing.Size(78, 30);
            this.btnUpdateSql.TabIndex = 81;
            this.btnUpdateSql.Visible = false;
            this.btnUpdateSql.Click += new System.EventHandler(this.btnUpdateSql_Click);
            // 
            // BtnBeforeTo
            // 
            this.BtnBeforeTo.BackgroundImage = global::LorroLin.Properties.Resources.rightD;
            this.BtnBeforeTo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnBeforeTo.Caption = "";
            this.BtnBeforeTo.ForeColor = System.Drawing.Color.White;
            this.BtnBeforeTo.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnBeforeTo.Location = new System.Drawing.Point(3, 376);
            this.BtnBeforeTo.MouseDownImage = global::LorroLin.Properties.Resources.leftDhit;
            this.BtnBeforeTo.MouseMoveImage = global::LorroLin.Properties.Resources.rightD;
            this.BtnBeforeTo.Name = "BtnBeforeTo";
            this.BtnBeforeTo.NormalImage = global::LorroLin.Properties.Resources.rightD;
            this.BtnBeforeTo.Size = new System.Drawing.Size(64, 67);
            this.BtnBeforeTo.TabIndex = 84;
            this.BtnBeforeTo.Click += new System.EventHandler(this.BtnFeedbacks_Click);
            // 
            // btnNextTO
            // 
            this.btnNextTO.BackgroundImage = global::LorroLin.Properties.Resources.leftD;
            this.btnNextTO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNextTO.Caption = "";
            this.btnNextTO.ForeColor = System.Drawing.Color.White;
            this.btnNextTO.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNextTO.Location = new System.Drawing.Point(512, 376);
            this.btnNextTO.MouseDownImage = global::LorroLin.Properties.Resources.rightDhit;
            this.btnNextTO.MouseMoveImage = global::LorroLin.Properties.Resources.leftD;
            this.btnNextTO.Name = "btnNextTO";
            this.btnNextTO.NormalImage = global::LorroLin.Properties.Resources.leftD;
            this.btnNextTO.Size = new System.Drawing.Size(64, 67);
            this.btnNextTO.TabIndex = 85;
            this.btnNextTO.Click += new System.EventHandler(this.btnNextTO_Click);
            // 
            // lbButton
            // 
            this.lbButton.AutoSize = true;
            this.lbButton.BackColor = System.Drawing.Color.Transparent;
            this.lbButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.lbButton.Location = new System.Drawing.Point(217, 705);
            this.lbButton.Name = "lbButton";
            this.lbButton.Size = new System.Drawing.Size(90, 22);
            this.lbButton.TabIndex = 86;
            this.lbButton.Text = "客户成功部";
            // 
            // slStep9
            // 
            this.slStep9.AutoSize = true;
            this.slStep9.BackColor = System.Drawing.Color.Transparent;
            this.slStep9.Font = new System.Drawing.Font("微软雅黑", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slStep9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slStep9.Location = new System.Drawing.Point(157, 618);
            this.slStep9.Name = "slStep9";
            this.slStep9.Size = new System.Drawing.Size(239, 75);
            this.slStep9.TabIndex = 90;
            this.slStep9.Text = "slStep9";
            // 
            // slStep8
            // 
            this.slStep8.AutoSize = true;
            this.slStep8.BackColor = System.Drawing.Color.Transparent;
            this.slStep8.Font = new System.Drawing.Font("微软雅黑", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slStep8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slStep8.Location = new System.Drawing.Point(157, 500);
            this.slStep8.Name = "slStep8";
            this.slStep8.Size = new System.Drawing.Size(239, 75);
            this.slStep8.TabIndex = 89;
            this.slStep8.Text = "slStep8";
            // 
            // slStep7
            // 
            this.slStep7.AutoSize = true;
            this.slStep7.BackColor = System.Drawing.Color.Transparent;
            this.slStep7.Font = new System.Drawing.Font("微软雅黑", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slStep7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slStep7.Location = new System.Drawing.Point(157, 382);
            this.slStep7.Name = "slStep7";
            this.slStep7.Size = new System.Drawing.Size(239, 75);
            this.slStep7.TabIndex = 88;
            this.slStep7.Text = "slStep7";
            // 
            // slStep6
            // 
            this.slStep6.AutoSize = true;
            this.slStep6.BackColor = System.Drawing.Color.Transparent;
            this.slStep6.Font = new System.Drawing.Font("微软雅黑", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.slStep6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(175)))), ((int)(((byte)(84)))));
            this.slStep6.Location = new System.Drawing.Point(157, 264);
            this.slStep6.Name = "slStep6";
            this.slStep6.Size = new System.Drawing.Size(239, 75);
            this.slStep6.TabIndex = 87;
            this.slStep6.Text = "slStep6";
            // 
            // FrmYearReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(44)))), ((int)(((byte)(44)))));
            this.BackgroundImage = global::LorroLin.Properties.Resources.yReportbg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(577, 786);
            this.Controls.Add(this.slStep1);
            this.Controls.Add(this.slStep9);
            this.Controls.Add(this.slStep8);
            this.Controls.Add(this.slStep7);
            this.Controls.Add(this.slStep6);
            this.Controls.Add(this.lbButton);
            this.Controls.Add(this.btnNextTO);
            this.Controls.Add(this.BtnBeforeTo);
            this.Controls.Add(this.btnUpdateSql);
            this.Controls.Add(this.slStep5);
            this.Controls.Add(this.slStep4);
            this.Controls.Add(this.slU8);
            this.Controls.Add(this.lbReport);
            this.Controls.Add(this.lbYear);
            this.Controls.Add(this.slStep3);
            this.Controls.Add(this.slStep2);
            this.Controls.Add(this.sLabel15);
            this.Controls.Add(this.sLabel14);
            this.Controls.Add(this.slC15);
            this.Controls.Add(this.slC14);
            this.Controls.Add(this.sLabel13);
            this.Controls.Add(this.sLabel12);
            this.Controls.Add(this.sLabel11);
            this.Controls.Add(this.sLabel10);
            this.Controls.Add(this.sLabel9);
            this.Controls.Add(this.sLabel5);
            this.Controls.Add(this.sLabel6);
            this.Controls.Add(this.sLabel7);
            this.Controls.Add(this.sLabel8);
            this.Controls.Add(this.sLabel4);
            this.Controls.Add(this.sLabel3);
            this.Controls.Add(this.sLabel2);
            this.Controls.Add(this.sLabel1);
            this.Controls.Add(this.slC13);
            this.Controls.Add(this.slC12);
            this.Controls.Add(this.slC11);
            this.Controls.Add(this.slC10);
            this.Controls.Add(this.slC09);
            this.Controls.Add(this.slC05);
            this.Controls.Add(this.slC06);
            this.Controls.Add(this.slC07);
            this.Controls.Add(this.slC08);
            this.Controls.Add(this.slC04);
            this.Controls.Add(this.slC03);
            this.Controls.Add(this.slC02);
            this.Controls.Add(this.slC01);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.sBtnCloseN1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmYearReports";
            this.Text = "年度报告";
            this.Load += new System.EventHandler(this.FrmYearReports_Load);
            this.Click += new System.EventHandler(this.FrmYearReports_Click);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SkinTools.sLabel slU8;
        private SkinTools.sLabel lbReport;
        private SkinTools.sLabel lbYear;
        private SkinTools.sLabel slStep3;
        private SkinTools.sLabel slStep2;
        private SkinTools.sLabel slStep1;
        private SkinTools.sLabel sLabel15;
        private SkinTools.sLabel sLabel14;
        private SkinTools.sLabel slC15;
        private SkinTools.sLabel slC14;
        private SkinTools.sLabel sLabel13;
        private SkinTools.sLabel sLabel12;
        private SkinTools.sLabel sLabel11;
        private SkinTools.sLabel sLabel10;
        private SkinTools.sLabel sLabel9;
        private SkinTools.sLabel sLabel5;
        private SkinTools.sLabel sLabel6;
        private SkinTools.sLabel sLabel7;
        private SkinTools.sLabel sLabel8;
        private SkinTools.sLabel sLabel4;
        private SkinTools.sLabel sLabel3;
        private SkinTools.sLabel sLabel2;
        private SkinTools.sLabel sLabel1;
        private SkinTools.sLabel slC13;
        private SkinTools.sLabel slC12;
        private SkinTools.sLabel slC11;
        private SkinTools.sLabel slC10;
        private SkinTools.sLabel slC09;
        private SkinTools.sLabel slC05;
        private SkinTools.sLabel slC06;
        private SkinTools.sLabel slC07;
        private SkinTools.sLabel slC08;
        private SkinTools.sLabel slC04;
        private SkinTools.sLabel slC03;
        private SkinTools.sLabel slC02;
        private SkinTools.sLabel slC01;
        private SkinTools.sLabel lbTitle;
        private SkinTools.Controls.sBtnCloseN sBtnCloseN1;
        private SkinTools.sLabel slStep4;
        private SkinTools.sLabel slStep5;
        private SkinTools.sButton btnUpdateSql;
        private SkinTools.Controls.sButtonPicA BtnBeforeTo;
        private SkinTools.Controls.sButtonPicA btnNextTO;
        private SkinTools.sLabel lbButton;
        private SkinTools.sLabel slStep9;
        private SkinTools.sLabel slStep8;
        private SkinTools.sLabel slStep7;
        private SkinTools.sLabel slStep6;
    }
}
