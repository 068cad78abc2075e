/*
 * Builds an inventory analysis dashboard for one accounting year: it sizes the controls to the
 * host panel, runs a stored procedure, and spreads the returned tables over six summary tiles, two
 * doughnut charts, a turnover grid and two column charts. The form load does the first query on
 * the UI thread; later queries from the button or the radio buttons wait on a short background
 * thread and then run on the UI thread. Any chart with an empty result table gets a "no data"
 * image laid over it. Double-clicking a chart that has data enlarges it to the whole form, where
 * it can be exported as a PNG; double-clicking again puts it back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using SkinTools;
using SkinTools.Forms;
using System.Threading;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace LorroLin
{
    /// <summary>
    /// 库存管理分析
    /// </summary>
    public partial class FrmYWStQuery : Form
    {
        #region 定义变量
        /// <summary>
        /// Host window, handed on to the business form that is rebuilt when the user goes back.
        /// </summary>
        private FrmMainN frmMainN;
        /// <summary>
        /// 账套主程序窗体
        /// </summary>
        private System.Windows.Forms.Panel FrmMainpanelm;
        /// <summary>
        /// 业务窗体
        /// </summary>
        private FrmYW frmyw;

        //查询条件
        private Boolean QueryFlag = false;
        /// <summary>
        /// Chooses which result tables ShowResult reads: "All" reads six tables and fills every
        /// control, "Part" reads two and refreshes only the basic tiles and the turnover grid. The
        /// form load sets it to "All" before the first query.
        /// </summary>
        private string QueryWay = "ALL";
        /// <summary>
        /// 是否查询完成
        /// </summary>
        private Boolean isQueryFlag = false;
        private Boolean QueryType = false;
        /// <summary>
        /// One shared font object, used by every row header cell that the RowsAdded handler
        /// numbers.
        /// </summary>
        private readonly Font rowHeaderFont = new Font("微软雅黑", 6);
        private string DadAccuntPeriod = "0-30天";
        private string MonthValue = "0";
        /// <summary>
        /// One expand flag shared by all four charts, so only one chart can be enlarged at a time.
        /// </summary>
        private bool isExpand = false;
        #endregion
        /// <summary>
        /// Designer-only constructor: it does not run LoadLocation and leaves the host references
        /// null.
        /// </summary>
        public FrmYWStQuery()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds an extended window style bit to the window parameters used for every handle
                // this form creates; the base parameters are kept.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// True until a query succeeds. While it is true, btnQuery_Click runs the query straight
        /// away, and the finally block in ShowResult leaves the button caption alone.
        /// </summary>
        private Boolean isFirstQuery = true;
        /// <summary>
        /// Name of the chart that is enlarged right now, or "" when none is. The export button uses
        /// it to pick the chart to save.
        /// </summary>
        private string exportChartName = "";
        ColorVar cv=new ColorVar();
        /// <summary>
        /// The host panel must be given here, because LoadLocation takes the form size from it and
        /// lays out every control from that size.
        /// </summary>
        public FrmYWStQuery(FrmMainN frmMainN, System.Windows.Forms.Panel FrmMainpanelm, FrmYW frmYW)
        {
            this.frmMainN = frmMainN;
            this.FrmMainpanelm = FrmMainpanelm;
            frmyw = frmYW;

            InitializeComponent();

            LoadLocation();
            // Attached after InitializeComponent, so the row numbering also covers the rows
            // created when GetGridData sets the DataSource.
            this.sdgStTransAnalysis.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.sdgStTransAnalysis_RowsAdded);
        }
         /// <summary>
        /// 序号
        /// </summary>
        private void sdgStTransAnalysis_RowsAdded(object sender, System.Windows.Forms.DataGridViewRowsAddedEventArgs e)
        {
            // Row headers are numbered from 1. A batch added at index 5 with RowCount 3 is
            // labelled "6", "7" and "8".
            for (int i = 0; i < e.RowCount; i++)
            {
                this.sdgStTransAnalysis.Rows[e.RowIndex + i].HeaderCell.Value = (e.RowIndex + i + 1).ToString();
                this.sdgStTransAnalysis.Rows[e.RowIndex + i].HeaderCell.Style.Font = rowHeaderFont;
                this.sdgStTransAnalysis.Rows[e.RowIndex + i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
            // The header width depends on the total row count, so it grows with longer numbers: 99
            // rows give 40, 250 rows give 45, and 10000 or more give 60.
            if (this.sdgStTransAnalysis.RowCount < 100)
            {
                this.sdgStTransAnalysis.RowHeadersWidth = 40;
            }
            else if (this.sdgStTransAnalysis.RowCount < 1000)
            {
                this.sdgStTransAnalysis.RowHeadersWidth = 45;
            }
            else if (this.sdgStTransAnalysis.RowCount < 10000)
            {
                this.sdgStTransAnalysis.RowHeadersWidth = 50;
            }
            else
            {
                this.sdgStTransAnalysis.RowHeadersWidth = 60;
            }
        }
        #region 小控件定位
        private void LoadLocation()
        {
            btnUpdateSql.Visible = false;
            // Every later position is worked out from this size, so this must come first.
            this.Width = FrmMainpanelm.Width;
            this.Height = FrmMainpanelm.Height;
            // Centres the query bar. With a form width of 1164 and a bar width of 605: 0.5 × 559 =
            // 279.5, which rounds to 280.
            panelSelect.Left = Convert.ToInt32(0.5 * (this.Width - panelSelect.Width));
            //线
            plLine1.Width = this.Width - 40;
            plLine1.Left = this.Left + 20;
            //基本信息
            plOne.Left = plLine1.Left + 20;
            plOne.Width = plLine1.Width - 40;
            lpStTotalNum.Left = 6;
            //总数量、总金额、平均库存金额、库存周转率、周转天数、四分段
            int left = Convert.ToInt32(0.14285714285714285 * (plOne.Width - 6 * lpStTotalNum.Width));
            lpStTotalNum.Left = left;
            lpStTotalMoney.Left = lpStTotalNum.Left + lpStTotalNum.Width + left;
            lpStAvgMoney.Left = lpStTotalMoney.Left + lpStTotalMoney.Width + left;
            lpStTransDays.Left = lpStAvgMoney.Left + lpStAvgMoney.Width + left;
            lpStTransCounts.Left = lpStTransDays.Left + lpStTransDays.Width + left;
            lpWareHouseCounts.Left = lpStTransCounts.Left + lpStTransCounts.Width + left;
            //线
            plLine2.Left = plLine1.Left;
            plLine2.Width = plLine1.Width;

            //圆饼图
            chtStMoney.Top = chtProductMoney.Top = plLine2.Top + plLine2.Height + 3;
            // One tenth of the form width. Each doughnut chart gets three tenths, so both together
            // take 60%; for a width of 1164 that is 116, so each chart is 348 wide.
            left = Convert.ToInt32(Convert.ToInt32(0.1 * this.Width));
            chtStMoney.Width = chtProductMoney.Width = 3 * left;
            chtStMoney.Left = 0;
            chtProductMoney.Left = chtStMoney.Left + chtStMoney.Width;
            
            // One third of the height below the second divider. For a height of 822 and a divider
            // at top 135 and 3 high: (822 − 135 − 3 − 12) / 3 = 224.
            int width = Convert.ToInt32(0.3333333333333333 * (this.Height - plLine2.Top - plLine2.Height-12));
            // The doughnuts get 1.2 units and the bottom charts 1.8 units, which adds up to the
            // whole band: 269 + 403 for the example above.
            chtStMoney.Height = chtProductMoney.Height = Convert.ToInt32(width*1.2);
            
            //存货周转率分析
            plStTransAnalysis.Left = chtProductMoney.Left + chtProductMoney.Width+20;
            sdgStTransAnalysis.Left = plStTransAnalysis.Left;
            sdgStTransAnalysis.Top = plStTransAnalysis.Top + plStTransAnalysis.Height + 2;
            // The grid ends 3 pixels above the bottom of the doughnut row, so it lines up with the
            // charts to its left.
            sdgStTransAnalysis.Height = chtStMoney.Height + chtStMoney.Top -sdgStTransAnalysis.Top-3;
            sdgStTransAnalysis.Width = this.Width - chtProductMoney.Left-chtProductMoney.Width-20;
            //期末结存金额&数量走势分析（上年与本年对比情况，图表类型为柱状图）
            plLine3.Left = plLine2.Left;
            plLine3.Width = plLine2.Width;
            plLine3.Top = chtStMoney.Top + chtStMoney.Height + 2;
            chtStEndMoneyAnalysis.Left = 0;
            chtStEndMoneyAnalysis.Top = chtStMoney.Top + chtStMoney.Height + 3;
            // Same 1.8 factor as chtStEndMoney below, so both bottom charts have the same height.
            chtStEndMoneyAnalysis.Height = Convert.ToInt32(width * 1.8);
            chtStEndMoneyAnalysis.Width = Convert.ToInt32(0.5 * (this.Width));
            //期末结存金额TOP10
            chtStEndMoney.Top = chtStEndMoneyAnalysis.Top;
            chtStEndMoney.Height = Convert.ToInt32(width * 1.8);
            chtStEndMoney.Left = chtStEndMoneyAnalysis.Left + chtStEndMoneyAnalysis.Width;
            chtStEndMoney.Width = this.Width - chtStEndMoneyAnalysis.Left - chtStEndMoneyAnalysis.Width;

            //默认最大结账月
            lbDefault.Left = panelSelect.Left - lbDefault.Width+16;

            //无数据默认背景
            btnNoData1.Visible = true;
            btnNoData2.Visible = true;
            btnNoData3.Visible = true;
            btnNoData4.Visible = true;
            // Each "no data" image is centred on its chart. They all start visible, so nothing
            // shows through until a query brings back rows.
            btnNoData1.Top = chtStMoney.Top + Convert.ToInt32(0.5 * (chtStMoney.Height - btnNoData1.Height));
            btnNoData1.Left = chtStMoney.Left + Convert.ToInt32(0.5 * (chtStMoney.Width - btnNoData1.Width));
            btnNoData2.Top = chtProductMoney.Top + Convert.ToInt32(0.5 * (chtProductMoney.Height - btnNoData2.Height));
            btnNoData2.Left = chtProductMoney.Left + Convert.ToInt32(0.5 * (chtProductMoney.Width - btnNoData2.Width));
            btnNoData3.Top = chtStEndMoneyAnalysis.Top + Convert.ToInt32(0.5 * (chtStEndMoneyAnalysis.Height - btnNoData3.Height));
            btnNoData3.Left = chtStEndMoneyAnalysis.Left + Convert.ToInt32(0.5 * (chtStEndMoneyAnalysis.Width - btnNoData3.Width));
            btnNoData4.Top = chtStEndMoney.Top + Convert.ToInt32(0.5 * (chtStEndMoney.Height - btnNoData4.Height));
            btnNoData4.Left = chtStEndMoney.Left + Convert.ToInt32(0.5 * (chtStEndMoney.Width - btnNoData4.Width));


        }
        #endregion

        /// <summary>
        /// 返回业务
        /// </summary>
        private void YWReturn_Click(object sender, EventArgs e)
        {
            #region -返回业务菜单-
            // The business form is closed and disposed first, so the IsDisposed test below is then
            // true and a fresh FrmYW is always built inside the host panel.
            if (frmyw != null)
            {
                frmyw.Close();
                frmyw.Dispose();
            }
            if (frmyw == null || frmyw.IsDisposed)
            {
                frmyw = new FrmYW(frmMainN, LoginAccinfo._connection, FrmMainpanelm);
                frmyw.Dock = DockStyle.Fill;
                frmyw.TopLevel = false;
                frmyw.FormBorderStyle = FormBorderStyle.None;
                FrmMainpanelm.Controls.Add(frmyw);
                frmyw.Show();
            }
            frmyw.Activate();
            frmyw.BringToFront();
            // This form closes itself only after the business form has been shown and brought to
            // the front.
            this.Close();
            this.Dispose();
            #endregion
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // An empty combo box keeps the previous MonthValue, so "重选" only clears the box and
            // does not reset the month sent.
            if (cbbMonths.Text != "")
                MonthValue = cbbMonths.Text;
            
            // If neither radio button is checked, QueryType keeps its last value. This happens on
            // the first query from the form load, which runs before the quantity button is
            // checked.
            if (rdbNumAnalysis.Checked)
                QueryType = false;
            if (rdbMoneyAnalysis.Checked)
                QueryType = true;
            // Later queries change the caption and return at once, so the new caption can be
            // painted before the query runs through BeginInvoke.
            if (!isFirstQuery)
            {
                btnQuery.Text = "查询中...";
                btnQuery.ForeColor = System.Drawing.Color.LightSkyBlue;
                System.Threading.Thread th = new System.Threading.Thread(QueryResult);
                th.Start();
            }
            else
            {
                // The first query runs synchronously inside the form load.
                ShowResult();
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void QueryResult()
        {
            // The background thread does no database work; it waits 10 ms and then queues
            // ShowResult back onto the UI thread.
            Thread.Sleep(10);
            this.BeginInvoke(new mydelegate(ShowResult));
        }
        /// <summary>
        /// 查询结果
        /// </summary>
        private void ShowResult()
        {            
            // The script file is run through SqlHelper before the stored procedure is called; the
            // finally block later drops a procedure by name.
            SqlHelper.StopTrace(LoginAccinfo._connection);
            SqlHelper.ExecPro("Sql/YWSTIA.sql", LoginAccinfo._connection);
            try{
                // LoginAccinfo._connection is passed whole to SqlHelper, but only the text after
                // its first 18 characters is used to open the SqlConnection.
                using (SqlConnection conn = new SqlConnection(LoginAccinfo._connection.Substring(18)))
                {
                    #region 后台先计算该数据，前台显示不需计算
                    
                    SqlCommand comm = new SqlCommand("CP_LorroLin_YwSt", conn);
                    comm.CommandType = CommandType.StoredProcedure;
                    // A timeout of 0 lets the procedure run with no time limit.
                    comm.CommandTimeout = 0;
                    comm.Parameters.Add("@QueryYear", SqlDbType.Int).Value = LoginAccinfo._iyear;
                    // The month string is sent as an Int parameter and is converted when the
                    // command runs, so text that is not a number makes the query fail and reach
                    // the catch block.
                    comm.Parameters.Add("@QueryMonths", SqlDbType.Int).Value = MonthValue;
                    comm.Parameters.Add("@QueryWay", SqlDbType.VarChar, 5).Value = QueryWay;
                    comm.Parameters.Add("@QueryAnalysis", SqlDbType.Bit).Value = QueryType;
                    //呆滞时间段
                    comm.Parameters.Add("@QueryBadAccountType", SqlDbType.VarChar, 20).Value = DadAccuntPeriod;
                    
                    DataSet ds = new DataSet();
                    SqlDataAdapter sda = new SqlDataAdapter(comm);
                    // The result set is read by position, and the expected layout depends on
                    // QueryWay: "Part" uses tables 0–1, "All" uses tables 0–5.
                    sda.Fill(ds);
                    // A partial refresh redraws neither chart, so the chart contents and the "no
                    // data" images keep their state from the last full query.
                    if (QueryWay == "Part")
                    {
                        //基本信息
                        if (ds.Tables[0] != null)
                        {
                            //总数量、平均库存金额、仓库总数
                            LoadBasic(ds.Tables[0]);
                        }
                        //存货周转率分析
                        if (ds.Tables[1] != null)
                        {
                            GetGridData(ds.Tables[1], sdgStTransAnalysis, "存货周转率分析");
                        }
                    }
                    else if (QueryWay == "All")
                    {
                        //基本信息
                        if (ds.Tables[0] != null)
                        {
                            //总数量、平均库存金额、仓库总数
                            LoadBasic(ds.Tables[0]);
                        }
                        //仓库结存金额 
                        if (ds.Tables[1] != null)
                        {
                            // Table 1 holds the per-warehouse amounts for the first doughnut. An
                            // empty table still redraws the chart, with no points, and then shows
                            // the "no data" image over it.
                            GetPieChatData(ds.Tables[1], chtStMoney, "仓库金额TOP5", "Doughnut");
                            if (ds.Tables[1].Rows.Count == 0)
                            {
                                btnNoData1.Visible = true;
                                btnNoData1.BringToFront();
                            }
                            else
                                btnNoData1.Visible = false;
                        }
                        else
                        {
                            chtStMoney = null;
                            btnNoData1.Visible = true;
                            btnNoData1.BringToFront();
                        }
                        //产品大类金额分布 
                        if (ds.Tables[2] != null)
                        {
                            GetPieChatData(ds.Tables[2], chtProductMoney, "产品大类金额TOP5", "Doughnut");
                            if (ds.Tables[2].Rows.Count == 0)
                            {
                                btnNoData2.Visible = true;
                                btnNoData2.BringToFront();
                            }
                            else
                                btnNoData2.Visible = false;
                        }
                        else
                        {
                            chtProductMoney = null;
                            btnNoData2.Visible = true;
                            btnNoData2.BringToFront();
                        }
                        //存货周转率分析
                        if (ds.Tables[3] != null)
                        {
                            // Table 3 feeds the turnover grid. Setting the DataSource fires
                            // RowsAdded, which numbers the rows.
                            GetGridData(ds.Tables[3], sdgStTransAnalysis, "存货周转率分析");
                        }

                        //期末结存金额&数量走势分析（上年与本年对比情况，图表类型为柱状图）
                        if (ds.Tables[4] != null)
                        {
                            // Only the trend caption and the "Doughnut" type are passed here, so
                            // GetChatData takes its amounts from column 2.
                            GetChatData(ds.Tables[4], chtStEndMoneyAnalysis, "库存结存金额趋势分析", "Doughnut");
                            if (ds.Tables[4].Rows.Count == 0)
                            {
                                btnNoData3.Visible = true;
                                btnNoData3.BringToFront();
                            }
                            else
                                btnNoData3.Visible = false;
                        }
                        else
                        {
                            chtStEndMoneyAnalysis = null;
                            btnNoData3.Visible = true;
                            btnNoData3.BringToFront();
                        }
                        //期末结存金额TOP10
                        if (ds.Tables[5] != null)
                        {
                            // Table 5 supplies a label, an amount and a quantity for each row,
                            // drawn against two Y axes.
                            GetChatData1(ds.Tables[5], chtStEndMoney, "存货结存金额TOP10");
                            if (ds.Tables[5].Rows.Count == 0)
                            {
                                btnNoData4.Visible = true;
                                btnNoData4.BringToFront();
                            }
                            else
                                btnNoData4.Visible = false;
                        }
                        else
                        {
                            chtStEndMoney = null;
                            btnNoData4.Visible = true;
                            btnNoData4.BringToFront();
                        }

                        
                    }
                    else
                    {
                    }
                    #endregion
                    sda.Dispose();
                    ds.Dispose();
                    comm.Dispose();
                    // QueryFlag is set only after every table has been read, so an exception
                    // leaves it unchanged for the usage log in the finally block.
                    QueryFlag = true;
                    isFirstQuery = false;
                }
            }
            catch (Exception er)
            {
                // Messages containing both "列名" and "无效" match SQL Server's Chinese invalid-column
                // text. They get a hint to install the module patches instead of the raw message.
                if (er.Message.Contains("列名") && er.Message.Contains("无效"))
                {
                    new FrmMsgboxN("请先安装库存、存货等模块相关补丁。", "库存分析").ShowDialog();
                }
                else
                {
                    new FrmMsgboxN(er.Message, "库存分析").ShowDialog();
                }
            }

            finally
            {
                // A usage log entry is written after every query, successful or not, and carries
                // QueryFlag as its result.
                getUseLogs gul = new getUseLogs();
                gul.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode,"库存管理分析", QueryFlag);
                // The caption is put back after any query that ran after a success, including the
                // first successful one.
                if (!isFirstQuery)
                {
                    btnQuery.Text = "查询";
                    btnQuery.ForeColor = System.Drawing.Color.Black;
                }
                SqlHelper.StopTrace(LoginAccinfo._connection);
                // Runs whether the query succeeded or failed.
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_YWST') Drop  Procedure CP_LorroLin_YWST  ");
            }
            // After every query the mode is reset to "All". A radio-button "Part" refresh
            // therefore affects only that one query, and the next button press reloads everything.
            QueryWay = "All";
        }

        /// <summary>
        /// 存货分析及年度统计图表
        /// </summary>
        private void GetChatData(DataTable dataTable, System.Windows.Forms.DataVisualization.Charting.Chart chatMoneySum, string lCaption, string picType)
        {
            // The chart is rebuilt from nothing on each call: titles, series, areas and legends
            // are cleared and then made again.
            chatMoneySum.Titles.Clear();
            chatMoneySum.Titles.Add(lCaption);
            chatMoneySum.ForeColor = Color.Black;
            chatMoneySum.Titles[0].Font = new Font("微软雅黑", 12, FontStyle.Regular);
            chatMoneySum.Titles[0].Alignment = ContentAlignment.TopLeft;
            chatMoneySum.Series.Clear();
            chatMoneySum.ChartAreas.Clear();
            chatMoneySum.Legends.Clear();
            System.Windows.Forms.DataVisualization.Charting.Legend legendMoneyIn = new System.Windows.Forms.DataVisualization.Charting.Legend("Ins");
            System.Windows.Forms.DataVisualization.Charting.Legend legendMonedyOut = new System.Windows.Forms.DataVisualization.Charting.Legend("Outs");

            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea("employees");
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series("yearOne");
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series("yearTwo");
            // Only the legend wording depends on the caption; the columns and colours are the same
            // either way.
            if (lCaption == "库存结存金额趋势分析")
            {
                series1.LegendText = "上期库存金额（万元）";
                series2.LegendText = "本期库存金额（万元）";
            }
            else
            {
                series1.LegendText = "上期呆滞金额（万元）";
                series2.LegendText = "当期呆滞金额（万元）";
            }

            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            series1.IsValueShownAsLabel = true;

            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            series2.IsValueShownAsLabel = true;
            // Two column series share one area with no grid lines, and every X category gets a
            // label because the interval is 1.
            chartArea1.AxisX.MajorGrid.Interval = 0.5;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.AxisX.Interval = 1;
            chartArea1.AxisX.IsMarginVisible = true;

            series1.LabelForeColor = cv.colorRed;
            series2.LabelForeColor = cv.colorBlueSky;
            chartArea1.AxisY.LabelStyle.Format = "0";

            chartArea1.AxisX.TitleFont = new Font("微软雅黑", 12, FontStyle.Bold);
            chartArea1.AxisX.TitleForeColor = Color.Red;

            series1.ChartArea = chartArea1.Name;
            series2.ChartArea = chartArea1.Name;
            // Rows are split by year. If column 0 differs from LoginAccinfo._iyear, the row goes
            // to series1, otherwise to series2. A row with column 1 "5" and a year other than
            // _iyear becomes a red point labelled "5月".
            for (int i = 0; i <= dataTable.Rows.Count - 1; i++)
            {
                if (lCaption == "库存结存金额趋势分析")
                {
                    // The year is compared as a string, so column 0 must format exactly like
                    // _iyear for a row to count as the current year.
                    if (LoginAccinfo._iyear != dataTable.Rows[i][0].ToString())
                    {
                        // X labels longer than two characters are used as they are; labels of one
                        // or two characters are read as month numbers and get "月" appended.
                        if (dataTable.Rows[i][1].ToString().Length > 2)
                            series1.Points.AddXY(dataTable.Rows[i][1], picType == "Doughnut" ? dataTable.Rows[i][2].ToString() : dataTable.Rows[i][3].ToString());
                        else
                            series1.Points.AddXY(dataTable.Rows[i][1] + "月", picType == "Doughnut" ? dataTable.Rows[i][2].ToString() : dataTable.Rows[i][3].ToString());
                    }
                    else
                    {
                        if (dataTable.Rows[i][1].ToString().Length > 2)
                            series2.Points.AddXY(dataTable.Rows[i][1], picType == "Doughnut" ? dataTable.Rows[i][2].ToString() : dataTable.Rows[i][3].ToString());
                        else
                            series2.Points.AddXY(dataTable.Rows[i][1] + "月", picType == "Doughnut" ? dataTable.Rows[i][2].ToString() : dataTable.Rows[i][3].ToString());
                    }
                }
                else
                {
                    // In this branch, short month labels in "Doughnut" mode take their value from
                    // column 4, while longer labels still use column 2.
                    if (LoginAccinfo._iyear != dataTable.Rows[i][0].ToString())
                    {
                        if (dataTable.Rows[i][1].ToString().Length > 2)
                            series1.Points.AddXY(dataTable.Rows[i][1], picType == "Doughnut" ? dataTable.Rows[i][2].ToString() : dataTable.Rows[i][3].ToString());
                        else
                            series1.Points.AddXY(dataTable.Rows[i][1] + "月", picType == "Doughnut" ? dataTable.Rows[i][4].ToString() : dataTable.Rows[i][3].ToString());
                    }
                    else
                    {
                        if (dataTable.Rows[i][1].ToString().Length > 2)
                            series2.Points.AddXY(dataTable.Rows[i][1], picType == "Doughnut" ? dataTable.Rows[i][2].ToString() : dataTable.Rows[i][3].ToString());
                        else
                            series2.Points.AddXY(dataTable.Rows[i][1] + "月份", picType == "Doughnut" ? dataTable.Rows[i][4].ToString() : dataTable.Rows[i][3].ToString());
                    }
                }
            }
            chatMoneySum.Series.Add(series1);
            chatMoneySum.Series.Add(series2);
            #region 图列
            chatMoneySum.Legends.Add(legendMoneyIn);
            legendMoneyIn.Alignment = StringAlignment.Center;
            legendMoneyIn.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legendMoneyIn.Font = new Font("微软雅黑", 8, FontStyle.Regular);

            chatMoneySum.Legends.Add(legendMonedyOut);
            legendMonedyOut.Alignment = StringAlignment.Center;
            legendMonedyOut.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            #endregion
            chatMoneySum.ChartAreas.Add(chartArea1);
            chatMoneySum.Legends["Ins"].BackColor = Color.Transparent;
            chatMoneySum.Legends["Outs"].BackColor = Color.Transparent;
            chatMoneySum.ChartAreas["employees"].BackColor = Color.Transparent;
            // Series colours match the label colours set above, so each value label has the colour
            // of its own column.
            chatMoneySum.Series["yearOne"].Color = cv.colorRed;
            chatMoneySum.Series["yearTwo"].Color = cv.colorBlueSky;
            // Each column is 0.4 of its category width, so the two years' columns sit side by side
            // inside one slot.
            chatMoneySum.Series["yearOne"]["PointWidth"] = "0.4";
            chatMoneySum.Series["yearTwo"]["PointWidth"] = "0.4";
        }

        /// <summary>
        /// 存货分析及年度统计图表
        /// </summary>
        private void GetChatData1(DataTable dataTable, System.Windows.Forms.DataVisualization.Charting.Chart chatEmployee, string lCaption)
        {
            chatEmployee.Titles.Clear();
            chatEmployee.Titles.Add(lCaption);
            chatEmployee.ForeColor = Color.Black;
            chatEmployee.Titles[0].Font = new Font("微软雅黑", 12, FontStyle.Regular);
            chatEmployee.Titles[0].Alignment = ContentAlignment.TopLeft;
            chatEmployee.Series.Clear();
            chatEmployee.ChartAreas.Clear();
            chatEmployee.Legends.Clear();
            System.Windows.Forms.DataVisualization.Charting.Legend legenEmployeesIn = new System.Windows.Forms.DataVisualization.Charting.Legend("Ins");
            System.Windows.Forms.DataVisualization.Charting.Legend legendEmployeesOut = new System.Windows.Forms.DataVisualization.Charting.Legend("Outs");

            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea("employees");
            System.Windows.Forms.DataVisualization.Charting.Series seriesEmployeesIn = new System.Windows.Forms.DataVisualization.Charting.Series("employeesIn");
            System.Windows.Forms.DataVisualization.Charting.Series seriesEmployeesOut = new System.Windows.Forms.DataVisualization.Charting.Series("employeesOut");
            seriesEmployeesIn.LegendText = "期末结存金额(万元)";
            seriesEmployeesOut.LegendText = "期末结存数量";
            seriesEmployeesIn.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            seriesEmployeesIn.IsValueShownAsLabel = true;

            seriesEmployeesOut.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            seriesEmployeesOut.IsValueShownAsLabel = true;
            chartArea1.AxisX.MajorGrid.Interval = 0.5;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.AxisY2.MajorGrid.Enabled = false;
            chartArea1.AxisX.Interval = 1;
            chartArea1.AxisX.IsMarginVisible = true;
            chartArea1.AxisY.LabelStyle.Format = "0";

            // The amount is plotted on the primary Y axis and the quantity on the secondary one,
            // because the two are in different units and scales.
            seriesEmployeesIn.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Primary;
            seriesEmployeesOut.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;

            // The primary axis, its ticks and labels, and the amount labels are all red; the
            // secondary axis, its ticks and labels, and the quantity labels are all blue. The
            // colour shows which axis a column belongs to.
            chartArea1.AxisY.MajorTickMark.LineColor = chartArea1.AxisY.LabelStyle.ForeColor = chartArea1.AxisY.LineColor = seriesEmployeesIn.LabelForeColor = cv.colorRed;
            chartArea1.AxisY2.MajorTickMark.LineColor = chartArea1.AxisY2.LabelStyle.ForeColor = chartArea1.AxisY2.LineColor = seriesEmployeesOut.LabelForeColor = cv.colorBlueSky;

            chartArea1.AxisX.TitleFont = new Font("微软雅黑", 12, FontStyle.Bold);
            chartArea1.AxisX.TitleForeColor = Color.Red;

            seriesEmployeesIn.ChartArea = chartArea1.Name;
            seriesEmployeesOut.ChartArea = chartArea1.Name;
            // Each row adds one point to both series under the same X label from column 0: the
            // amount comes from column 1 and the quantity from column 2.
            for (int i = 0; i <= dataTable.Rows.Count - 1; i++)
            {
                seriesEmployeesIn.Points.AddXY(dataTable.Rows[i][0], dataTable.Rows[i][1].ToString());
                seriesEmployeesOut.Points.AddXY(dataTable.Rows[i][0], dataTable.Rows[i][2].ToString());
            }
            chatEmployee.Series.Add(seriesEmployeesIn);
            chatEmployee.Series.Add(seriesEmployeesOut);
            #region 图列
            chatEmployee.Legends.Add(legenEmployeesIn);
            legenEmployeesIn.Alignment = StringAlignment.Center;
            // The chart name is checked here; for chtStEndMoney, the only chart passed in this
            // file, the first legend sits at the top and the second at the bottom.
            if (chatEmployee.Name == "chtStEndMoney")
            {
                legenEmployeesIn.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            }
            else
            {
                legenEmployeesIn.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom; ;
            }


            chatEmployee.Legends.Add(legendEmployeesOut);
            legendEmployeesOut.Alignment = StringAlignment.Center;
            legendEmployeesOut.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            #endregion
            chatEmployee.ChartAreas.Add(chartArea1);
            chatEmployee.Legends["Ins"].BackColor = Color.Transparent;
            chatEmployee.Legends["Outs"].BackColor = Color.Transparent;
            chatEmployee.ChartAreas["employees"].BackColor = Color.Transparent;
            chatEmployee.Series["employeesIn"].Color = cv.colorRed;
            chatEmployee.Series["employeesOut"].Color = cv.colorBlueSky;
            chatEmployee.Series["employeesIn"]["PointWidth"] = "0.4";
            chatEmployee.Series["employeesOut"]["PointWidth"] = "0.4";
            // The X labels are turned 45 degrees so that long item names fit.
            chartArea1.AxisX.LabelStyle.Angle = 45;
        }


        /// <summary>
        /// DataGrid绑定数据
        /// </summary>
        private void GetGridData(DataTable dataTable, sDataGridView dgvJobs,string lcaption)
        {

            dgvJobs.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.InactiveCaptionText;
            dgvJobs.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.Control;
            // Binding the table creates the columns; they are sized and aligned below.
            dgvJobs.DataSource = dataTable;
            for (int i = 0; i <= dgvJobs.Columns.Count - 1; i++)
            {
                // Columns share the grid width minus 100 evenly: a 550-wide grid with 5 columns
                // gives each column (550 − 100) / 5 = 90.
                dgvJobs.Columns[i].Width = (dgvJobs.Width - 100) / dgvJobs.Columns.Count;
                if (i != 0)
                {
                    // Every column except the first is centred.
                    dgvJobs.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgvJobs.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                }
            }
            // Caption for the row-number header column.
            dgvJobs.TopLeftHeaderCell.Value = "序号";
            dgvJobs.TopLeftHeaderCell.Style.Font = new Font("微软雅黑", 8);
            dgvJobs.TopLeftHeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvJobs.ReadOnly = true;
        }

        /// <summary>
        /// 仓库金额TOP5、产品大类金额TOP5
        /// </summary>
        private void GetPieChatData(DataTable dt, System.Windows.Forms.DataVisualization.Charting.Chart chatData, string scaption, string showType)
        {
            chatData.Titles.Clear();
            chatData.Titles.Add(scaption);
            chatData.Titles[0].ForeColor = Color.Black;
            chatData.Titles[0].Font = new Font("微软雅黑", 12, FontStyle.Regular);
            chatData.Titles[0].Alignment = ContentAlignment.TopLeft;
            chatData.Legends.Clear();
            chatData.Series.Clear();
            chatData.ChartAreas.Clear();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea("sjreport");
            System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series("sj");
            System.Windows.Forms.DataVisualization.Charting.Legend lg = new System.Windows.Forms.DataVisualization.Charting.Legend("lg");
            if(showType =="Doughnut")
                series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Doughnut;
            else
                series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series.IsValueShownAsLabel = true;
            series.Color = System.Drawing.Color.Cyan;
            series.CustomProperties = "DrawingStyle = Cylinder"; 
            chartArea1.AxisX.MajorGrid.Interval = 0.5;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.Interval = 1;
            series.ChartArea = chartArea1.Name;
            series.ToolTip = "#VAL{D} 个";
            lg.Alignment = StringAlignment.Near;
            lg.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                // Each amount is divided by 10000, so the value labels and legend match the "万元"
                // unit: 1,250,000 becomes 125. The parse uses the current culture.
                int index = series.Points.AddY(System.Convert.ToDouble(dt.Rows[i][1].ToString())/10000);
                
                System.Windows.Forms.DataVisualization.Charting.DataPoint datapoint = series.Points[index];
                // The first six slices get fixed colours in order; any later slice keeps the
                // series colour Cyan. Points are added to an empty series, so i is the same as
                // index.
                if (i == 0)
                    series.Points[i].Color = cv.colorRed;
                if (i == 1)
                    series.Points[i].Color = cv.colorBlueSky;
                if (i == 2)
                    series.Points[i].Color = cv.colorOrageDark;
                if (i == 3)
                    series.Points[i].Color = cv.colorBlueN;
                if (i == 4)
                    series.Points[i].Color = cv.colorPink;
                if (i == 5)
                    series.Points[i].Color = cv.colorGray;
                // The slice label shows the name from column 0 followed by column 2 in brackets;
                // the legend shows the name with the slice value through the #VAL keyword.
                datapoint.Label = " " + dt.Rows[i][0].ToString() + "(" + dt.Rows[i][2].ToString() + ")";
                datapoint.LegendText = dt.Rows[i][0].ToString() + "，#VAL{D} 万元";
                datapoint.Font = new System.Drawing.Font("微软雅黑", 9, System.Drawing.FontStyle.Regular);
            }

            // Collected small slices are drawn in gray.
            series["CollectedColor"] = "Gray";
            chartArea1.Area3DStyle.Enable3D = false;
            chatData.Legends.Add(lg);
            chatData.Series.Add(series);
            chatData.ChartAreas.Add(chartArea1);
            chatData.ChartAreas["sjreport"].BackColor = Color.Transparent;
            chatData.Legends["lg"].BackColor = Color.Transparent;
        }
        /// <summary>
        /// Fills the summary tiles from the first row of the basic table. A value of zero is shown
        /// as "-", and an empty table sets every tile it touches to "-".
        /// </summary>
        private void LoadBasic(DataTable dt)
        {
            //总数量、平均库存金额、仓库总数
            if (dt != null)
            {
                // A full query fills all six tiles. Money tiles get "万元" and the warehouse count
                // gets "个".
                if (QueryWay == "All")
                {
                    if (dt.Rows.Count > 0)
                    {
                        lpStTotalNum.Value = Convert.ToDecimal(dt.Rows[0]["chgs"]) == 0 ? "-" : Convert.ToString(dt.Rows[0]["chgs"]);
                        lpStTotalMoney.Value = Convert.ToDecimal(dt.Rows[0]["kczje"]) != 0 ? Convert.ToString(dt.Rows[0]["kczje"]) + "万元" : "-";
                        lpStAvgMoney.Value = Convert.ToDecimal(dt.Rows[0]["pjkcje"]) != 0 ? Convert.ToString(dt.Rows[0]["pjkcje"]) + "万元" : "-";
                        lpStTransDays.Value = Convert.ToDecimal(dt.Rows[0]["stTransDays"]) == 0 ? "-" : Convert.ToString(dt.Rows[0]["stTransDays"]);
                        lpStTransCounts.Value = Convert.ToDecimal(dt.Rows[0]["stTransNums"]) == 0 ? "-" : Convert.ToString(dt.Rows[0]["stTransNums"]);
                        lpWareHouseCounts.Value = Convert.ToDecimal(dt.Rows[0]["ckgs"]) != 0 ? Convert.ToString(dt.Rows[0]["ckgs"]) + "个" : "-";
                    }
                    else
                    {
                        lpStTotalNum.Value = "-";
                        lpStTotalMoney.Value ="-";
                        lpStAvgMoney.Value = "-";
                        lpStTransDays.Value = "-";
                        lpStTransCounts.Value = "-";
                        lpWareHouseCounts.Value = "-";
                    }
                }
                else
                {
                    // A partial query changes only the turnover days and turnover count tiles and
                    // adds a trailing space to their values; the other four tiles keep their old
                    // text.
                    if (dt.Rows.Count > 0)
                    {
                        lpStTransDays.Value = Convert.ToDecimal(dt.Rows[0]["stTransDays"]) == 0 ? "-" : Convert.ToString(dt.Rows[0]["stTransDays"]) + " ";
                        lpStTransCounts.Value = Convert.ToDecimal(dt.Rows[0]["stTransNums"]) == 0 ? "-" : Convert.ToString(dt.Rows[0]["stTransNums"]) + " ";
                    }
                    else
                    {
                        lpStTransDays.Value = "-";
                        lpStTransCounts.Value ="-";
                    }
                }
            }
        }
        /// <summary>
        /// 重新选择
        /// </summary>
        private void rdbNumAnalysis_CheckedChanged(object sender, EventArgs e)
        {
            // Switching radio buttons fires both handlers, once for the button that unchecks and
            // once for the one that checks. Only the newly checked one passes this test, so a
            // switch runs one partial query.
            if (rdbNumAnalysis.Checked && isQueryFlag)
            {
                QueryWay = "Part";
                btnQuery_Click(sender, e);
            }
        }
        /// <summary>
        /// 重新选择
        /// </summary>
        private void rdbMoneyAnalysis_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the quantity handler: it sends only one "Part" query, and only after
            // the form load has set isQueryFlag.
            if (rdbMoneyAnalysis.Checked && isQueryFlag)
            {
                QueryWay = "Part";
                btnQuery_Click(sender, e);
            }
        }
        /// <summary>
        /// 重新选择
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears only the text. The next query still sends the month from the previous query,
            // because btnQuery_Click skips an empty combo box.
            cbbMonths.Text ="";
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmYWStQuery_Load(object sender, EventArgs e)
        {
            // The year is fixed by the login; only the month can be chosen on this form.
            lbYear.Text = "年度：" + LoginAccinfo._iyear;
            lbPrompt.Visible = false;
            btnExportPic.Visible = false;
            cbbMonths.Items.Clear();
            cbbMonths.Text ="";
            cbbMonths.Items.Add("1");
            cbbMonths.Items.Add("2");
            cbbMonths.Items.Add("3");
            cbbMonths.Items.Add("4");
            cbbMonths.Items.Add("5");
            cbbMonths.Items.Add("6");
            cbbMonths.Items.Add("7");
            cbbMonths.Items.Add("8");
            cbbMonths.Items.Add("9");
            cbbMonths.Items.Add("10");
            cbbMonths.Items.Add("11");
            cbbMonths.Items.Add("12");

            btnClear.Visible = false;

            SetToolTip();

            // Set before the first query so that ShowResult reads all six tables.
            QueryWay = "All";
            btnQuery_Click(sender,e);
            // Checking this radio button fires its CheckedChanged handler, but isQueryFlag is
            // still false, so no second query starts.
            rdbNumAnalysis.Checked = true;
            // From here on, changing the radio buttons starts a partial query.
            isQueryFlag = true;

        }
        /// <summary>
        /// 设置提示
        /// </summary>
        private void SetToolTip()
        {
            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip()
            {
                AutoPopDelay = 5000,
                InitialDelay = 1000,
                ReshowDelay = 500,
                ShowAlways = true
            };
            // The tooltip matches the double-click handlers, which enlarge a chart only while its
            // "no data" image is hidden.
            toolTip.SetToolTip(chtStMoney, "双击放大");
            toolTip.SetToolTip(chtProductMoney, "双击放大");
            toolTip.SetToolTip(chtStEndMoneyAnalysis, "双击放大");
            toolTip.SetToolTip(chtStEndMoney, "双击放大");
        }
        /// <summary>
        /// 更新Sql脚本
        /// </summary>
        private void btnUpdateSql_Click(object sender, EventArgs e)
        {
            // Runs SqlHelper on the same script file that ShowResult executes. The button is
            // hidden both in the designer and in LoadLocation.
            SqlHelper.DenSqlFile("Sql/YWSTIA.sql");

        }

        /// <summary>
        /// 图表显示
        /// </summary>
        private void chtStEndMoney_DoubleClick(object sender, EventArgs e)
        {
            // A chart with no data cannot be enlarged: while its "no data" image is visible, the
            // double-click does nothing.
            if (!btnNoData4.Visible)
            {
                // The shared flag is toggled. An enlarged chart covers the whole form, so the next
                // double-click lands on that chart and puts it back.
                isExpand = !isExpand;
                isExpandProce(chtStEndMoney,isExpand);
            }
        }

        /// <summary>
        /// 图表显示
        /// </summary>
        private void chtStEndMoneyAnalysis_DoubleClick(object sender, EventArgs e)
        {
            if (!btnNoData3.Visible)
            {
                isExpand = !isExpand;
                isExpandProce(chtStEndMoneyAnalysis,isExpand);
            }
        }
        /// <summary>
        /// 图表显示
        /// </summary>
        private void chtStMoney_DoubleClick(object sender, EventArgs e)
        {
            if (!btnNoData1.Visible)
            {
                isExpand = !isExpand;
                isExpandProce(chtStMoney, isExpand);
            }
        }

        /// <summary>
        /// 图表显示
        /// </summary>
        private void chtProductMoney_DoubleClick(object sender, EventArgs e)
        {
            if (!btnNoData2.Visible)
            {
                isExpand = !isExpand;
                isExpandProce(chtProductMoney, isExpand);
            }
        }
        /// <summary>
        /// 处理放大或者缩小
        /// </summary>
        /// <param name="chtName">图表项</param>
        /// <param name="isExpand">1放大：0还原</param>
        private void isExpandProce(System.Windows.Forms.DataVisualization.Charting.Chart chtName, bool isExpand)
        {
            if (isExpand)
            {
                // The chart is given the form's full size, so the centring formulas below both
                // give 0.
                chtName.Width = Convert.ToInt32(this.Width);
                chtName.Left = Convert.ToInt32(0.5 * (this.Width - chtName.Width));
                chtName.Height = Convert.ToInt32(this.Height);
                chtName.Top = Convert.ToInt32(0.5 * (this.Height - chtName.Height));
                chtName.BringToFront();
                lbPrompt.Top = this.Top + 2;
                lbPrompt.Left = this.Width - lbPrompt.Width - 2;
                btnExportPic.Top = this.Top;
                btnExportPic.Left = lbPrompt.Left - btnExportPic.Width - 2;
                lbPrompt.Visible = true;
                lbPrompt.BringToFront();
                btnExportPic.Visible = true;
                btnExportPic.BringToFront();
                // Only the chart named here can be exported while it is enlarged.
                exportChartName = chtName.Name;
                // Enlarged doughnuts switch to 3D with outside labels and a centred title; putting
                // them back undoes all three.
                if (chtName.Name == "chtStMoney" || chtName.Name == "chtProductMoney")
                {
                    chtName.Series["sj"]["PieLabelStyle"] = "Outside";
                    chtName.ChartAreas["sjreport"].Area3DStyle.Enable3D = true;
                    chtName.Titles[0].Alignment = ContentAlignment.TopCenter;
                   
                }
            }
            else
            {
                // Each chart is put back by repeating the LoadLocation formulas. The bottom charts
                // are placed against each other and chtProductMoney against chtStMoney; those
                // reference charts are still in place because only one chart is enlarged at a
                // time.
                if (chtName.Name == "chtStEndMoney")
                {
                    chtName.Top = chtStEndMoneyAnalysis.Top;
                    chtName.Height = chtStEndMoneyAnalysis.Height;
                    chtName.Left = chtStEndMoneyAnalysis.Left + chtStEndMoneyAnalysis.Width;
                    chtName.Width = this.Width - chtStEndMoneyAnalysis.Left - chtStEndMoneyAnalysis.Width;
                    chtName.BringToFront();
                    plLine3.BringToFront();
                }
                else if (chtName.Name == "chtStEndMoneyAnalysis")
                {
                    chtName.Left = 0;
                    chtName.Top = chtStEndMoney.Top;
                    chtName.Height = chtStEndMoney.Height;
                    chtName.Width = Convert.ToInt32(0.5 * this.Width);
                    chtName.BringToFront();                    
                    plLine3.BringToFront();
                }
                else if (chtName.Name == "chtStMoney")
                {
                    chtName.Top = plLine2.Top + plLine2.Height + 3;
                    // Same formula as LoadLocation: for a height of 822, (822 − 135 − 3 − 12) / 3
                    // = 224, and 224 × 1.2 gives 269.
                    chtName.Height = Convert.ToInt32(Convert.ToInt32(0.3333333333333333 * (this.Height - plLine2.Top - plLine2.Height - 12)) * 1.2);
                    chtName.Left = 0;
                    chtName.Width = 3 * Convert.ToInt32(Convert.ToInt32(0.1 * this.Width));
                    chtName.BringToFront();
                    plLine2.BringToFront();
                    plLine3.BringToFront();
                    chtName.Series["sj"]["PieLabelStyle"] = "Inside";
                    chtName.ChartAreas["sjreport"].Area3DStyle.Enable3D = false;
                    chtName.Titles[0].Alignment = ContentAlignment.TopLeft;
                }
                else if (chtName.Name == "chtProductMoney")
                {
                    chtName.Top = chtStMoney.Top;
                    chtName.Height = chtStMoney.Height;
                    chtName.Left = chtStMoney.Left + chtStMoney.Width;
                    chtName.Width = chtStMoney.Width;
                    chtName.BringToFront();
                    chtName.Series["sj"]["PieLabelStyle"] = "Inside";
                    chtName.ChartAreas["sjreport"].Area3DStyle.Enable3D = false;
                    chtName.Titles[0].Alignment = ContentAlignment.TopLeft;
                }
                else
                {
                }
                // The prompt and export button are hidden again and the export target is cleared,
                // so exporting only works while a chart is enlarged.
                lbPrompt.Visible = false;
                btnExportPic.Visible = false;
                exportChartName = "";
                // The restored chart was brought to the front, so any visible "no data" images are
                // raised again to stay on top of their charts.
                if (btnNoData1.Visible)
                    btnNoData1.BringToFront();
                if (btnNoData2.Visible)
                    btnNoData2.BringToFront();
                if (btnNoData3.Visible)
                    btnNoData3.BringToFront();
                if (btnNoData4.Visible)
                    btnNoData4.BringToFront();
            }
        }
        /// <summary>
        /// 导出图片
        /// </summary>
        private void btnExportPic_Click(object sender, EventArgs e)
        {
            // The chart is chosen by the name recorded when it was enlarged, and the file is named
            // after the chart's first title plus ".png".
            if (exportChartName == "")
                return;
            if (exportChartName == "chtStMoney")
            {
                ExportChat.ExportChartFile(chtStMoney, chtStMoney.Titles[0].Text + ".png");
            }
            if (exportChartName == "chtProductMoney")
            {
                ExportChat.ExportChartFile(chtProductMoney, chtProductMoney.Titles[0].Text + ".png");
            }
            if (exportChartName == "chtStEndMoneyAnalysis")
            {
                ExportChat.ExportChartFile(chtStEndMoneyAnalysis, chtStEndMoneyAnalysis.Titles[0].Text + ".png");
            }
            if (exportChartName == "chtStEndMoney")
            {
                ExportChat.ExportChartFile(chtStEndMoney, chtStEndMoney.Titles[0].Text + ".png");
            }
        }
       

        /// <summary>
        /// 委托
        /// </summary>
        private delegate void mydelegate();

    }
}
