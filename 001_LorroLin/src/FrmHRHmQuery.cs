/*
 * Builds an HR structure dashboard inside a host panel. The constructor lays out every control
 * from the host panel's size, and Load clears the six summary tiles and runs the first query
 * synchronously. Each query installs a stored procedure from a SQL script, calls it with the year,
 * month, season or date-range filters read from the radio buttons, combo boxes and date pickers,
 * and fills a DataSet of eight tables. Those tables feed the summary tiles, four pie or doughnut
 * charts, a grid, a column chart and a spline chart, and a "no data" overlay is shown over any
 * chart whose table is empty. Double-clicking a chart flips a shared isExpand flag, which either
 * enlarges that chart over the whole form with an export button or puts it back at its computed
 * place. exportChartName records the enlarged chart so the export handler knows which one to save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SkinTools.Controls;
using LorroLin.Properties;
using SkinTools;
using SkinTools.Forms;


namespace LorroLin
{
    public partial class FrmHRHmQuery : Form
    {

        /// <summary>
        /// Host panel whose Width and Height drive every position in LoadLocation; the FrmHr
        /// created on return is added to it.
        /// </summary>
        private Panel FrmMainpanelm;
        /// <summary>
        /// Set to true only after ShowResult has filled and rendered every table, and sent to the
        /// usage log in the finally block; nothing in this class sets it back to false.
        /// </summary>
        private bool QueryFlag = false;
        /// <summary>
        /// The HR form this screen replaces; the return handler closes it and builds a new one.
        /// </summary>
        private FrmHr frmhr;
        private FrmMainN frmMainN;
        /// <summary>
        /// One flag shared by all six charts: each double-click flips it, so the next double-click
        /// on any chart runs the opposite branch of isExpandProce for that chart.
        /// </summary>
        private bool isExpand = false;
        /// <summary>
        /// Stays true until a query completes; while true, btnQuery_Click calls ShowResult
        /// directly, with no busy text and no thread.
        /// </summary>
        private bool isFirstQuery = true;
        /// <summary>
        /// Name of the chart currently enlarged, or "" when none is; only btnExportPic_Click reads
        /// it.
        /// </summary>
        private string exportChartName = "";//导出Chat的name
        /// <summary>
        /// Created once and shared by every row header cell, instead of creating a new Font for
        /// each added row.
        /// </summary>
        private readonly Font rowHeaderFont = new Font("微软雅黑", 6);
        /// <summary>
        /// Palette object whose colours are used for the chart series, labels and pie slices.
        /// </summary>
        ColorVar cv = new ColorVar();
        /// <summary>
        /// Only builds the designer controls; FrmMainpanelm stays null, so LoadLocation is not run
        /// and the return handler has no host panel.
        /// </summary>
        public FrmHRHmQuery()
        {
            InitializeComponent();
        }
        /// <summary>
        /// WS_EX_COMPOSITED makes Windows paint the form and all its child controls
        /// double-buffered, which reduces flicker when several charts and overlays redraw together.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }
        /// <summary>
        /// Main entry: stores the host panel and the two owning forms, then computes the layout.
        /// </summary>
        public FrmHRHmQuery(FrmMainN frmMainN, Panel FrmMainpanelm,FrmHr frmHr)
        {
            InitializeComponent();
            frmhr = frmHr;
            this.FrmMainpanelm = FrmMainpanelm;
            this.frmMainN = frmMainN;
            // The row-number handler is attached here once; GetGridData does not attach it again.
            dgvJobs.RowsAdded += new DataGridViewRowsAddedEventHandler(dgvJobs_RowsAdded);
            // Must come after the FrmMainpanelm assignment, because LoadLocation reads that
            // panel's size.
            LoadLocation();         //加载控件对应位置
        }


        /// <summary>
        /// 加载控件位置
        /// </summary>
        private void LoadLocation()
        {
            //加载FrmMainpanelm中控件 
            this.Width = FrmMainpanelm.Width;
            // Width and Height are taken from the host panel first, because every later position
            // and size below is computed from them.
            this.Height = FrmMainpanelm.Height;
            // Centres the filter bar; for example, a form width of 1164 and a bar width of 980
            // give Left = 92.
            panelSelect.Left = Convert.ToInt32(0.5 * (this.Width - panelSelect.Width));     //设置panelSelect位置
            btnUpdateSql.Visible=false;
            plLine1.Width = this.Width - 40; plLine1.Left = this.Left + 20;                 //设置第一条线的位置
            plOne.Left=plLine1.Left+20; plOne.Width=plLine1.Width-40; //设置plOne中控件的位置
            lpEmployeeNum.Left = 6;
            // Six 163-wide tiles with seven equal gaps: if plOne.Width is 1084, then (1084 - 978)
            // / 7 = 15.14, rounded to 15, so the tiles start at 15, 193, 371, 549, 727 and 905. A
            // plOne narrower than 978 gives a negative gap and the tiles overlap.
            int iBetween = Convert.ToInt32(1.0/7 * (plOne.Width - 6*lpEmployeeNum.Width));      //计算控件间距
            lpEmployeeNum.Left=iBetween ; lpDepartNum.Left = lpEmployeeNum.Left + lpEmployeeNum.Width + iBetween; 
            lpJobNum.Left = lpDepartNum.Left + lpDepartNum.Width + iBetween;lpAvgAge.Left = lpJobNum.Left + lpJobNum.Width + iBetween;
            lpComAge.Left = lpAvgAge.Left + lpAvgAge.Width + iBetween;lpLossRate.Left = lpComAge.Left + lpComAge.Width + iBetween; 
            //加载4个chat
            plLine2.Left = plLine1.Left; plLine2.Width = plLine1.Width;
            // The four pie charts share one height of 28% of the form, for example 0.28 * 822 =
            // 230.16, rounded to 230.
            chtSex.Height = chatEdu.Height = chtAge.Height = chtCompanyAge.Height = Convert.ToInt32(0.28 * this.Height);
            // Four charts with five gaps of 20% of the leftover width each: for example (1124 - 4
            // * 270) * 0.2 = 8.8, rounded to 9. The restore branches of isExpandProce repeat this
            // formula, so a change here must be made there too.
            iBetween = Convert.ToInt32(0.2 * (plLine2.Width - 4 * chtSex.Width));
            chtSex.Left = plLine2.Left + iBetween; 
            chatEdu.Height = chtSex.Height;chatEdu.Left = chtSex.Left + chtSex.Width + iBetween;
            chtAge.Height = chtSex.Height;chtAge.Left = chatEdu.Left + chatEdu.Width + iBetween;
            chtCompanyAge.Height = chtSex.Height;chtCompanyAge.Left = chtAge.Left + chtAge.Width + iBetween;
            //第一条横线
            plLine4.Top = chtSex.Top + chtSex.Height+6; plLine4.Left = plLine1.Left; plLine4.Width = plLine1.Width;
            // The department chart takes 40% of the height left below its top, and the flow chart
            // takes all the rest. For example, charts at top 144 with height 230 give plLine4.Top
            // 380 and department top 385, so its height is 0.4 * (822 - 385) = 175, and the flow
            // chart starts at 562 with height 260.
            chatDepartments.Top = plLine4.Top + plLine4.Height + 2;chatDepartments.Height = Convert.ToInt32(0.4 * (this.Height - chatDepartments.Top));          //加载chatDepartments
            chatEmployee.Top = chatDepartments.Top + chatDepartments.Height + 2;chatEmployee.Height = this.Height - chatEmployee.Top;  //加载chtEmployee
            chatDepartments.Left = chatEmployee.Left = 0;   //加载chart位置
            // Both bottom charts span 65% of the form width, for example 0.65 * 1164 = 756.6,
            // rounded to 757; the job grid fills the column to their right.
            chatDepartments.Width = Convert.ToInt32(0.65 * this.Width); chatEmployee.Width = Convert.ToInt32(0.65 * this.Width);  //加载chart宽度
            //加载线和DataGridView--dgvJobs
            plLine5.Top = plLine4.Top + plLine4.Height + 6;plLine5.Left = chatDepartments.Left + chatDepartments.Width + 6;
            lbJobs.Top = plLine4.Top + plLine4.Height + 10;
            // Centres the grid caption in the space right of the divider; the 12 px allows for the
            // margins on both sides.
            iBetween = Convert.ToInt32(0.5 * (this.Width - plLine5.Left - plLine5.Width - 12 - lbJobs.Width));
            lbJobs.Left = plLine5.Left + plLine5.Width + iBetween;
            dgvJobs.Top = lbJobs.Top + lbJobs.Height+6; dgvJobs.Height = this.Height - lbJobs.Top - lbJobs.Height-5;
            dgvJobs.Left = plLine5.Left + plLine5.Width+6; dgvJobs.Width = this.Width - dgvJobs.Left-6;
            // The divider is made as tall as the caption plus the grid.
            plLine5.Height = dgvJobs.Height + lbJobs.Height; //加载线的位置
            //加载提示文字位置
            lbDefault.Visible = false;       //加载查询项-默认说明
            lbDefault.Left = panelSelect.Left - lbDefault.Width + 16;
            // All six overlays start hidden, and ShowResult shows the one for each chart whose
            // table has no rows.
            btnNoData1.Visible = false;btnNoData2.Visible = false;btnNoData3.Visible = false;btnNoData4.Visible = false;btnNoData5.Visible = false;btnNoData6.Visible = false;
            // Each overlay is centred on its chart: for a 270x230 chart and a 133x122 overlay, the
            // top offset is 0.5 * 108 = 54 and the left offset is 0.5 * 137 = 68.5, which
            // Convert.ToInt32 rounds to the even 68.
            btnNoData1.Top = chtSex.Top + Convert.ToInt32(0.5 * (chtSex.Height - btnNoData1.Height)); btnNoData1.Left = chtSex.Left + Convert.ToInt32(0.5 * (chtSex.Width - btnNoData1.Width));
            btnNoData2.Top = chatEdu.Top + Convert.ToInt32(0.5 * (chatEdu.Height - btnNoData2.Height)); btnNoData2.Left = chatEdu.Left + Convert.ToInt32(0.5 * (chatEdu.Width - btnNoData2.Width));
            btnNoData3.Top = chtAge.Top + Convert.ToInt32(0.5 * (chtAge.Height - btnNoData3.Height)); btnNoData3.Left = chtAge.Left + Convert.ToInt32(0.5 * (chtAge.Width - btnNoData3.Width));
            btnNoData4.Top = chtCompanyAge.Top + Convert.ToInt32(0.5 * (chtCompanyAge.Height - btnNoData4.Height)); btnNoData4.Left = chtCompanyAge.Left + Convert.ToInt32(0.5 * (chtCompanyAge.Width - btnNoData4.Width));
            btnNoData5.Top = chatDepartments.Top + Convert.ToInt32(0.5 * (chatDepartments.Height - btnNoData5.Height)); btnNoData5.Left = chatDepartments.Left + Convert.ToInt32(0.5 * (chatDepartments.Width - btnNoData5.Width));
            btnNoData6.Top = chatEmployee.Top + Convert.ToInt32(0.5 * (chatEmployee.Height - btnNoData6.Height)); btnNoData6.Left = chatEmployee.Left + Convert.ToInt32(0.5 * (chatEmployee.Width - btnNoData6.Width));
        }

        /// <summary>
        /// Resets the tiles and date pickers, then runs the first query while isFirstQuery is still
        /// true, so it runs synchronously.
        /// </summary>
        private void FrmHRHmQuery_Load(object sender, EventArgs e)
        {
            //设置导出按钮不可见
            lbYear.Text = "年度：" + LoginAccinfo._iyear;
            lbPrompt.Visible = false;
            btnExportPic.Visible = false;

            lpEmployeeNum.Caption = "在职人员";
            lpDepartNum.Caption = "部门数量";
            lpJobNum.Caption = "岗位数量";
            lpAvgAge.Caption = "平均年龄";
            lpComAge.Caption = "平均司龄";
            lpLossRate.Caption = "离职率";
            lpEmployeeNum.Value = "" ;
            lpDepartNum.Value = "";
            lpJobNum.Value = "";
            lpAvgAge.Value = "";
            lpComAge.Value = "";
            lpLossRate.Value = "";
            //进行日期格式的设定，进入界面时日期不可选
            dtpStartDate.Format = DateTimePickerFormat.Custom;
            dtpStartDate.CustomFormat = "";
            dtpStartDate.Checked = false;
            dtpStartDate.Enabled = false;
            dtpEndDate.Format = DateTimePickerFormat.Custom;
            dtpEndDate.CustomFormat = "";
            dtpEndDate.Checked = false;
            dtpEndDate.Checked = false;
            SetToolTip();
            dtpEndDate.Enabled = false;
            // Reuses the query handler, so the validation in btnQuery_Click also applies to the
            // first load.
            btnQuery_Click(sender, e);//查询展示
        }
        //提示信息
        private void SetToolTip()
        {
            // A new ToolTip is made on each call; Load calls this once. The delays are in
            // milliseconds: one second before a tip shows, and five seconds visible.
            ToolTip toolTip = new ToolTip();
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 1000;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = true;
            toolTip.SetToolTip(this.chtSex, "双击放大");
            toolTip.SetToolTip(this.chatEdu, "双击放大");
            toolTip.SetToolTip(this.chtAge, "双击放大");
            toolTip.SetToolTip(this.chtCompanyAge, "双击放大");
            toolTip.SetToolTip(this.chatDepartments, "双击放大");
            toolTip.SetToolTip(this.chtCompanyAge, "双击放大");
            toolTip.SetToolTip(this.chatEmployee, "双击放大");

        }

        /// <summary>
        /// A fresh FrmHr is created on every click: an existing one is disposed first, so the
        /// IsDisposed test below is true in both cases.
        /// </summary>
        private void HRReturn_Click(object sender, EventArgs e)//返回按钮
        {
            if (frmhr != null) { frmhr.Close(); frmhr.Dispose(); }
            if (frmhr == null || frmhr.IsDisposed)
            {
                frmhr = new FrmHr(frmMainN, LoginAccinfo._connection, this.FrmMainpanelm);
                frmhr.Dock = DockStyle.Fill;
                // A Form must stop being top-level before it can be added to another control's
                // Controls collection; otherwise the add throws.
                frmhr.TopLevel = false;
                frmhr.FormBorderStyle = FormBorderStyle.None;
                this.FrmMainpanelm.Controls.Add((Control)frmhr);
                frmhr.Show();
            }
            frmhr.Activate(); frmhr.BringToFront();
            // This form is closed only after the new FrmHr is shown and in front, so the host
            // panel is not left empty.
            this.Close(); this.Dispose(); 
        }

        private void btnQuery_Click(object sender, EventArgs e)//查询记录
        {
            /*检查输入参数*/
            //日期不能为空
            if (dtpStartDate.Value.ToString().Length == 0 || dtpEndDate.Value.ToString().Length == 0)
            {
                new FrmMsgbox("日期不能为空！", "查询").ShowDialog();
                return;
            }
            //自选日期时，起始日期不能大于结束日期
            if (dtpStartDate.Value.Date > dtpEndDate.Value.Date && dtpStartDate.Value.ToString().Length != 0 && dtpEndDate.Value.ToString().Length != 0)
            {
                new FrmMsgbox("开始时间不能大于结束时间！", "查询").ShowDialog();
                return;
            }
            //开启多线程--为查询中...显示提供与之匹配的时间
            if (!isFirstQuery)
            { 
                btnQuery.Text = "查询中...";
                btnQuery.ForeColor = Color.LightSkyBlue;
                Thread t = new Thread(new ThreadStart(QueryResult));
                t.Start();

            }else
            {
                // The first query, from Load or from a click after a failed first query, runs
                // directly, with no busy caption.
                ShowResult();
            }
        }
        private delegate void mydelegate();//委托类型
        /// <summary>
        /// Runs on the worker thread: after a short pause, BeginInvoke queues ShowResult onto the
        /// UI thread, so every control update happens there. Meanwhile the click handler has
        /// already returned and the button can repaint its new text.
        /// </summary>
        private void QueryResult()
        {
            Thread.Sleep(10); //让主线程继续
            this.BeginInvoke(new mydelegate(ShowResult));
        }

        /// <summary>
        /// Sends one query and routes each of the eight result tables to its renderer, shows or
        /// hides each overlay, and in finally logs the use, restores the button and drops the
        /// procedure.
        /// </summary>
        private void ShowResult()
        {
            // Called both before the procedure is installed and again in finally, with the same
            // connection value.
            SqlHelper.StopTrace(LoginAccinfo._connection);
            // Installs the stored procedure CP_LorroLin_HrHm from Sql/HRHM.sql before it is called
            // below; the finally block drops it again, so the procedure exists only for the length
            // of one query.
            SqlHelper.ExecPro("Sql/HRHM.sql", LoginAccinfo._connection);
            try
            {
                //查询存储过程
                //该数据集返回以下数据表
                //0：返回页面总体数据 
                //1，男女比例 
                //2，年龄分布情况 
                //3，司龄分布情况
                //4，学历分布情况
                //5，岗位分布表
                //6，部门人员分布情况
                //7，人员变动情况


                    using (SqlConnection sqlCon = new SqlConnection(LoginAccinfo._connection.Substring(18)))
                    {
                        // Only the text after the first 18 characters of LoginAccinfo._connection
                        // goes to SqlConnection, while the SqlHelper calls receive the whole
                        // value. A value shorter than that throws, and the catch below reports it.
                        SqlCommand SqlCom = new SqlCommand("CP_LorroLin_HrHm", sqlCon);//用存储过程
                        SqlCom.CommandType = CommandType.StoredProcedure;
                        //查询时间
                        SqlCom.CommandTimeout = 0;
                        // All three mode flags and all their values are sent on every query. The
                        // combo boxes of unselected modes hold "", because their CheckedChanged
                        // handlers clear them.
                        SqlCom.Parameters.Add("@QueryYear", SqlDbType.Int).Value = LoginAccinfo._iyear;
                        SqlCom.Parameters.Add("@QueryMonthFlag", SqlDbType.Bit).Value = rdbMonth.Checked;
                        SqlCom.Parameters.Add("@QueryMonthValue", SqlDbType.VarChar,2).Value = cbbMonths.Text;
                        SqlCom.Parameters.Add("@QuerySeasonFlag", SqlDbType.Bit,3).Value = rdbSeason.Checked;
                        SqlCom.Parameters.Add("@QuerySeasonValue", SqlDbType.Char, 9).Value = cbbSeasons.Text;
                        SqlCom.Parameters.Add("@QueryDFlag", SqlDbType.Bit).Value = rdbUserdef.Checked;
                        // yyyy-MM-dd is exactly 10 characters, which matches the Char(10)
                        // parameter size.
                        SqlCom.Parameters.Add("@QuerySDate", SqlDbType.Char,10).Value = dtpStartDate.Value.ToString("yyyy-MM-dd");
                        SqlCom.Parameters.Add("@QueryEDate", SqlDbType.Char,10).Value = dtpEndDate.Value.ToString("yyyy-MM-dd");
                        DataSet ds = new DataSet();
                        SqlDataAdapter sda = new SqlDataAdapter(SqlCom);
                        // Fill opens and closes the connection itself and adds one DataTable per
                        // result set, in order. The procedure must return at least eight result
                        // sets, because indexing a missing table throws and the catch shows the
                        // error.
                        sda.Fill(ds);

                        //总体信息
                        if (ds.Tables[0] != null) { LoadBasic(ds.Tables[0]); }

                        //男女比例图
                        if (ds.Tables[1] != null)
                        {
                            GetPieChatData(ds.Tables[1], chtSex, "男女比例", "Doughnut");//面包圈图
                            // An empty table still gets a rebuilt chart with no points, and the
                            // overlay is brought to the front above it. The double-click handlers
                            // test the same overlay to refuse enlarging an empty chart.
                            if (ds.Tables[1].Rows.Count == 0) { btnNoData1.Visible = true; btnNoData1.BringToFront(); }
                            else btnNoData1.Visible = false;
                        }
                        else
                        {
                            chtSex = null;//没有数据要给个清空
                            btnNoData1.Visible = true; btnNoData1.BringToFront();
                        }

                        //年龄分布图
                        if (ds.Tables[2] != null)
                        {
                            GetPieChatData(ds.Tables[2], chtAge, "年龄分布情况", "Pie");//饼图
                            if (ds.Tables[2].Rows.Count == 0) { btnNoData3.Visible = true; btnNoData3.BringToFront(); }
                            else btnNoData3.Visible = false;
                        }
                        else { chtAge = null; btnNoData3.Visible = true; btnNoData3.BringToFront(); }

                        //司龄分布图
                        if (ds.Tables[3] != null)
                        {
                            GetPieChatData(ds.Tables[3], chtCompanyAge, "司龄分布情况", "Pie");//饼图
                            if (ds.Tables[3].Rows.Count == 0) { btnNoData4.Visible = true;btnNoData4.BringToFront(); }
                            else btnNoData4.Visible = false;
                        }
                        else { chtCompanyAge = null; btnNoData4.Visible = true; btnNoData4.BringToFront(); }

                        //学历分布图
                        if (ds.Tables[4] != null)
                        {
                            GetPieChatData(ds.Tables[4], chatEdu, "学历分布情况", "Doughnut");//面包圈图
                            if (ds.Tables[4].Rows.Count == 0) { btnNoData2.Visible = true; btnNoData2.BringToFront(); }
                            else btnNoData2.Visible = false;
                        }
                        else { chatEdu = null; btnNoData4.Visible = true; btnNoData2.BringToFront(); }

                        //岗位分布表
                        if (ds.Tables[5] != null)
                        {
                            // The grid has no overlay; an empty table just shows no rows.
                            GetGridData(ds.Tables[5], dgvJobs, "岗位分布情况表");
                        }
                        else { dgvJobs = null;  }

                        //部门分布图
                        if (ds.Tables[6] != null)
                        {
                            GetChatData1(ds.Tables[6], chatDepartments, "部门人员分布情况(单位：人)");//按部门分布
                            if (ds.Tables[6].Rows.Count == 0) { btnNoData5.Visible = true; btnNoData5.BringToFront(); }
                            else btnNoData5.Visible = false;
                        }
                        else { chatDepartments = null; btnNoData5.Visible = true; btnNoData5.BringToFront(); }

                        //人员流动表
                        if (ds.Tables[7] != null)
                        {
                            GetChatData2(ds.Tables[7], chatEmployee, "人员流动情况(单位：人)");//按时间分布（流入，流出）
                            if (ds.Tables[7].Rows.Count == 0) { btnNoData6.Visible = true; btnNoData6.BringToFront(); }
                            else btnNoData6.Visible = false;
                        }
                        else { chatEmployee = null; btnNoData6.Visible = true; btnNoData6.BringToFront(); }

                        //释放资源
                        sda.Dispose();
                        ds.Dispose();
                        SqlCom.Dispose();
                        // Reached only if every renderer above succeeded. A failed query leaves
                        // isFirstQuery unchanged, so after a failed first load, the next click
                        // still runs synchronously.
                        QueryFlag = true;
                        isFirstQuery = false;
                    }
                
            }
            catch (Exception ex)
            {
                // Any failure, whether SQL, a missing column or a bad value, only shows its
                // message; the controls keep whatever had been drawn before the failure.
                new FrmMsgboxN(ex.Message, "人事结构分析").ShowDialog();
            }
            finally
            {
                // Runs whether or not the query succeeded, and passes QueryFlag so the log records
                // whether a query has completed in this form's lifetime.
                getUseLogs getlog = new getUseLogs();
                getlog.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode, "人员结构分析", QueryFlag);
                // isFirstQuery has already turned false at the end of a successful first query, so
                // that query also resets the caption.
                if (!isFirstQuery)
                {
                    btnQuery.Text = "查询";
                    btnQuery.ForeColor = Color.Black;
                }
                SqlHelper.StopTrace(LoginAccinfo._connection);
                // Removes the procedure so the next query's ExecPro installs it again; the "if
                // exists" guard keeps this harmless when the install did not happen.
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_HrHm') Drop  Procedure CP_LorroLin_HrHm  ");//移除...
            }
        }
        //第一个chart的绘制--部门人员分布图，根据DataTable数据源
        private void GetChatData1(DataTable dataTable, Chart chatDepartments, string reportNames)
        {
            // The parameter hides the field of the same name; everything in this method except the
            // last line works on the chart that is passed in. Titles, series and areas are cleared
            // first, so repeated queries do not stack old series.
            chatDepartments.Titles.Clear();
            chatDepartments.Titles.Add(reportNames);
            chatDepartments.Titles[0].ForeColor = Color.Black;
            chatDepartments.Titles[0].Font = new Font("微软雅黑", 12,FontStyle.Regular);
            chatDepartments.Titles[0].Alignment = System.Drawing.ContentAlignment.TopCenter;

            chatDepartments.Series.Clear();
            chatDepartments.ChartAreas.Clear();


            // The names "Strength" and "chartarea" are looked up again below, so a rename must
            // change both places.
            Series employeeCountDepartments = new Series("Strength");
            ChartArea chartarea = new ChartArea("chartarea");
            //设定出图样式
            employeeCountDepartments.LabelForeColor = cv.colorRed;
            employeeCountDepartments.IsValueShownAsLabel = true;
            employeeCountDepartments.ChartType = SeriesChartType.Column;
            employeeCountDepartments.IsValueShownAsLabel = true;
            employeeCountDepartments.XValueType = ChartValueType.String;
            //设置网格线和Y棒宽度
            chartarea.AxisX.MajorGrid.Interval = 0.5;
            chartarea.AxisX.MajorGrid.Enabled = false;
            chartarea.AxisY.MajorGrid.Enabled = false;
            chartarea.AxisX.Interval = 1;
            chartarea.AxisX.IsMarginVisible = true;
            employeeCountDepartments.ChartArea = chartarea.Name;
            //绘制柱图
            for (int j = 0; j <= dataTable.Rows.Count - 1; j++)
            {
                // Column 0 becomes the string X label and column 1 the column height, one column
                // per returned row.
                employeeCountDepartments.Points.AddXY(dataTable.Rows[j][0], dataTable.Rows[j][1]);
            }
            chatDepartments.ChartAreas.Add(chartarea);
            chatDepartments.Series.Add(employeeCountDepartments);
            chatDepartments.Series["Strength"].Color = cv.colorRed;
            chatDepartments.ChartAreas["chartarea"].BackColor = Color.Transparent;//透明背景颜色
            // PointWidth 0.5 makes each column half as wide as its slot on the axis.
            chatDepartments.Series["Strength"]["PointWidth"] = "0.5"; //y棒宽
            chartarea.AxisX.LabelStyle.Angle = 65;
            // Reads the field chatEmployee, not a parameter, to line the left edge up with the
            // flow chart below.
            chatDepartments.Left = chatEmployee.Left;//position
        }
        //岗位信息表
        private void GetGridData(DataTable dataTable, sDataGridView dgvJobs, string lcaption)
        {
            dgvJobs.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.InactiveCaptionText;
            dgvJobs.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.Control;
            // Binding the table adds the rows, which raises RowsAdded, and the handler attached in
            // the constructor numbers them.
            dgvJobs.DataSource = dataTable;
            //DataGridView控件每列的排序方式设置成不能排序
            for (int i = 0; i <= dgvJobs.Columns.Count - 1; i++)
            {
                this.dgvJobs.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvJobs.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvJobs.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//相应的标题
            }
            //控件各列的宽度占DataGridView的百分比
            dgvJobs.Columns[0].Width = Convert.ToInt16(0.30 * dgvJobs.Width);
            dgvJobs.Columns[1].Width = Convert.ToInt16(0.25 * dgvJobs.Width);
            dgvJobs.Columns[2].Width = Convert.ToInt16(0.15 * dgvJobs.Width);
            dgvJobs.Columns[3].Width = Convert.ToInt16(0.20 * dgvJobs.Width);
            //显示序数
            dgvJobs.TopLeftHeaderCell.Value = "序号";
            dgvJobs.TopLeftHeaderCell.Style.Font = new Font("微软雅黑", 8);
            dgvJobs.TopLeftHeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvJobs.ReadOnly = true;
            // Sets the caption label from the argument; lbJobs is reached through the field.
            lbJobs.Text = lcaption;
        }
        //添加序数--岗位表使用
        private void dgvJobs_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Numbers the new rows from one: a batch with RowIndex 0 and RowCount 3 gets the
            // headers 1, 2 and 3, and a later batch starting at row 3 continues with 4.
            for (int i = 0; i < e.RowCount; i++)
            {
                dgvJobs.Rows[e.RowIndex + i].HeaderCell.Value = (e.RowIndex + i + 1).ToString();
                dgvJobs.Rows[e.RowIndex + i].HeaderCell.Style.Font = rowHeaderFont;
                dgvJobs.Rows[e.RowIndex + i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
        }

        //绘制第三个chart--人员流动情况(按月份分布曲线图)
        private void GetChatData2(DataTable dataTable, Chart chatEmployee, string lCaption)
        {
            // Clears titles, series, areas and legends first, so repeated queries rebuild the
            // chart from scratch.
            chatEmployee.Titles.Clear();
            chatEmployee.Titles.Add(lCaption);

            // This sets the chart's own ForeColor; the title keeps its default colour.
            chatEmployee.ForeColor = Color.Black;
            chatEmployee.Titles[0].Font = new Font("微软雅黑", 12, FontStyle.Regular);
          
            chatEmployee.Series.Clear();
            chatEmployee.ChartAreas.Clear();
            chatEmployee.Legends.Clear();

            //创建图例
            Legend legendn = new Legend("Ins");
            Legend legends = new Legend("Outs");
            ChartArea chartarea = new ChartArea("employees");
            Series employeesIn = new Series("employeesIn");
            Series employeesOut = new Series("employeesOut");
            employeesIn.LegendText = "人员流入";
            employeesOut.LegendText = "人员流出";
            //设置图表样式
            employeesIn.LabelForeColor = cv.colorRed;
            employeesOut.LabelForeColor = cv.colorBlueSky;
            employeesIn.ChartType = SeriesChartType.Spline;
            employeesIn.IsValueShownAsLabel = true;
            employeesOut.ChartType = SeriesChartType.Spline;
            employeesOut.IsValueShownAsLabel = true;
            chartarea.AxisX.MajorGrid.Interval = 0.5;
            chartarea.AxisX.MajorGrid.Enabled = false;
            chartarea.AxisY.MajorGrid.Enabled = false;
            chartarea.AxisX.Interval = 1;
            chartarea.AxisX.IsMarginVisible = true;
            employeesIn.LabelForeColor = cv.colorRed;
            employeesOut.LabelForeColor = cv.colorBlueSky;
            employeesIn.CustomProperties = "DrawingStyle = Cylinder";
            employeesOut.CustomProperties = "DrawingStyle = Cylinder";
            // The "0" format keeps the Y axis labels as whole numbers of people.
            chartarea.AxisY.LabelStyle.Format = "0";
            chartarea.AxisX.TitleFont = new Font("微软雅黑", 12, FontStyle.Bold);
            chartarea.AxisX.TitleForeColor = System.Drawing.Color.Red;
            employeesIn.ChartArea = chartarea.Name;
            employeesOut.ChartArea = chartarea.Name;
            for (int j = 0; j <= dataTable.Rows.Count - 1; j++)
            {
                // Column 1 supplies the X label: a value of up to two characters, such as "3" or
                // "12", is read as a month and becomes "3月" or "12月", while longer values are used
                // unchanged. Columns 3 and 4 supply the inflow and outflow values.
                if (dataTable.Rows[j][1].ToString().Length > 2)
                {
                    employeesIn.Points.AddXY(dataTable.Rows[j][1], dataTable.Rows[j][3].ToString());
                    employeesOut.Points.AddXY(dataTable.Rows[j][1], dataTable.Rows[j][4].ToString());
                }
                else
                {
                    employeesIn.Points.AddXY((dataTable.Rows[j][1] + "月"), dataTable.Rows[j][3].ToString());
                    employeesOut.Points.AddXY((dataTable.Rows[j][1] + "月"), dataTable.Rows[j][4].ToString());
                }
            }
            chatEmployee.Series.Add(employeesIn);
            chatEmployee.Series.Add(employeesOut);
            chatEmployee.Legends.Add(legendn);
            legendn.Alignment = StringAlignment.Far;
            legendn.Docking = Docking.Top;
            chatEmployee.Legends.Add(legends);
            legends.Alignment = StringAlignment.Far;
            legends.Docking = Docking.Top;
            chatEmployee.ChartAreas.Add(chartarea);
            chatEmployee.Legends["Ins"].BackColor = Color.Transparent;
            chatEmployee.Legends["Outs"].BackColor = Color.Transparent;
            chatEmployee.ChartAreas["employees"].BackColor = Color.Transparent;
            // The series colours match their label colours: red for inflow and sky blue for
            // outflow.
            chatEmployee.Series["employeesIn"].Color = cv.colorRed;
            chatEmployee.Series["employeesOut"].Color = cv.colorBlueSky;
        }
        //绘制饼图--男女比例分布图，年龄分布图，司龄分布图，学历分布图
        private void GetPieChatData(DataTable dt, Chart chatData, string scaption, string showType)
        {
            // Rebuilds a pie or doughnut chart from scratch on each query. The legends are cleared
            // here; a legend named "lg" appears only while the chart is enlarged, added and
            // removed by isExpandProce.
            chatData.Titles.Clear();
            chatData.Titles.Add(scaption);
            chatData.Titles[0].ForeColor = Color.Black;
            chatData.Titles[0].Font = new Font("微软雅黑", 12,FontStyle.Regular);
            chatData.Titles[0].Alignment = System.Drawing.ContentAlignment.TopCenter; //Title的位置

             //clear series;
            chatData.Legends.Clear();
            chatData.Series.Clear();
            chatData.ChartAreas.Clear();
            //set new
            ChartArea chartArea = new ChartArea("sjreport");
            // isExpandProce looks up "sj" and "sjreport" by name, so they must stay in step with
            // it.
            Series series1 = new Series("sj");
            Legend legend1 = new Legend("lg");
            // Only the exact text "Doughnut" gives a doughnut; any other showType gives a pie.
            if (showType == "Doughnut")
                series1.ChartType = SeriesChartType.Doughnut;
            else series1.ChartType = SeriesChartType.Pie;
            series1.IsValueShownAsLabel = true;
            series1.Color = Color.Cyan;
            //设置立体效果
            series1.CustomProperties = "DrawingStyle = Cylinder" ;
            chartArea.AxisX.MajorGrid.Interval = 0.5;
            chartArea.AxisX.MajorGrid.Enabled = false;
            chartArea.AxisX.Interval = 1;
            chartArea.AxisX.IsMarginVisible = false;
            series1.ChartArea = chartArea.Name;
            // The #VAL{D} keyword shows the slice value as a whole number in the tooltip.
            series1.ToolTip = "#VAL{D} 人";
            legend1.Alignment = StringAlignment.Center;
            legend1.Docking = Docking.Top;
            legend1.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular);
            int itemCount = 0;
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                int p = series1.Points.AddY(Convert.ToDouble(dt.Rows[i][1].ToString()));
                DataPoint point = series1.Points[p];
                //6种基本颜色
                if (i == 0) series1.Points[i].Color = cv.colorRed;
                if (i == 1) series1.Points[i].Color = cv.colorBlueSky;
                if (i == 2) series1.Points[i].Color = cv.colorOrageDark;
                if (i == 3) series1.Points[i].Color = cv.colorBlueN;
                if (i == 4) series1.Points[i].Color = cv.colorPink;
                if (i == 5) series1.Points[i].Color = cv.colorGray;
                // The label shows the category and its share: 70 men and 50 women give 58.33% and
                // 41.67%, and their legend texts read the name followed by 70 人 and 50 人.
                point.Label = " " + dt.Rows[i][0].ToString() + "(#PERCENT{P2})";
                point.LegendText = dt.Rows[i][0].ToString() + " ，#VAL{D} 人";
                point.BorderWidth = 1;
                point.Font=new Font("微软雅黑", 8.5f, FontStyle.Regular);
                itemCount += Convert.ToInt32(dt.Rows[i][1]);
            }
            series1["CollectedColor"]="Gray";
            chatData.Series.Add(series1); chatData.ChartAreas.Add(chartArea);
            chatData.ChartAreas["sjreport"].BackColor = Color.Transparent;//透明背景颜色
        }
        //加载总体情况
        private void LoadBasic(DataTable dt)
        {
            // Reads only the first row, by column name, so the procedure must return these exact
            // column names. A nonzero value gets its unit appended (120 becomes 120人), and zero
            // shows "-". A null value or a missing column throws, and ShowResult reports it.
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    lpEmployeeNum.Value = Convert.ToDecimal(dt.Rows[0]["EmployeeInNum"]) != 0 ? Convert.ToString(dt.Rows[0]["EmployeeInNum"]) + "人" : "-";
                    lpDepartNum.Value = Convert.ToDecimal(dt.Rows[0]["DepNum"]) != 0 ? Convert.ToString(dt.Rows[0]["DepNum"]) + "个" : "-";
                    lpJobNum.Value = Convert.ToDecimal(dt.Rows[0]["JobsNum"]) != 0 ? Convert.ToString(dt.Rows[0]["JobsNum"]) + "个" : "-";
                    lpAvgAge.Value = Convert.ToDecimal(dt.Rows[0]["AsysAge"]) != 0 ? Convert.ToString(dt.Rows[0]["AsysAge"]) + "岁" : "-";
                    lpComAge.Value = Convert.ToDecimal(dt.Rows[0]["ACompanyAge"]) != 0 ? Convert.ToString(dt.Rows[0]["ACompanyAge"]) + "年" : "-";
                    lpLossRate.Value = Convert.ToDecimal(dt.Rows[0]["LossRate"]) != 0 ? Convert.ToString(dt.Rows[0]["LossRate"]) + "%" : "-";
                }
                else//没有数据要保留空
                {
                    // An empty summary table turns every tile into "-".
                    lpEmployeeNum.Value ="-";
                    lpDepartNum.Value = "-";
                    lpJobNum.Value = "-";
                    lpAvgAge.Value = "-";
                    lpComAge.Value = "-";
                    lpLossRate.Value = "-";
                }
            }
        }
        //增加季度
        private void rdbSeason_CheckedChanged(object sender, EventArgs e)
        {
            // Adds the four seasons when checked. Unchecking clears the list and the text, so
            // checking again does not duplicate items, and the unselected season sends "".
            if (rdbSeason.Checked)
            {
                cbbSeasons.Items.Add("一季度");
                cbbSeasons.Items.Add("二季度");
                cbbSeasons.Items.Add("三季度");
                cbbSeasons.Items.Add("四季度");
            }
            else
            {
                cbbSeasons.Items.Clear();
                cbbSeasons.Text = "";
            }
        }
        //增加月份
        private void rdbMonth_CheckedChanged(object sender, EventArgs e)
        {
            // Two-digit month texts fit the VarChar(2) @QueryMonthValue parameter.
            if (rdbMonth.Checked)
            {
                cbbMonths.Items.Add("01");
                cbbMonths.Items.Add("02");
                cbbMonths.Items.Add("03");
                cbbMonths.Items.Add("04");
                cbbMonths.Items.Add("05");
                cbbMonths.Items.Add("06");
                cbbMonths.Items.Add("07");
                cbbMonths.Items.Add("08");
                cbbMonths.Items.Add("09");
                cbbMonths.Items.Add("10");
                cbbMonths.Items.Add("11");
                cbbMonths.Items.Add("12");
            }
            else
            {
                cbbMonths.Items.Clear();
                cbbMonths.Text = "";
            }
        }
        //自选期间
        private void rdbUserdef_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the pickers and fills in a default range. For the current calendar year, the
            // range runs from the first day of the login month to the login date; for any other
            // year, it runs from January 1 to December 31 of that year.
            if (rdbUserdef.Checked)
            {
                dtpStartDate.Format = DateTimePickerFormat.Long;
                dtpStartDate.Value = DateTime.Now;
                dtpStartDate.Enabled = true;
                dtpEndDate.Format = DateTimePickerFormat.Long;
                dtpEndDate.Value = DateTime.Now;
                dtpEndDate.Enabled = true;
                //当查询年度为系统年度时，默认显示登录月份月初到登录日期的数据，若是查询历史年度，全年数据
                if (Convert.ToInt16(LoginAccinfo._iyear) == DateTime.Now.Year)
                {
                    dtpStartDate.Format = DateTimePickerFormat.Long;
                    dtpStartDate.Value = Convert.ToDateTime(LoginAccinfo._iyear + "/" + LoginAccinfo._imonth + "/01");
                    dtpEndDate.Format = DateTimePickerFormat.Long;
                    dtpEndDate.Value = Convert.ToDateTime(LoginAccinfo._loginDate);
                }
                else
                {
                    dtpStartDate.Format = DateTimePickerFormat.Long;
                    dtpStartDate.Value = Convert.ToDateTime(LoginAccinfo._iyear + "/01/01");
                    dtpEndDate.Format = DateTimePickerFormat.Long;
                    dtpEndDate.Value = Convert.ToDateTime(LoginAccinfo._iyear + "/12/31");
                }
            }
            else
            {
                // Returns the pickers to the unchecked, disabled state that Load sets.
                dtpStartDate.Format = DateTimePickerFormat.Custom;
                dtpStartDate.CustomFormat = "";
                dtpStartDate.Checked = false;
                dtpStartDate.Enabled = false;
                dtpEndDate.Format = DateTimePickerFormat.Custom;
                dtpEndDate.CustomFormat = "";
                dtpEndDate.Checked = false;
                dtpEndDate.Enabled = false;
            }


        }
        //重新选择条件
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Unchecking each radio runs its CheckedChanged handler, which empties that mode's
            // combo box or disables the pickers; the next query then sends all three flags as
            // false.
            rdbSeason.Checked = false;
            rdbMonth.Checked = false;
            rdbUserdef.Checked = false;
        }
        //sql加密
        private void btnUpdateSql_Click(object sender, EventArgs e)
        {
            // LoadLocation hides this button; the handler passes the script path used by
            // ShowResult to SqlHelper.DenSqlFile.
            SqlHelper.DenSqlFile("Sql/HRHM.sql");
        }
        //双击放大显示图形
        private void chtSex_DoubleClick(object sender, EventArgs e)
        {
            // Ignored while the no-data overlay covers the chart, so an empty chart is not
            // enlarged.
            if (!btnNoData1.Visible)
            {
                isExpand = !isExpand;
                isExpandProce(chtSex, isExpand);
            }
        }

        private void chatEdu_DoubleClick(object sender, EventArgs e)
        {
            if (!btnNoData2.Visible)
            {
                isExpand = !isExpand;
                isExpandProce(chatEdu, isExpand);
            }
          
        }

        private void chtAge_DoubleClick(object sender, EventArgs e)
        {
            if (!btnNoData3.Visible)
            {
                isExpand = !isExpand;
                isExpandProce(chtAge, isExpand);
            }
          
        }

        private void chtCompanyAge_DoubleClick(object sender, EventArgs e)
        {
            if (!btnNoData4.Visible)
            {
                isExpand = !isExpand;
                isExpandProce(chtCompanyAge, isExpand);
            }
           
        }


        private void chatDepartments_DoubleClick(object sender, EventArgs e)
        {
            if (!btnNoData5.Visible)
            {
                isExpand = !isExpand;
                isExpandProce(chatDepartments, isExpand);
            }
            
        }

        private void chatEmployee_DoubleClick(object sender, EventArgs e)
        {
            if (!btnNoData6.Visible)
            {
                isExpand = !isExpand;
                isExpandProce(chatEmployee, isExpand);
            }
        }

        /// <summary>
        /// 放大chat或缩小chat
        /// </summary>
        /// <param name="chtName">chat控件名</param>
        /// <param name="isExpand">放大标志位--true放大，false缩小</param>
        private void isExpandProce(Chart chtName, bool isExpand)
        {
            if (isExpand)
            {
               
                // Full form size; Left and Top then work out to 0, since 0.5 * (W - W) = 0.
                chtName.Width = Convert.ToInt32(this.Width);
                chtName.Left = Convert.ToInt32(0.5 * (this.Width - chtName.Width));
                chtName.Height = Convert.ToInt32(this.Height);
                chtName.Top = Convert.ToInt32(0.5 * (this.Height - chtName.Height));
                chtName.BringToFront();
                // The prompt goes to the top-right corner and the export button just left of it,
                // both raised above the enlarged chart.
                lbPrompt.Top = this.Top+2;
                lbPrompt.Left = this.Width - lbPrompt.Width-2;
                //设置导出位置
                btnExportPic.Top = this.Top;
                btnExportPic.Left = lbPrompt.Left - btnExportPic.Width-2;

                lbPrompt.Visible = true;
                lbPrompt.BringToFront();
                btnExportPic.Visible = true;
                btnExportPic.BringToFront();

                exportChartName = chtName.Name;
                //男女比，年龄，司龄，学历图表，需要特殊处理
                if (chtName.Name=="chtSex"||chtName.Name=="chatEdu"||chtName.Name=="chtAge"||chtName.Name=="chtCompanyAge")
                {
                    chtName.Series["sj"]["PieLabelStyle"] = "Outside";//输出标签在周边
                    chtName.ChartAreas["sjreport"].Area3DStyle.Enable3D = true;
                    chtName.ChartAreas["sjreport"].Area3DStyle.Rotation = 15;
                    chtName.ChartAreas["sjreport"].Area3DStyle.Inclination = 45;
                    //光源类型
                    chtName.ChartAreas["sjreport"].Area3DStyle.LightStyle = LightStyle.Realistic;//写实
                    //增加图例
                    Legend legend1 = new Legend("lg");
                    legend1.Alignment = StringAlignment.Near;
                    legend1.Docking = Docking.Left;
                    legend1.Font = new Font("微软雅黑", 8.5f, FontStyle.Regular);
                    chtName.Legends.Add(legend1);
                    chtName.Legends["lg"].BackColor = Color.Transparent;
                  
                }
            }
            else
            {
                //男女比，年龄，司龄，学历图表，需要特殊处理
                if (chtName.Name =="chtSex")
                {
                    chtName.Top = chatEdu.Top;
                    chtName.Height = chatEdu.Height;
                    // The width must be restored before Left is computed: chtSex is this same
                    // control, so the gap formula below reads the width just set.
                    chtName.Width = chatEdu.Width;
                    chtName.Left = plLine2.Left + Convert.ToInt32(0.2 * (plLine2.Width - 4 * chtSex.Width));
                    chtName.Series["sj"]["PieLabelStyle"] = "Inside";
                    chtName.ChartAreas["sjreport"].Area3DStyle.Enable3D = false;
                    chtName.Legends.Remove(chtName.Legends["lg"]);
                }
                else if (chtName.Name == "chatEdu")
                {
                    chtName.Top = chtSex.Top;
                    chtName.Height = chtSex.Height;
                    chtName.Width = chtSex.Width;
                    // The position is derived from chtSex, so the other pie charts rely on chtSex
                    // being at its normal place.
                    chtName.Left = chtSex.Left+chtSex.Width +Convert.ToInt32(0.2 * (plLine2.Width - 4 * chtSex.Width));
                    chtName.Series["sj"]["PieLabelStyle"] = "Inside";
                    chtName.ChartAreas["sjreport"].Area3DStyle.Enable3D = false;
                    chtName.Legends.Remove(chtName.Legends["lg"]);
                }
                else if (chtName.Name == "chtAge")
                {
                    chtName.Top = chtSex.Top;
                    chtName.Height = chtSex.Height;
                    chtName.Width = chtSex.Width;
                    chtName.Left = chatEdu.Left + chatEdu.Width + Convert.ToInt32(0.2 * (plLine2.Width - 4 * chtSex.Width));
                    chtName.Series["sj"]["PieLabelStyle"] = "Inside";
                    chtName.ChartAreas["sjreport"].Area3DStyle.Enable3D = false;
                    chtName.Legends.Remove(chtName.Legends["lg"]);
                }
                else if (chtName.Name == "chtCompanyAge")
                {
                    chtName.Top = chtSex.Top;
                    chtName.Height = chtSex.Height;
                    chtName.Width = chtSex.Width;
                    chtName.Left = chtAge.Left + chtAge.Width + Convert.ToInt32(0.2 * (plLine2.Width - 4 * chtSex.Width));
                    chtName.Series["sj"]["PieLabelStyle"] = "Inside";
                    chtName.ChartAreas["sjreport"].Area3DStyle.Enable3D = false;
                    chtName.Legends.Remove(chtName.Legends["lg"]);
                }
                else if (chtName.Name == "chatDepartments")
                {
                    // The height on the next line reads chatDepartments.Top, which this line has
                    // just reset, so the two lines must stay in this order.
                    chtName.Top = plLine4.Top + plLine4.Height + 2;
                    chtName.Height = Convert.ToInt32(0.4 * (this.Height - chatDepartments.Top));          //加载chatDepartments
                    chtName.Width = chatEmployee.Width;
                    chtName.Left = 0;  
                }
                else if (chtName.Name == "chatEmployee")
                {
                    // The flow chart is placed 2 px under the department chart and takes the rest
                    // of the form height, as in LoadLocation.
                    chtName.Top = chatDepartments.Top + chatDepartments.Height + 2;
                    chtName.Height = this.Height - chtName.Top;  //加载chtEmployee
                    chtName.Width = chatDepartments.Width;
                    chtName.Left = 0;     
                }
                else
                {

                }
                chtName.BringToFront();
                lbPrompt.Visible = false;
                btnExportPic.Visible = false;
                exportChartName = "";
                //加载不同提示无数据信息提示
                if (btnNoData1.Visible) btnNoData1.BringToFront();
                if (btnNoData2.Visible) btnNoData2.BringToFront();
                if (btnNoData3.Visible) btnNoData3.BringToFront();
                if (btnNoData4.Visible) btnNoData4.BringToFront();
                if (btnNoData5.Visible) btnNoData5.BringToFront();
                if (btnNoData6.Visible) btnNoData6.BringToFront();
            }
        }

        /// <summary>
        /// 导出图片
        /// </summary>
        private void btnExportPic_Click(object sender, EventArgs e)
        {
            // Nothing is enlarged, so there is nothing to export.
            if (exportChartName=="")
            {
                return;
            }
            if (exportChartName=="chtSex")
            {
                // The file name is the chart's first title plus ".png"; the title is set by the
                // renderer during each query.
                ExportChat.ExportChartFile(chtSex, chtSex.Titles[0].Text + ".png");
            }
            if (exportChartName == "chatEdu")
            {
                ExportChat.ExportChartFile(chatEdu, chatEdu.Titles[0].Text + ".png");
            }
            if (exportChartName == "chtAge")
            {
                ExportChat.ExportChartFile(chtAge, chtAge.Titles[0].Text + ".png");
            }
            if (exportChartName == "chtCompanyAge")
            {
                ExportChat.ExportChartFile(chtCompanyAge, chtCompanyAge.Titles[0].Text + ".png");
            }
            if (exportChartName == "chatDepartments")
            {
                ExportChat.ExportChartFile(chatDepartments, chatDepartments.Titles[0].Text + ".png");
            }
            if (exportChartName == "chatEmployee")
            {
                ExportChat.ExportChartFile(chatEmployee, chatEmployee.Titles[0].Text + ".png");
            }
        }
          
   
    }
}
