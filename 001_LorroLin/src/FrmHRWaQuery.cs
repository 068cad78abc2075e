/*
 * Runs a salary and benefits analysis page that is embedded in a panel of the main window. At
 * construction it sizes itself to that panel, fills the settings panel with salary item names and
 * payroll categories, and on Load it restores the choices saved for the current account from an
 * XML file and runs a default query. A query needs a category selection and three salary items. If
 * any is missing, btnQuery_Click opens the settings panel instead, and btnOK_Click runs the query
 * once the user confirms. ShowResult executes a stored procedure, sends the first result table to
 * six summary tiles through LoadBasic, and rebuilds four current-versus-previous-year column
 * charts through GetChatData. Double-clicking a chart toggles it to full size and shows an export
 * button for it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SkinTools.Forms;
using SkinTools;

namespace LorroLin
{
    public partial class FrmHRWaQuery : Form
    {
        /// <summary>
        /// Main form handed to the new FrmHr that HRReturn_Click creates.
        /// </summary>
        FrmMainN frmMainN;
        /// <summary>
        /// Host panel. Its size sets this form's size in LoadLocation, and HRReturn_Click adds the
        /// new FrmHr to it.
        /// </summary>
        Panel FrmMainpanelm;
        FrmHr frmhr;
        /// <summary>
        /// Set when btnQuery_Click had to open the settings panel because something was missing;
        /// btnOK_Click then runs the query and clears it.
        /// </summary>
        bool QueryStatus = false;
        string selAccount;
        /// <summary>
        /// Success flag that the finally block of ShowResult passes to the usage log.
        /// </summary>
        bool QueryFlag = false;
        /// <summary>
        /// While true, btnQuery_Click calls ShowResult directly and the finally block leaves the
        /// button text alone; a successful query, or btnOK_Click after the panel was forced open,
        /// sets it to false.
        /// </summary>
        bool isFirstQuery = true;
        /// <summary>
        /// One toggle shared by all four charts; each accepted double-click flips it and passes the
        /// new value to isExpandProce.
        /// </summary>
        bool isExpand = false;
        /// <summary>
        /// Name of the chart currently enlarged, or empty when none is; btnExportPic_Click uses it
        /// to pick the chart.
        /// </summary>
        private string exportChartName = "";
        /// <summary>
        /// Supplies the two series colours used in GetChatData.
        /// </summary>
        ColorVar cv=new ColorVar();

        /// <summary>
        /// Only builds the controls; this path does no layout and loads no settings data.
        /// </summary>
        public FrmHRWaQuery()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            // 0x02000000 is the Win32 WS_EX_COMPOSITED extended style, which paints the window and
            // its children double-buffered, bottom to top, reducing flicker when charts are
            // resized or brought to front.
            get { CreateParams cp = base.CreateParams; cp.ExStyle |= 0x02000000; return cp; }
        }
        /// <summary>
        /// InitializeComponent must come first, because LoadLocation and GetSetData use the
        /// controls, and the host panel must be stored before LoadLocation reads its size.
        /// GetSetData fills lbAccounts here, before the Load event, so getSetXmlDate can re-check
        /// the saved categories.
        /// </summary>
        public FrmHRWaQuery(FrmMainN frmMainN, Panel FrmMainpanelm, FrmHr frmHr)
        {
            InitializeComponent();
            this.frmMainN = frmMainN;
            this.FrmMainpanelm = FrmMainpanelm;
            this.frmhr = frmHr;
            LoadLocation();
            GetSetData();
        }

        /// <summary>
        /// Lays out the page relative to the host panel: centred selection bar, two separator
        /// lines, a row of six evenly spaced tiles, a 2x2 grid of charts, and a no-data image
        /// centred on each chart.
        /// </summary>
        private void LoadLocation()
        {
            this.Width = FrmMainpanelm.Width;
            this.Height = FrmMainpanelm.Height;
            panelSelect.Left = Convert.ToInt32(0.5 * (this.Width - panelSelect.Width));
            plLine1.Width = this.Width - 40;
            plLine1.Left = this.Left + 20;

            plOne.Left = plLine1.Left + 20;
            plOne.Width = plLine1.Width - 40;
            // 0.142857142857143 is 1/7: the width left over after six tiles is split into seven
            // equal gaps. Tiles are 172 px wide, so with plOne.Width 1100 the gap is (1100 - 1032)
            // / 7 = 9.71, rounded to 10.
            int spaceSize = Convert.ToInt32(0.142857142857143 * (plOne.Width - 6 * lpSalarySum.Width));
            lpSalarySum.Left = spaceSize;
            // Each tile starts one gap after the right edge of the previous one, in the order left
            // to right shown.
            lpSalarySumGrate.Left = lpSalarySum.Left + lpSalarySum.Width + spaceSize;

            lpAvgSalary.Left = lpSalarySumGrate.Left+lpSalarySumGrate.Width+spaceSize;
            lpAgeSalaryGrate.Left = lpAvgSalary.Left+lpAvgSalary.Width+spaceSize;

            lpFundSum.Left = lpAgeSalaryGrate.Left +lpAgeSalaryGrate.Width +spaceSize;
            lpTaxSum.Left = lpFundSum.Left + lpFundSum.Width + spaceSize;

            plLine2.Left=plLine1.Left;
            plLine2.Width=plLine1.Width;

            //图形显示
            chatcompanyPay.Top = plLine2.Top+plLine2.Height+10;
            // Charts start 10 px from the left with no gap between columns. Each takes half of the
            // width left after 30 px of margins: with Width 1164 that is (1164 - 30) / 2 = 567.
            chatcompanyPay.Left = 10;
            chatcompanyPay.Width = Convert.ToInt32(0.5*(this.Width-2*chatcompanyPay.Left-10));
            // Half of the height below the charts' top, less 20 px. With plLine2 at 135 the top is
            // 148, and with Height 791 the height is (791 - 148 - 20) / 2 = 311.5, which
            // Convert.ToInt32 rounds to the even value 312.
            chatcompanyPay.Height = Convert.ToInt32(0.5 * (this.Height - chatcompanyPay.Top-20));

            chatAvgSalary.Left = chatcompanyPay.Left+chatcompanyPay.Width;
            chatAvgSalary.Top = chatcompanyPay.Top;
            chatAvgSalary.Width = chatcompanyPay.Width;
            chatAvgSalary.Height = chatcompanyPay.Height;

            chatstaffnumGet.Left = chatcompanyPay.Left;
            chatstaffnumGet.Width = chatcompanyPay.Width;
            // The second row starts 10 px below the first and copies its size, so the grid stays
            // symmetric.
            chatstaffnumGet.Top = chatcompanyPay.Top+chatcompanyPay.Height+10;
            chatstaffnumGet.Height = chatcompanyPay.Height;

            chatInsuranceSum.Left = chatAvgSalary.Left;
            chatInsuranceSum.Width = chatstaffnumGet.Width;
            chatInsuranceSum.Top = chatstaffnumGet.Top;
            chatInsuranceSum.Height = chatstaffnumGet.Height;

            // The settings panel and the default-period label start hidden; the settings panel is
            // shown later only through btnQuery_Click or btnUserSet_Click.
            PlUserSet.Visible= false;
            lbDefault.Visible = false;
            lbDefault.Left = panelSelect.Left-lbDefault.Width+16;

            // Every no-data image starts visible, so each chart reads as empty until ShowResult
            // finds rows for it.
            btnNoData1.Visible = true;
            btnNoData2.Visible = true;
            btnNoData3.Visible = true;
            btnNoData4.Visible = true;
            // Centring formula: chart top plus half the difference in heights. The left edge uses
            // the same formula with the widths.
            btnNoData1.Top = chatcompanyPay.Top + Convert.ToInt32(0.5 * (chatcompanyPay.Height - btnNoData1.Height));
            btnNoData1.Left = chatcompanyPay.Left + Convert.ToInt32(0.5 * (chatcompanyPay.Width - btnNoData1.Width));

            btnNoData2.Top = chatAvgSalary.Top + Convert.ToInt32(0.5 * (chatAvgSalary.Height - btnNoData2.Height));
            btnNoData2.Left = chatAvgSalary.Left + Convert.ToInt32(0.5 * (chatAvgSalary.Width - btnNoData2.Width));

            btnNoData3.Top = chatstaffnumGet.Top + Convert.ToInt32(0.5 * (chatstaffnumGet.Height - btnNoData3.Height));
            btnNoData3.Left = chatstaffnumGet.Left + Convert.ToInt32(0.5 * (chatstaffnumGet.Width - btnNoData3.Width));

            btnNoData4.Top = chatInsuranceSum.Top + Convert.ToInt32(0.5 * (chatInsuranceSum.Height - btnNoData4.Height));
            btnNoData4.Left = chatInsuranceSum.Left+ Convert.ToInt32(0.5*(chatInsuranceSum.Width - btnNoData4.Width));
        }
        /// <summary>
        /// Checks the settings before querying. If the category list or any of the three item
        /// combos is empty, it centres and shows the settings panel, sets QueryStatus, pre-fills
        /// the two pay items with their default names, and returns without querying.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (selAccount == null || selAccount.Length == 0 || cbbMayPaySum.Text==""||cbbRealPaySum.Text==""||
                cbbInsuranceSum.Text=="")
            {
                PlUserSet.Left = Convert.ToInt32(0.5*(this.Width-PlUserSet.Width));
                PlUserSet.Top = plLine1.Top + 3;
                PlUserSet.Visible = true;
                PlUserSet.BringToFront();
                QueryStatus = true;
                if(cbbMayPaySum.Text=="")
                    cbbMayPaySum.Text = "应发合计";
                if(cbbRealPaySum.Text=="")
                    cbbRealPaySum.Text = "实发合计";
                return;
            }

            // Queries after the first change the button text and go through QueryResult. The
            // handler therefore returns before ShowResult runs, and the changed text can be
            // painted before the query blocks the UI thread. The load-time query runs ShowResult
            // directly.
            if (!isFirstQuery)
            {
                btnQuery.Text = "查询中...";
                btnQuery.ForeColor = Color.LightSkyBlue;
                System.Threading.Thread thd = new System.Threading.Thread(QueryResult);
                thd.Start();
            }
            else
            {
                ShowResult();
            }
        }
        private delegate void mydelegate();
        /// <summary>
        /// Runs on a worker thread and only waits 10 ms. It then posts ShowResult back to the
        /// form's thread with BeginInvoke, because the controls may only be touched from the thread
        /// that created them.
        /// </summary>
        private void QueryResult()
        {
            System.Threading.Thread.Sleep(10);
            this.BeginInvoke(new mydelegate(ShowResult));
        }
        /// <summary>
        /// Validates the custom period, runs the procedure with the current choices, and fills the
        /// tiles and charts from its result tables. In every case the finally block then logs the
        /// run, resets the button and drops the procedure.
        /// </summary>
        private void ShowResult()
        {
            SqlHelper.StopTrace(LoginAccinfo._connection);
            // The procedure script is run before every query, and the finally block drops
            // CP_LorroLin_HrWaWm again. The stored procedure therefore exists only while one query
            // is running, and this call must come before the SqlCommand below.
            SqlHelper.ExecPro(@"Sql/HRWAWM.sql", LoginAccinfo._connection);
            // Month values are zero-padded ("01" to "12"), so string comparison matches month
            // order: "09" sorts before "10". These early returns come before the try, so they
            // reset the button text themselves.
            if (rdbUserdef.Checked)
            {
                if (cbbStartDate.Text.Trim().Length == 0 || cbbEndDate.Text.Trim().Length == 0)
                {
                    new FrmMsgboxN("自选期间不能为空！", "自选期间").Show();
                    btnQuery.Text = "查询";
                    btnQuery.ForeColor = Color.Black;
                    return;
                }
                if (cbbStartDate.Text.CompareTo(cbbEndDate.Text) > 0)
                {
                    new FrmMsgboxN("自选期间，开始期间不能大于截止期间！", "自选期间").ShowDialog();
                    btnQuery.Text = "查询";
                    btnQuery.ForeColor = Color.Black;
                    return;
                }
            }

            try
            {
                // The connection is built from the stored connection string minus its first 18
                // characters, while the SqlHelper calls receive the full string.
                // SqlDataAdapter.Fill opens and closes the connection itself.
                using (SqlConnection con = new SqlConnection(LoginAccinfo._connection.Substring(18, LoginAccinfo._connection.Length - 18)))
                {
                    SqlCommand cmd = new SqlCommand("CP_LorroLin_HrWaWm", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // A timeout of 0 makes ADO.NET wait for the procedure without any limit.
                    cmd.CommandTimeout = 0;
                    cmd.Parameters.Add("@QueryYear", SqlDbType.Int).Value = LoginAccinfo._iyear;
                    // The three radio buttons share panelSelect, so at most one flag is true. All
                    // three are false after btnClear_Click or before any choice is made, and
                    // unused combo texts are sent as empty strings.
                    cmd.Parameters.Add("@QueryMonthFlag", SqlDbType.Bit).Value = rdbMonth.Checked;
                    cmd.Parameters.Add("@QueryMonthValue", SqlDbType.VarChar, 2).Value = cbbMonths.Text;
                    cmd.Parameters.Add("@QuerySeasonFlag", SqlDbType.Bit, 3).Value = rdbSeason.Checked;
                    cmd.Parameters.Add("@QuerySeasonValue", SqlDbType.Char, 10).Value = cbbSeasons.Text;
                    cmd.Parameters.Add("@QueryDFlag", SqlDbType.Bit).Value = rdbUserdef.Checked;
                    cmd.Parameters.Add("@QuerySDate", SqlDbType.VarChar, 2).Value = cbbStartDate.Text;
                    cmd.Parameters.Add("@QueryEDate", SqlDbType.VarChar, 2).Value = cbbEndDate.Text;
                    cmd.Parameters.Add("@QueryAccount", SqlDbType.VarChar, 50).Value = selAccount != null ? selAccount : "";
                    cmd.Parameters.Add("@MayPaySum", SqlDbType.VarChar, 20).Value = cbbMayPaySum.Text;
                    cmd.Parameters.Add("@RealPaySum", SqlDbType.VarChar, 20).Value = cbbRealPaySum.Text;
                    cmd.Parameters.Add("@InsuranceSum", SqlDbType.Char, 20).Value = cbbInsuranceSum.Text;
                    DataSet da = new DataSet();
                    SqlDataAdapter sqlda = new SqlDataAdapter(cmd);
                    // Each result set of the procedure becomes one table in order: Tables[0] holds
                    // the summary row, Tables[1] feeds three charts, and Tables[2] feeds
                    // chatAvgSalary. Indexing a table that was not returned throws, and the catch
                    // below handles it.
                    sqlda.Fill(da);
                    if (da.Tables[0] != null)
                    {
                        LoadBasic(da.Tables[0]);
                    }
                    if (da.Tables[1] != null)
                    {
                        // The picType string selects which value column GetChatData plots:
                        // "Doughnut" selects column 2, "Pie" column 3, and any other text column
                        // 4. The charts are drawn as columns in all cases.
                        GetChatData(da.Tables[1], chatcompanyPay, "应发合计上下年对比(单位：元)","Doughnut");
                        // A table with no rows still rebuilds the chart (titles and empty series)
                        // and then raises the no-data image above it.
                        if (da.Tables[1].Rows.Count == 0)
                        {
                            btnNoData1.Visible = true;
                            btnNoData1.BringToFront();
                        }
                        else
                            btnNoData1.Visible = false;
                    }
                    else
                    {
                        chatcompanyPay = null;
                        btnNoData1.Visible = true;
                        btnNoData1.BringToFront();
                    }
                    if (da.Tables[1] != null)
                    {
                        GetChatData(da.Tables[1], chatstaffnumGet, "实发合计上下年对比(单位：元)", "Pie");
                        if (da.Tables[1].Rows.Count == 0)
                        {
                            btnNoData2.Visible = true;
                            btnNoData2.BringToFront();
                        }
                        else
                            btnNoData2.Visible = false;
                    }
                    else
                    {
                        chatstaffnumGet = null;
                        btnNoData2.Visible = true;
                        btnNoData2.BringToFront();
                    }
                    if (da.Tables[2] != null)
                    {
                        GetChatData(da.Tables[2], chatAvgSalary, "人均薪资上下年对比(单位：元)","Doughnut");
                        if (da.Tables[2].Rows.Count == 0)
                        {
                            btnNoData3.Visible = true;
                            btnNoData3.BringToFront();
                        }
                        else
                            btnNoData3.Visible = false;
                    }
                    else
                    {
                        chatAvgSalary = null;
                        btnNoData3.Visible = true;
                        btnNoData3.BringToFront();
                    }
                    if (da.Tables[1] != null)
                    {
                        GetChatData(da.Tables[1], chatInsuranceSum, "五险一金上下年对比(单位：元)","Other");
                        if (da.Tables[1].Rows.Count == 0)
                        {
                            btnNoData4.Visible = true;
                            btnNoData4.BringToFront();
                        }
                        else
                            btnNoData4.Visible = false;
                    }
                    else
                    {
                        chatInsuranceSum = null;
                        btnNoData4.Visible = true;
                        btnNoData4.BringToFront();
                    }
                    sqlda.Dispose();
                    da.Dispose();
                    cmd.Dispose();
                    // Set only after every table was processed without an exception. From here on,
                    // queries take the threaded path in btnQuery_Click.
                    QueryFlag = true;
                    isFirstQuery = false;
                }
            }
            catch (Exception ce)
            {
                // Only an error message containing both "FG_" and "无效" produces a dialog and
                // reopens the settings panel. Any other exception is only recorded as a failed run
                // in the usage log.
                QueryFlag = false;
                if (ce.Message.Contains("FG_") && ce.Message.Contains("无效"))
                {
                    new FrmMsgboxN("所选工资项目异常，请重新选择！", "薪酬福利分析").ShowDialog();
                    PlUserSet.Visible = true;
                }
            }
            finally
            {
                // Runs on success and failure alike. It posts the usage record with QueryFlag,
                // restores the button unless still on the first query, and drops
                // CP_LorroLin_HrWaWm.
                getUseLogs accLogs = new getUseLogs();
                accLogs.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode, "薪酬福利分析", QueryFlag);
                if (!isFirstQuery)
                {
                    btnQuery.Text = "查询";
                    btnQuery.ForeColor = Color.Black;
                }
                SqlHelper.StopTrace(LoginAccinfo._connection);
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_HrWaWm') Drop  Procedure CP_LorroLin_HrWaWm  ");
            }
        }

        /// <summary>
        /// Rebuilds the chart from scratch on every call by clearing titles, series, areas and
        /// legends, so repeated queries never stack series. Column 0 of each row is the year,
        /// column 1 the period label, and columns 2 to 4 the values that picType chooses between.
        /// </summary>
        private void GetChatData(DataTable dataTable, System.Windows.Forms.DataVisualization.Charting.Chart chatMoneySum,string lCaption ,string picType)
        {
            chatMoneySum.Titles.Clear();
            chatMoneySum.Titles.Add(lCaption);
            chatMoneySum.ForeColor = Color.Black;
            chatMoneySum.Titles[0].Font = new Font("微软雅黑", 12, FontStyle.Regular);
            chatMoneySum.Series.Clear();
            chatMoneySum.ChartAreas.Clear();
            chatMoneySum.Legends.Clear();

            Legend legendInsure = new Legend("Ins");
            Legend legendOut = new Legend("Outs");
            ChartArea employees = new ChartArea("employees");
            Series employeesnumber = new Series("yearOne");
            Series employeesnumberBoth = new Series("yearTwo");
            employeesnumber.LegendText = LoginAccinfo._iyear + "年";
            // The login year is a string, so the previous year is computed numerically: for a
            // login year N the second legend reads N-1 followed by "年".
            employeesnumberBoth.LegendText = Convert.ToString(Convert.ToInt32(LoginAccinfo._iyear) - 1) + "年";
            employeesnumber.ChartType = SeriesChartType.Column;                            //设置ChartType属性
            employeesnumber.IsValueShownAsLabel = true;
            employeesnumberBoth.ChartType = SeriesChartType.Column;                      //employeesnumberBoth对象,也设置ChartType属性
            employeesnumberBoth.IsValueShownAsLabel = true;
            employees.AxisX.MajorGrid.Interval = 1;                                         //横坐标间隔
            employees.AxisX.MajorGrid.Enabled = false;                                      //横坐标网格
            employees.AxisY.MajorGrid.Enabled = false;
            employees.AxisX.Interval = 1;                                                   //横坐标间隔
            employees.AxisX.IsMarginVisible = true;                                         //横坐标空隙显示
            employeesnumber.LabelForeColor = cv.colorBlueSky;
            employeesnumberBoth.LabelForeColor = cv.colorRed;
            employees.AxisY.LabelStyle.Format = "0";
            employees.AxisX.TitleFont = new System.Drawing.Font("微软雅黑", 12,FontStyle.Bold); 
            employees.AxisX.TitleForeColor = System.Drawing.Color.Red;
            employeesnumber.ChartArea = employees.Name;
            employeesnumberBoth.ChartArea = employees.Name;

            for (int i = 0; i <= dataTable.Rows.Count - 1; i++)
            {
                // Plain string equality: rows whose year text equals the login year go to yearOne,
                // and all other rows go to yearTwo.
                if (LoginAccinfo._iyear == dataTable.Rows[i][0].ToString())
                {
                    // Labels of two characters or fewer get "月" appended, so "03" becomes "03月".
                    // Longer labels, such as season names, are used unchanged.
                    if (dataTable.Rows[i][1].ToString().Length > 2)
                        employeesnumber.Points.AddXY(dataTable.Rows[i][1],
                            new object[1] { picType == "Doughnut" ? dataTable.Rows[i][2].ToString() : picType=="Pie" ? dataTable.Rows[i][3].ToString():dataTable.Rows[i][4].ToString() });
                    else employeesnumber.Points.AddXY(dataTable.Rows[i][1] + "月",
                         new object[1] { picType == "Doughnut" ? dataTable.Rows[i][2].ToString() : picType == "Pie" ? dataTable.Rows[i][3].ToString() : dataTable.Rows[i][4].ToString() });
                }
                else
                {
                    if (dataTable.Rows[i][1].ToString().Length > 2)
                        employeesnumberBoth.Points.AddXY(dataTable.Rows[i][1],
                             new object[1] { picType == "Doughnut" ? dataTable.Rows[i][2].ToString() : picType == "Pie" ? dataTable.Rows[i][3].ToString() : dataTable.Rows[i][4].ToString() });
                    else employeesnumberBoth.Points.AddXY(dataTable.Rows[i][1] + "月",
                         new object[1] { picType == "Doughnut" ? dataTable.Rows[i][2].ToString() : picType == "Pie" ? dataTable.Rows[i][3].ToString() : dataTable.Rows[i][4].ToString() });
                }
            }

            // yearTwo is added before yearOne, so the previous year comes first in the series
            // collection.
            chatMoneySum.Series.Add(employeesnumberBoth);                     // 加入所有的employeesnumberBoth序列,现在两个系列在图表,
            chatMoneySum.Series.Add(employeesnumber);                       // 添加系列<employeesnumber>

            chatMoneySum.Legends.Add(legendInsure);
            legendInsure.Alignment = System.Drawing.StringAlignment.Far; //图例的对齐方式
            legendInsure.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top; //图例在图表区域的停靠位置
            chatMoneySum.Legends.Add(legendOut);
            legendOut.Alignment = System.Drawing.StringAlignment.Far; //图例的对齐方式
            legendOut.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top; //图例在图表区域的停靠位置

            chatMoneySum.ChartAreas.Add(employees);
            // These lookups use the names given when the objects were created ("Ins", "Outs",
            // "employees", "yearOne", "yearTwo"); renaming one side alone throws.
            chatMoneySum.Legends["Ins"].BackColor = Color.Transparent;
            chatMoneySum.Legends["Outs"].BackColor = Color.Transparent;
            chatMoneySum.ChartAreas["employees"].BackColor = Color.Transparent;
            chatMoneySum.Series["yearOne"].Color = cv.colorBlueSky;
            chatMoneySum.Series["yearTwo"].Color = cv.colorRed;

            // PointWidth is the column width as a fraction of the space for one X position; 0.4
            // leaves room for the two columns of each period.
            chatMoneySum.Series["yearOne"]["PointWidth"] = "0.4";
            chatMoneySum.Series["yearTwo"]["PointWidth"] = "0.4";
        }


        /// <summary>
        /// Fills the six tiles from the first row only. A null table leaves them unchanged, and an
        /// empty table sets all of them to "-".
        /// </summary>
        private void LoadBasic(DataTable dt)
        {
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // Zero values show "-". Amounts use "{0:N}" in the current culture, so
                    // 1234567.5 shows as "1,234,567.50" followed by "元". Rates are appended raw
                    // with "%". A DBNull value makes Convert.ToDecimal throw, which ShowResult's
                    // catch absorbs.
                    lpSalarySum.Value = Convert.ToDecimal(dt.Rows[0]["SalarySum"]) != 0 ? string.Format("{0:N}",dt.Rows[0]["SalarySum"]) +"元" : "-";
                    lpSalarySumGrate.Value = Convert.ToDecimal(dt.Rows[0]["SalarySumGrate"])!= 0 ? Convert.ToString(dt.Rows[0]["SalarySumGrate"])+"%" : "-";
                    lpAvgSalary.Value = Convert.ToDecimal(dt.Rows[0]["SalarySum"]) != 0 ? string.Format("{0:N}",dt.Rows[0]["AgeSalary"])+"元" : "-";
                    lpAgeSalaryGrate.Value = Convert.ToDecimal(dt.Rows[0]["AgeSalaryGrate"]) != 0 ? Convert.ToString(dt.Rows[0]["AgeSalaryGrate"])+ "%": "-";
                    lpFundSum.Value = Convert.ToDecimal(dt.Rows[0]["FundSum"]) != 0 ? string.Format("{0:N}",dt.Rows[0]["FundSum"])+"元" : "-";
                    lpTaxSum.Value = Convert.ToDecimal(dt.Rows[0]["TaxSum"]) != 0 ? string.Format("{0:N}",dt.Rows[0]["TaxSum"])+"元" : "-";
                }
                else
                {
                    lpSalarySum.Value = "-";
                    lpSalarySumGrate.Value = "-";
                    lpAvgSalary.Value = "-";
                    lpAgeSalaryGrate.Value = "-";
                    lpFundSum.Value = "-";
                    lpTaxSum.Value = "-";
                }
                
            }
        }

        /// <summary>
        /// Unchecking the radio buttons fires their CheckedChanged handlers, which clear the period
        /// combos. The next query then sends all three flags false.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            rdbSeason.Checked = false;
            rdbMonth.Checked = false;
            rdbUserdef.Checked = false;
        }

        /// <summary>
        /// Selecting another option in the group fires this handler for the option being unchecked
        /// too. That branch clears the list, so items are never added twice.
        /// </summary>
        private void rdbSeason_CheckedChanged(object sender, EventArgs e)
        {
            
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

        /// <summary>
        /// Two-digit month texts fit the VarChar(2) month parameters and keep the string comparison
        /// in ShowResult in month order.
        /// </summary>
        private void rdbMonth_CheckedChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Start and end combos get the same twelve values; both are cleared and emptied when the
        /// option is unchecked.
        /// </summary>
        private void rdbUserdef_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbUserdef.Checked)
            {
                cbbStartDate.Items.Add("01");
                cbbStartDate.Items.Add("02");
                cbbStartDate.Items.Add("03");
                cbbStartDate.Items.Add("04");
                cbbStartDate.Items.Add("05");
                cbbStartDate.Items.Add("06");
                cbbStartDate.Items.Add("07");
                cbbStartDate.Items.Add("08");
                cbbStartDate.Items.Add("09");
                cbbStartDate.Items.Add("10");
                cbbStartDate.Items.Add("11");
                cbbStartDate.Items.Add("12");

                cbbEndDate.Items.Add("01");
                cbbEndDate.Items.Add("02");
                cbbEndDate.Items.Add("03");
                cbbEndDate.Items.Add("04");
                cbbEndDate.Items.Add("05");
                cbbEndDate.Items.Add("06");
                cbbEndDate.Items.Add("07");
                cbbEndDate.Items.Add("08");
                cbbEndDate.Items.Add("09");
                cbbEndDate.Items.Add("10");
                cbbEndDate.Items.Add("11");
                cbbEndDate.Items.Add("12");
            }
            else
            {
                cbbStartDate.Items.Clear();
                cbbStartDate.Text = "";
                cbbEndDate.Items.Clear();
                cbbEndDate.Text = "";
            }
        }

        /// <summary>
        /// Closes and disposes any existing FrmHr, so the IsDisposed test is then true and a fresh
        /// FrmHr is always built. It is embedded in the host panel as a borderless child that fills
        /// the panel, and then this form closes itself.
        /// </summary>
        private void HRReturn_Click(object sender, EventArgs e)
        {
            if (frmhr != null)
            {
                frmhr.Close();
                frmhr.Dispose();
            }
            if (frmhr==null || frmhr.IsDisposed)
            {
                frmhr = new FrmHr(frmMainN, LoginAccinfo._connection, FrmMainpanelm);
                frmhr.Dock = DockStyle.Fill;
                frmhr.TopLevel = false;
                frmhr.FormBorderStyle = FormBorderStyle.None;
                FrmMainpanelm.Controls.Add(frmhr);
                frmhr.Show();
            }
            frmhr.Activate();
            frmhr.BringToFront();
            this.Close();
            base.Dispose();
        }

        /// <summary>
        /// Overrides the designer captions and blanks the tile values before any query.
        /// getSetXmlDate must run before the default query so restored settings let it run instead
        /// of opening the settings panel.
        /// </summary>
        private void FrmHRWaQuery_Load(object sender, EventArgs e)
        {
            lbYear.Text = "年度：" + LoginAccinfo._iyear;
            lbPrompt.Visible = false;
            btnExportPic.Visible = false;

            lpSalarySum.Caption = "薪资总额";
            lpSalarySumGrate.Caption = "总额同比增长";
            lpAvgSalary.Caption = "人均月薪";
            lpAgeSalaryGrate.Caption = "月薪同比增长";
            lpFundSum.Caption = "五险一金总额";
            lpTaxSum.Caption = "个税总额";

            lpSalarySum.Value = "";
            lpSalarySumGrate.Value = "";
            lpAvgSalary.Value = "";
            lpAgeSalaryGrate.Value = "";
            lpFundSum.Value = "";
            lpTaxSum.Value = "";
            SetToolTip();
            getSetXmlDate();
            btnQuery_Click(sender,e); //加载默认查询
        }
        /// <summary>
        /// A single ToolTip instance serves all four charts.
        /// </summary>
        private void SetToolTip()
        {
            ToolTip toolTip = new ToolTip();//设置提示信息
            toolTip.AutoPopDelay = 5000;    //信息显示时间5秒
            toolTip.InitialDelay = 1000;    //悬浮时间1秒提示
            toolTip.ReshowDelay = 500;      //提示内容重现时间500毫秒（关闭后在0.5秒后可以重现）
            toolTip.ShowAlways = true;      //显示提示
            toolTip.SetToolTip(chatcompanyPay, "双击放大");
            toolTip.SetToolTip(chatAvgSalary, "双击放大");
            toolTip.SetToolTip(chatstaffnumGet, "双击放大");
            toolTip.SetToolTip(chatInsuranceSum, "双击放大");
        }
        
        /// <summary>
        /// Keeps settings in xml/&lt;account id&gt;/WaData.xml under the startup folder. On first
        /// use it copies the template file and restores nothing, so the default query then opens
        /// the settings panel.
        /// </summary>
        private void getSetXmlDate()
        {
            string XMLpathTemple = System.Windows.Forms.Application.StartupPath + "/xml";
            string XMLpath = System.Windows.Forms.Application.StartupPath + "/xml/" + LoginAccinfo._accID;
            if (!System.IO.File.Exists(XMLpath+"/WaData.xml"))
            {
                if (!System.IO.Directory.Exists(XMLpath))
                    System.IO.Directory.CreateDirectory(XMLpath);
                System.IO.File.Copy(XMLpathTemple + "/WaData.xml", XMLpath + "/WaData.xml");
            }
            else
            {
                // Saved values are applied only when the file's AccountData entry equals the
                // current account id.
                if (LoginAccinfo._accID == RWxml.GetAppSetting(System.IO.Path.Combine(XMLpath, "WaData.xml"), "AccountData"))
                {
                    cbbMayPaySum.Text = RWxml.GetAppSetting(System.IO.Path.Combine(XMLpath, "WaData.xml"), "waMayPaySum");
                    cbbRealPaySum.Text = RWxml.GetAppSetting(System.IO.Path.Combine(XMLpath, "WaData.xml"), "waRealPaySum");
                    cbbInsuranceSum.Text = RWxml.GetAppSetting(System.IO.Path.Combine(XMLpath, "WaData.xml"), "waInsuranceSum");

                    selAccount = RWxml.GetAppSetting(System.IO.Path.Combine(XMLpath, "WaData.xml"), "waAccount");
                    for (int i = 0; i < lbAccounts.Items.Count; i++)
                    {
                        // The first three characters of each list item are looked up in the saved
                        // string. With "001,003" saved, the items starting with "001" and "003"
                        // are checked.
                        if (selAccount.Contains(lbAccounts.GetItemText(lbAccounts.Items[i].ToString().Trim()).Substring(0, 3)))
                        {
                            lbAccounts.SetItemCheckState(i, CheckState.Checked);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the settings panel. When opening, it lines up the panel's right edge with the
        /// button's right edge, just below the first separator line.
        /// </summary>
        private void btnUserSet_Click(object sender, EventArgs e)
        {
            if (PlUserSet.Visible)
            {
                PlUserSet.Visible = false;
            }
            else
            {
                PlUserSet.Top = plLine1.Top + 2;
                PlUserSet.Left = btnUserSet.Width + btnUserSet.Left - PlUserSet.Width;
                PlUserSet.Visible = true;
                PlUserSet.BringToFront();
            }
        }

        /// <summary>
        /// The same salary item names feed all three item combos. Categories come from wa_account
        /// for the login year, except code '000', as "code( name) ", and the code is the
        /// three-character prefix used elsewhere. A login year that does not parse leaves queryYear
        /// at 0.
        /// </summary>
        private void GetSetData()
        {
            string Sqlstring = "select  cSetGZItemName  from WA_GZtblset ";
            LoadcmbValue(cbbMayPaySum, Sqlstring);
            LoadcmbValue(cbbRealPaySum, Sqlstring);
            LoadcmbValue(cbbInsuranceSum, Sqlstring);
            int queryYear;
            int.TryParse(LoginAccinfo._iyear, out queryYear);
            Sqlstring = "select cGZGradeNum + '( ' + cGZGradename   + ') ' from wa_account  where cGZGradeNum <> '000'  and iLastYear =  '" + queryYear +"' order by 1";
            LoadlbValue(lbAccounts, Sqlstring); 
        }
        /// <summary>
        /// Takes a ListBox, so it also fills the CheckedListBox. On a query error it shows the
        /// message and leaves the list empty, because the items were cleared first.
        /// </summary>
        private void LoadlbValue(ListBox lblist, string txtsql)
        {
            lblist.Items.Clear();
            try
            {
                DataTable dtlist = SqlHelper.QueryTable(LoginAccinfo._connection, txtsql);
                if (dtlist != null)
                {
                    for (int i = 0; i <= dtlist.Rows.Count - 1; i++)
                    {
                        lblist.Items.Add(dtlist.Rows[i][0]);
                    }
                    lblist.HorizontalScrollbar = true;
                }
            }
            catch (Exception ce)
            {
                new FrmMsgbox(ce.Message, "异常").ShowDialog();
            }
        }

        /// <summary>
        /// Same loading and error handling as LoadlbValue, for a combo box.
        /// </summary>
        private void LoadcmbValue(ComboBox cmbValue, string txtsql)
        {
            cmbValue.Items.Clear();
            try
            {
                DataTable dtlist = SqlHelper.QueryTable(LoginAccinfo._connection, txtsql);
                if (dtlist != null)
                {
                    for (int i = 0; i <= dtlist.Rows.Count - 1; i++)
                    {
                        cmbValue.Items.Add(dtlist.Rows[i][0]);
                    }
                }
            }
            catch (Exception ce)
            {
                new FrmMsgbox(ce.Message, "异常").ShowDialog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            PlUserSet.Visible = false;
        }

        /// <summary>
        /// Collects the three-character prefix of each checked category: items "001(...)" and
        /// "002(...)" give "001,002" once the trailing comma is cut.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            selAccount = "";
            #region 选中项记录
            for (int i = 0; i < lbAccounts.Items.Count; i++)
            {
                if (lbAccounts.GetItemChecked(i))
                {
                    selAccount += lbAccounts.GetItemText(lbAccounts.Items[i]).ToString().Substring(0, 3);
                    selAccount += ",";
                }
            }
            selAccount = (selAccount == "") ? "" : selAccount.Substring(0, selAccount.Length - 1);
            #endregion
            PlUserSet.Visible = false;
            // When the panel was forced open by btnQuery_Click, isFirstQuery is cleared first so
            // the query takes the threaded path, and QueryStatus is reset afterwards.
            if (QueryStatus)
            {
                isFirstQuery = false;
                btnQuery_Click(sender,e);
                QueryStatus = false;
            }
            // Settings are saved only when at least one category is checked; the three combo texts
            // are saved as they stand.
            if (selAccount.Length > 0)
            {
                RWxml.SetAppSetting(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath + "//xml//" + LoginAccinfo._accID, "WaData.xml"), "AccountData", LoginAccinfo._accID);
                RWxml.SetAppSetting(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath + "//xml//" + LoginAccinfo._accID, "WaData.xml"), "waAccount", selAccount);
                RWxml.SetAppSetting(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath + "//xml//" + LoginAccinfo._accID, "WaData.xml"), "waMayPaySum", cbbMayPaySum.Text);
                RWxml.SetAppSetting(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath + "//xml//" + LoginAccinfo._accID, "WaData.xml"), "waRealPaySum", cbbRealPaySum.Text);
                RWxml.SetAppSetting(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath + "//xml//" + LoginAccinfo._accID, "WaData.xml"), "waInsuranceSum", cbbInsuranceSum.Text);
            }
        }

        private void btnUpdateSql_Click(object sender, EventArgs e)
        {
            // Passes the procedure script path to SqlHelper.DenSqlFile; the designer keeps this
            // button hidden.
            SqlHelper.DenSqlFile(@"Sql/HRWAWM.sql");
        }

        /// <summary>
        /// Double-clicks are ignored while the matching no-data image is visible; otherwise the
        /// shared toggle flips and the chart is enlarged or restored.
        /// </summary>
        private void chatcompanyPay_DoubleClick(object sender, EventArgs e)
        {
            if (!btnNoData1.Visible)
            {
                isExpand = !isExpand;
                isExpandProce(chatcompanyPay,isExpand);
            }
        }
        private void chatAvgSalary_DoubleClick(object sender, EventArgs e)
        {
            if (!btnNoData2.Visible)
            {
                isExpand = !isExpand;
                isExpandProce(chatAvgSalary,isExpand);
            }
        }

        private void chatstaffnumGet_DoubleClick(object sender, EventArgs e)
        {
            if (!btnNoData3.Visible)
            {
                isExpand = !isExpand;
                isExpandProce(chatstaffnumGet,isExpand);
            }
        }
        private void chatInsuranceSum_DoubleClick(object sender, EventArgs e)
        {
            if (!btnNoData4.Visible)
            {
                isExpand = !isExpand;
                isExpandProce(chatInsuranceSum, isExpand);
            }
        }
        /// <summary>
        /// On expand, the chart takes the whole form, so its left and top work out to 0. The prompt
        /// and export button go to the top right, and the chart's name is kept for export. On
        /// collapse, the chart's grid cell is rebuilt from the other charts' current geometry.
        /// </summary>
        private void isExpandProce(System.Windows.Forms.DataVisualization.Charting.Chart chtName, bool isExpand)
        {
            if (isExpand)
            {
                chtName.Width = this.Width;
                chtName.Left = Convert.ToInt32(0.5*(this.Width-chtName.Width));
                chtName.Height = this.Height;
                chtName.Top = Convert.ToInt32(0.5 * (this.Height - chtName.Height));
                chtName.BringToFront();
                //图形顶部增加提示
                lbPrompt.Top = this.Top + 2;
                // Prompt sits 2 px from the right edge, and the export button sits 2 px to its
                // left.
                lbPrompt.Left = this.Width - lbPrompt.Width - 2;
                btnExportPic.Top = this.Top;
                btnExportPic.Left = lbPrompt.Left - btnExportPic.Width-2;
                lbPrompt.Visible = true;
                lbPrompt.BringToFront();
                btnExportPic.Visible = true;
                btnExportPic.BringToFront();
                exportChartName = chtName.Name;

            }
            else
            {
                if (chtName.Name == "chatcompanyPay")
                {
                    // chatcompanyPay takes the size and top of chatAvgSalary and the left of
                    // chatstaffnumGet. The other branches borrow from their neighbours in the same
                    // way, so restoring needs those charts to be at their grid places.
                    chtName.Top = chatAvgSalary.Top;
                    chtName.Height = chatAvgSalary.Height;
                    chtName.Width = chatAvgSalary.Width;
                    chtName.Left = chatstaffnumGet.Left;
                }
                else if (chtName.Name == "chatAvgSalary")
                {
                    chtName.Top = chatcompanyPay.Top;
                    chtName.Height = chatcompanyPay.Height;
                    chtName.Width = chatcompanyPay.Width;
                    chtName.Left = chatcompanyPay.Left + chatcompanyPay.Width;
                }
                else if (chtName.Name == "chatstaffnumGet")
                {
                    chtName.Top = chatInsuranceSum.Top;
                    chtName.Height = chatcompanyPay.Height;
                    chtName.Width = chatcompanyPay.Width;
                    chtName.Left = chatcompanyPay.Left;
                }
                else if (chtName.Name == "chatInsuranceSum")
                {
                    chtName.Top = chatstaffnumGet.Top;
                    chtName.Height = chatcompanyPay.Height;
                    chtName.Width = chatcompanyPay.Width;
                    chtName.Left = chatAvgSalary.Left;
                }
                // Visible no-data images are raised first and the restored chart last, so the
                // chart ends on top of them.
                if (btnNoData1.Visible)
                    btnNoData1.BringToFront();
                if (btnNoData2.Visible)
                    btnNoData2.BringToFront();
                if (btnNoData3.Visible)
                    btnNoData3.BringToFront();
                if (btnNoData4.Visible)
                    btnNoData4.BringToFront();
                chtName.BringToFront();
                lbPrompt.Visible = false;
                btnExportPic.Visible = false;
                exportChartName = "";
            }
        }
        /// <summary>
        /// Checks or unchecks every category. Changing items one by one does not update this box.
        /// </summary>
        private void ckboxAll_CheckedChanged(object sender, EventArgs e)
        {
            if (ckboxAll.Checked)
            {
                for (int i = 0; i < lbAccounts.Items.Count; i++)
                    lbAccounts.SetItemChecked(i, true);     
            }
            else
            {
                for (int i = 0; i < lbAccounts.Items.Count; i++)
                    lbAccounts.SetItemChecked(i, false);
            }
        }
        /// <summary>
        /// The file name is the chart's title plus ".png". A chart can only be enlarged after
        /// ShowResult hid its no-data image, which happens only after GetChatData gave it a title,
        /// so Titles[0] exists here.
        /// </summary>
        private void btnExportPic_Click(object sender, EventArgs e)
        {
            if (exportChartName == "")
                return;
            if (exportChartName == "chatcompanyPay")
            {
                ExportChat.ExportChartFile(chatcompanyPay, chatcompanyPay.Titles[0].Text + ".png");
            }
            if (exportChartName == "chatAvgSalary")
            {
                ExportChat.ExportChartFile(chatAvgSalary, chatAvgSalary.Titles[0].Text+ ".png");
            }
            if (exportChartName == "chatstaffnumGet")
            {
                ExportChat.ExportChartFile(chatstaffnumGet, chatstaffnumGet.Titles[0].Text+ ".png");
            }
            if (exportChartName == "chatInsuranceSum")
            {
                ExportChat.ExportChartFile(chatInsuranceSum, chatInsuranceSum.Titles[0].Text+ ".png");
            }
        }        
    }
}
