/*
 * Builds an expense-analysis dashboard. Three user-chosen lists of account codes (sale, manage,
 * finance) are saved per account in an XML settings file and passed to a stored procedure, whose
 * result tables fill four summary cards and four column charts. The constructor lays out controls
 * from the host panel size and reloads the saved codes. Load fills the month list and runs the
 * first query synchronously, and later queries are posted back onto the UI thread. ShowResult
 * creates the procedure from a script before each run and drops it afterwards, and it opens the
 * settings panel instead whenever a code list is empty; QueryWay decides which tables are
 * refreshed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.IO;
using System.Threading;
using System.Data.SqlClient;
using System.Management;
using System.Security.Cryptography;
using System.ServiceModel;
using Microsoft.Win32;
using SkinTools;
using LorroLin.Properties;
using System.Windows.Forms.DataVisualization.Charting;
using SkinTools.Forms;

namespace LorroLin
{
    public partial class FrmCwFeeQuery : Form
    {
        #region 全局变量
        /// <summary>
        /// Host main form; HRReturn_Click hands it on to the new FrmCw it creates when returning.
        /// </summary>
        private FrmMainN frmMainN;
        /// <summary>
        /// Host panel: its size drives LoadLocation, and the returning FrmCw is added to its
        /// controls.
        /// </summary>
        private Panel FrmMainpanelm;
        /// <summary>
        /// Menu form that HRReturn_Click closes, disposes and replaces with a fresh instance.
        /// </summary>
        private FrmCw frmcw;
        /// <summary>
        /// Stays false until Load's first query has run, so radio buttons checked inside Load do
        /// not start queries of their own.
        /// </summary>
        private bool isQueryFlag;//点击返回是否需要重新查询

        /// <summary>
        /// Outcome of the latest ShowResult run; its finally block reports this value to the usage
        /// log.
        /// </summary>
        bool QueryFlag = false;//是否查询成功
        /// <summary>
        /// Comma-separated, single-quoted code literals such as 'A01','B02', or the two-character
        /// literal '' when none are chosen. The value is sent to the procedure and spliced into SQL
        /// not in (...) filters. The two fields below use the same format.
        /// </summary>
        string selSaleCode = "";//选中的销售费用科目
        string selManageCode = "";//选中的管理费用科目
        string selFinanceCode = "";//选中的财务费用科目
        /// <summary>
        /// "1", "2" or "3" for the checked sale, manage or finance radio button of the period
        /// chart; set at the start of every ShowResult.
        /// </summary>
        string QueryPeriodType="";//期间发生类型
        /// <summary>
        /// Same 1/2/3 mapping, taken from the code-chart radio buttons.
        /// </summary>
        string QueryCodeType="";//科目发生类型
        string QueryWay = "All";//查询方式
        /// <summary>
        /// True until a query completes without exception. While it is true, btnQuery_Click runs
        /// ShowResult directly and the finally block leaves the button caption alone.
        /// </summary>
        bool isFirstQuery = true;//第一次查询
        /// <summary>
        /// Single expand flag shared by all four charts. It works because an expanded chart covers
        /// the whole form, so the next double-click lands on that same chart.
        /// </summary>
        bool isExpand = false;//是否放大
        /// <summary>
        /// Name of the currently expanded chart, or empty when none is; an empty value makes
        /// btnExportPic_Click do nothing.
        /// </summary>
        string exportChartName = "";//要导出图片的图形名称
        /// <summary>
        /// Colour set used for column and label colours in both chart builders.
        /// </summary>
        ColorVar cv = new ColorVar();
        #endregion

        #region 系统使用

        /// <summary>
        /// Designer constructor: it skips LoadLocation and GetSetData, so the code lists keep their
        /// empty initial values.
        /// </summary>
        public FrmCwFeeQuery()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // ORs one extra extended-style bit into the parameters the window is created with;
                // the other base parameters are kept as they are.
                cp.ExStyle = cp.ExStyle | 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// Working constructor. The three fields must be set before LoadLocation, which reads the
        /// host panel size, and GetSetData fills the code lists before Load runs the first query.
        /// </summary>
        public FrmCwFeeQuery(FrmMainN frmMainN, Panel FrmMainpanelm, FrmCw frmCw)
        {
            this.FrmMainpanelm = FrmMainpanelm;
            this.frmMainN = frmMainN;
            this.frmcw = frmCw;

            InitializeComponent();
            LoadLocation();
            GetSetData(); //科目设置初始化
        }

        /// <summary>
        /// 个性化科目设置数据加载
        /// </summary>
        private void GetSetData()
        {
            string proce = "";
            // Template folder; each account gets its own subfolder holding a copy of GLData.xml.
            string strFileExist = System.Windows.Forms.Application.StartupPath + "/xml";
            string strFileExistAcc = System.Windows.Forms.Application.StartupPath + "/xml/" + LoginAccinfo._accID;

            // First visit for this account: the template is copied and nothing is loaded, so all
            // three lists stay empty and the first query opens the settings panel. File.Copy
            // throws if the template is absent, and nothing here catches that.
            if (!File.Exists(strFileExistAcc + "/GLData.xml"))
            {
                if (!Directory.Exists(strFileExistAcc))
                    Directory.CreateDirectory(strFileExistAcc);

                File.Copy(strFileExist + "/GLData.xml", strFileExistAcc + "/GLData.xml");
            }
            else
            {
                // Saved codes are used only when the file's cwFeeAccount entry matches the current
                // account ID; otherwise the lists stay empty.
                if (LoginAccinfo._accID == RWxml.GetAppSetting(Path.Combine(strFileExistAcc, "GLData.xml"), "cwFeeAccount"))
                {
                    // QuoteCodeList normalises the stored text so it can be spliced straight into
                    // the in (...) clauses below.
                    selSaleCode = QuoteCodeList(RWxml.GetAppSetting(Path.Combine(strFileExistAcc, "GLData.xml"), "cwFeeSaleCode"));
                    selManageCode = QuoteCodeList(RWxml.GetAppSetting(Path.Combine(strFileExistAcc, "GLData.xml"), "cwFeeManageCode"));
                    selFinanceCode = QuoteCodeList(RWxml.GetAppSetting(Path.Combine(strFileExistAcc, "GLData.xml"), "cwFeeFinanceCode"));

                    // An empty setting skips the query, since in () with nothing inside is not
                    // valid SQL.
                    if (selSaleCode != "")
                    {
                        // Rows come back as code【 name】 text; getSelRecord later cuts each item at
                        // 【 to recover the bare code.
                        proce = "select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "' and  ccode in (" + selSaleCode + ") order by 1";
                        LoadlbValue(clbSelSaleCode, proce);
                    }

                    if (selManageCode != "")
                    {
                        proce = "select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "'  and  ccode in (" + selManageCode + ") order by 1";
                        LoadlbValue(clbSelManageCode, proce);
                    }

                    if (selFinanceCode != "")
                    {
                        proce = "select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "' and  ccode in (" + selFinanceCode + ") order by 1";
                        LoadlbValue(clbSelFinanceCode, proce);
                    }
                }
            }

            // Empty lists become '' so that the not in (...) clauses below, and the length check
            // in ShowResult, still get a valid literal. The literal '' is 2 characters long and
            // fails that check.
            selSaleCode = selSaleCode == "" ? "''" : selSaleCode;
            selManageCode = selManageCode == "" ? "''" : selManageCode;
            selFinanceCode = selFinanceCode == "" ? "''" : selFinanceCode;

            // Candidate list: accounts of the current year with cclass 费用/支出/损益 and bproperty = 1,
            // minus every code already held in one of the three selected lists.
            proce = "select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "' and  cclass in ('费用','支出','损益')  and  bproperty = 1 and  ccode not in (" + selSaleCode + ")  and  ccode not in (" + selManageCode + ")  and  ccode not in (" + selFinanceCode + ")   order by 1";
            LoadlbValue(clbAllCode, proce);
        }

        /// <summary>
        /// 将逗号分隔的科目编码列表整理为带引号的SQL字符串常量列表
        /// </summary>
        private static string QuoteCodeList(string codeList)
        {
            // Null or empty input is returned unchanged, and GetSetData then treats it as no
            // selection.
            if (string.IsNullOrEmpty(codeList))
                return codeList;

            List<string> codes = new List<string>();
            // Example: "A01, 'B02'" splits into "A01" and " 'B02'". Trimming and stripping one
            // outer quote from each end gives A01 and B02, so the result is 'A01','B02'. Inner
            // quotes are doubled, so O'K becomes 'O''K'.
            foreach (string item in codeList.Split(','))
            {
                string code = item.Trim();
                if (code.StartsWith("'"))
                    code = code.Substring(1);
                if (code.EndsWith("'"))
                    code = code.Substring(0, code.Length - 1);
                codes.Add("'" + code.Replace("'", "''") + "'");
            }
            return string.Join(",", codes.ToArray());
        }

        /// <summary>
        /// 加载控件的值
        /// </summary>
        /// <param name="clbAllCode"></param>
        /// <param name="txtsql"></param>
        private void LoadlbValue(CheckedListBox clbAllCode, string txtsql)
        {
            // Clearing first means that a null result or an exception leaves the list empty rather
            // than holding stale items.
            clbAllCode.Items.Clear();
            try
            {
                DataTable dt = SqlHelper.QueryTable(LoginAccinfo._connection, txtsql);
                if (dt == null)
                {
                    return;
                }
                // Only the first column of each row becomes an item. The item is the raw cell
                // object, which the add and remove handlers later match by its text.
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    clbAllCode.Items.Add(dt.Rows[i][0]);
                }
                clbAllCode.HorizontalScrollbar = true;
            }
            catch (Exception Err)
            {
                // Errors are shown and swallowed, so callers carry on with whatever the list
                // holds, which is nothing after the clear.
                new FrmMsgbox(Err.Message, "异常").ShowDialog();
            }
        }

        private void LoadLocation()
        {
            //窗体大小
            this.Width = FrmMainpanelm.Width;
            this.Height = FrmMainpanelm.Height;

            // Centres the query bar horizontally. The three divider lines span the form width less
            // 20 pixels on each side.
            panelSelect.Left = Convert.ToInt32(0.5 * (this.Width - panelSelect.Width));
            plLine1.Width = plLine2.Width = plLine3.Width = this.Width - 40;
            plLine1.Left = plLine2.Left = plLine3.Left = this.Left + 20;
            // Titles and white rules are centred inside their cards.
            lbAllTitle.Left = Convert.ToInt32(0.5 * (plAllFee.Width - lbAllTitle.Width));
            lbLineAll.Left = Convert.ToInt32(0.5 * (plAllFee.Width - lbLineAll.Width));
            lbSaleTitle.Left = Convert.ToInt32(0.5 * (plSaleFee.Width - lbSaleTitle.Width));
            lbLineSale.Left = Convert.ToInt32(0.5 * (plSaleFee.Width - lbLineSale.Width));
            lbManageTitle.Left = Convert.ToInt32(0.5 * (plManageFee.Width - lbManageTitle.Width));
            lbLineManage.Left = Convert.ToInt32(0.5 * (plManageFee.Width - lbLineManage.Width));
            lbFinanceTitle.Left = Convert.ToInt32(0.5 * (plFinanceFee.Width - lbFinanceTitle.Width));
            lbLineFinance.Left = Convert.ToInt32(0.5 * (plFinanceFee.Width - lbLineFinance.Width));

            //页面布局
            int intLeft = 0;  //平行控件间距
            // Spreads the four cards with five equal gaps. For a 1557-wide form, (1557 - 4 × 265)
            // × 0.2 = 99.4, which rounds to 99, so the cards start at 99, 463, 827 and 1191.
            intLeft = Convert.ToInt16(0.2 * (this.Width - 4 * plAllFee.Width));
            plAllFee.Left = intLeft;
            plSaleFee.Left = plAllFee.Left + plAllFee.Width + intLeft;
            plManageFee.Left = plSaleFee.Left + plSaleFee.Width + intLeft;
            plFinanceFee.Left = plManageFee.Left + plManageFee.Width + intLeft;
            plAllFee.Top = plSaleFee.Top = plManageFee.Top = plFinanceFee.Top = plLine1.Top + plLine1.Height + 1;

            plLine2.Top = plAllFee.Top + plAllFee.Height + 1;

            chtDepartmentFee.Left = 0;
            chtItemsFee.Top = chtDepartmentFee.Top = plAllFee.Top + plAllFee.Height + 1;
            // The top charts take 40% of the height below the cards; the bottom charts later take
            // everything below plLine3, less 4 pixels.
            chtItemsFee.Height = chtDepartmentFee.Height = Convert.ToInt32(0.4 * (this.Height - plAllFee.Top - plAllFee.Height - 4));
            // Left and right halves: the left width is half the form, rounded, and the right chart
            // takes the remainder, so the two add up to the full width.
            chtItemsFee.Left = chtDepartmentFee.Width = Convert.ToInt32(0.5 * this.Width);
            chtItemsFee.Width = this.Width - Convert.ToInt32(0.5 * this.Width);

            plLine3.Top = chtDepartmentFee.Top + chtDepartmentFee.Height + 1;

            // The radio-button strips sit where the bottom charts start. The charts get the same
            // Top, and the strips, added to Controls earlier, overlay the chart tops.
            plPeriodFee.Top = plCodeFee.Top = plLine3.Top + plLine3.Height + 1;
            plPeriodFee.Left = plLine3.Left;
            plCodeFee.Left = chtItemsFee.Left + plLine3.Left;

            chtPeriodFeeAnalysis.Top = chtCodeFeeAnalysis.Top = plPeriodFee.Top;
            chtPeriodFeeAnalysis.Height = chtCodeFeeAnalysis.Height = this.Height - plLine3.Top - plLine3.Height - 4;
            chtPeriodFeeAnalysis.Left = chtDepartmentFee.Left;
            chtPeriodFeeAnalysis.Width = chtDepartmentFee.Width;
            chtCodeFeeAnalysis.Left = chtItemsFee.Left;
            chtCodeFeeAnalysis.Width = chtItemsFee.Width;

            //用户设置位置
            lbDefault.Left = panelSelect.Left - lbDefault.Width + 16;

            #region 无数据图片
            // No-data images start visible and centred on each chart; ShowResult hides each one
            // only when its table has rows.
            btnNoData1.Visible = true;
            btnNoData2.Visible = true;
            btnNoData3.Visible = true;
            btnNoData4.Visible = true;

            // Example: a 570 × 242 chart at (9, 256) with a 133 × 122 image gives Top 256 + 60 =
            // 316 and Left 9 + 218 = 227.
            btnNoData1.Top = chtDepartmentFee.Top + Convert.ToInt32(0.5 * (chtDepartmentFee.Height - btnNoData1.Height));
            btnNoData1.Left = chtDepartmentFee.Left + Convert.ToInt32(0.5 * (chtDepartmentFee.Width - btnNoData1.Width));
            btnNoData2.Top = chtItemsFee.Top + Convert.ToInt32(0.5 * (chtItemsFee.Height - btnNoData2.Height));
            btnNoData2.Left = chtItemsFee.Left + Convert.ToInt32(0.5 * (chtItemsFee.Width - btnNoData2.Width));
            btnNoData3.Top = chtPeriodFeeAnalysis.Top + Convert.ToInt32(0.5 * (chtPeriodFeeAnalysis.Height - btnNoData3.Height));
            btnNoData3.Left = chtPeriodFeeAnalysis.Left + Convert.ToInt32(0.5 * (chtPeriodFeeAnalysis.Width - btnNoData3.Width));
            btnNoData4.Top = chtCodeFeeAnalysis.Top + Convert.ToInt32(0.5 * (chtCodeFeeAnalysis.Height - btnNoData4.Height));
            btnNoData4.Left = chtCodeFeeAnalysis.Left + Convert.ToInt32(0.5 * (chtCodeFeeAnalysis.Width - btnNoData4.Width));
            #endregion
        }

        #endregion

        #region 事件

        //返回程序菜单
        private void HRReturn_Click(object sender, EventArgs e)
        {
            // The old menu form is closed and disposed, so the check below always builds a fresh
            // FrmCw embedded in the host panel.
            if (this.frmcw != null)
            {
                this.frmcw.Close();
                this.frmcw.Dispose();
            }

            if (this.frmcw == null || this.frmcw.IsDisposed)
            {
                // TopLevel false and Dock Fill let the form live inside FrmMainpanelm as a child
                // control.
                this.frmcw = new FrmCw(frmMainN, LoginAccinfo._connection, FrmMainpanelm);
                this.frmcw.Dock = System.Windows.Forms.DockStyle.Fill;
                this.frmcw.TopLevel = false;
                this.frmcw.FormBorderStyle = FormBorderStyle.None;

                this.FrmMainpanelm.Controls.Add(frmcw);
                this.frmcw.Show();
            }

            this.frmcw.Activate();
            this.frmcw.BringToFront();

            // This form closes itself last, after the menu is shown and in front.
            this.Close();
            Dispose();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Later queries change the caption first and defer the work so the new caption can
            // paint. The first query, coming from Load, runs directly.
            if (!isFirstQuery)
            {
                btnQuery.Text = "查询中...";
                btnQuery.ForeColor = Color.LightSkyBlue;

                // The thread only waits 10 ms and posts ShowResult back to the UI thread, so the
                // query itself still runs on the UI thread.
                Thread t1 = new Thread(new ThreadStart(QueryResult));
                t1.Start();
            }
            else
            {
                ShowResult();
            }
        }

        /// <summary>
        /// Parameterless delegate used to marshal ShowResult through BeginInvoke.
        /// </summary>
        private delegate void mydelegate();
        private void QueryResult()
        {
            System.Threading.Thread.Sleep(10);

            // BeginInvoke returns at once; ShowResult runs when the UI thread processes its
            // message queue.
            this.BeginInvoke(new mydelegate(ShowResult));
        }

        private void ShowResult()
        {
            //查询有禁止跟踪语句，新建连接
            SqlHelper.StopTrace(LoginAccinfo._connection);

            //创建存储过程(最高权限用户建立，低权限用户使用)
            SqlHelper.ExecPro("Sql/CWGL.sql", LoginAccinfo._connection);

            // When neither the sale nor the manage button is checked, the value falls through to
            // "3", the finance choice.
            QueryPeriodType = rdbPeriodSaleFee.Checked ? "1" : rdbPeriodManageFee.Checked ? "2" : "3";
            QueryCodeType = rdbCodeSaleFee.Checked ? "1" : rdbCodeManageFee.Checked ? "2" : "3";

            // A list still equal to '' (length 2) means that category has no codes. A single code
            // such as 'A' is already 3 characters long and passes.
            if (selSaleCode.Length < 3 || selManageCode.Length < 3 || selFinanceCode.Length < 3)
            {
                btnQuery.Text = "查询";
                btnQuery.ForeColor = Color.Black;

                // Opens the settings panel centred under the top line so the user can pick codes,
                // and drops the procedure that was just created.
                PlUserSet.Left = Convert.ToInt32(0.5 * (this.Width - PlUserSet.Width));
                PlUserSet.Top = plLine1.Top + plLine1.Height;
                PlUserSet.Visible = true;
                PlUserSet.BringToFront();
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_CwGL') Drop  Procedure CP_LorroLin_CwGL  ");//清空存储过程
            }
            else
            {
                try
                {
                    // Opens its own SqlConnection on the shared connection string minus its first
                    // 18 characters; the using block closes it on every path.
                    using (SqlConnection cn = new SqlConnection(LoginAccinfo._connection.Substring(18)))
                    {
                        SqlCommand cmd = new SqlCommand("CP_LorroLin_CwGL", cn);
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        // A timeout of 0 lets the procedure run with no time limit.
                        cmd.CommandTimeout = 0;

                        cmd.Parameters.Add("@QueryYear", System.Data.SqlDbType.Int).Value = LoginAccinfo._iyear;
                        // An empty month box sends 0. Non-numeric text makes Convert.ToInt16
                        // throw, and the catch below shows that as a message.
                        cmd.Parameters.Add("@QueryMonth", System.Data.SqlDbType.Int).Value = cbbMonths.Text == "" ? 0 : Convert.ToInt16(cbbMonths.Text);
                        // Each code list goes as one varchar(800) string, in the quoted comma
                        // format built by getSelRecord and QuoteCodeList.
                        cmd.Parameters.Add("@QuerySaleCode", System.Data.SqlDbType.VarChar, 800).Value = selSaleCode;
                        cmd.Parameters.Add("@QueryManageCode", System.Data.SqlDbType.VarChar, 800).Value = selManageCode;
                        cmd.Parameters.Add("@QueryFinanceCode", System.Data.SqlDbType.VarChar, 800).Value = selFinanceCode;
                        cmd.Parameters.Add("@QueryWay", System.Data.SqlDbType.VarChar, 10).Value = QueryWay;
                        cmd.Parameters.Add("@QueryPeriodFees", System.Data.SqlDbType.VarChar, 1).Value = QueryPeriodType;
                        cmd.Parameters.Add("@QueryCodeDetails", System.Data.SqlDbType.VarChar, 1).Value = QueryCodeType;
                        DataSet ds = new DataSet();
                        SqlDataAdapter adapter = new SqlDataAdapter(cmd);

                        // Fill opens and closes the connection itself and adds one DataTable per
                        // result set.
                        adapter.Fill(ds);

                        // Full refresh: tables 0–3 feed the sale, manage, finance and total cards;
                        // tables 4 and 5 feed the department and item top-10 charts; table 6 feeds
                        // the period chart and table 7 the code chart.
                        if (QueryWay == "All")
                        {
                            if (ds.Tables[0] != null)
                            {
                                LoadBasic(ds.Tables[0], "SaleFee");
                            }

                            if (ds.Tables[1] != null)
                            {
                                LoadBasic(ds.Tables[1], "ManageFee");
                            }

                            if (ds.Tables[2] != null)
                            {
                                LoadBasic(ds.Tables[2], "FinanceFee");
                            }

                            if (ds.Tables[3] != null)
                            {
                                LoadBasic(ds.Tables[3], "AllFee");
                            }

                            if (ds.Tables[4] != null)
                            {
                                // A table with no rows still reaches the chart builder, which
                                // clears the chart, and the no-data image is then brought in front
                                // of it.
                                GetChatData(ds.Tables[4], chtDepartmentFee, "部门费用TOP10(单位：万元）", "Doughnut");

                                if (ds.Tables[4].Rows.Count == 0)
                                {
                                    btnNoData1.Visible = true;
                                    btnNoData1.BringToFront();
                                }
                                else
                                {
                                    btnNoData1.Visible = false;
                                }
                            }
                            else
                            {
                                chtDepartmentFee = null;
                                btnNoData1.Visible = true;
                                btnNoData1.BringToFront();
                            }

                            if (ds.Tables[5] != null)
                            {
                                GetChatData(ds.Tables[5], chtItemsFee, "项目费用TOP10(单位：万元）", "Doughnut");

                                if (ds.Tables[5].Rows.Count == 0)
                                {
                                    btnNoData2.Visible = true;
                                    btnNoData2.BringToFront();
                                }
                                else
                                {
                                    btnNoData2.Visible = false;
                                }
                            }
                            else
                            {
                                chtItemsFee = null;
                                btnNoData2.Visible = true;
                                btnNoData2.BringToFront();
                            }

                            if (ds.Tables[6] != null)
                            {
                                // Here "Doughnut" only selects month labels and year legends in
                                // GetChatData1; the chart is still drawn as columns.
                                GetChatData1(ds.Tables[6], chtPeriodFeeAnalysis, "", "Doughnut");

                                if (ds.Tables[6].Rows.Count == 0)
                                {
                                    btnNoData3.Visible = true;
                                    btnNoData3.BringToFront();
                                }
                                else
                                {
                                    btnNoData3.Visible = false;
                                }
                            }
                            else
                            {
                                chtPeriodFeeAnalysis = null;
                                btnNoData3.Visible = true;
                                btnNoData3.BringToFront();
                            }

                            if (ds.Tables[7] != null)
                            {
                                // An empty type gives the 上年同期/本期 legends and x labels slanted by
                                // 65 degrees.
                                GetChatData1(ds.Tables[7], chtCodeFeeAnalysis, "", "");

                                if (ds.Tables[7].Rows.Count == 0)
                                {
                                    btnNoData4.Visible = true;
                                    btnNoData4.BringToFront();
                                }
                                else
                                {
                                    btnNoData4.Visible = false;
                                }
                            }
                            else
                            {
                                chtCodeFeeAnalysis = null;
                                btnNoData4.Visible = true;
                                btnNoData4.BringToFront();
                            }
                        }
                        else if (QueryWay == "Part")
                        {
                            // Part mode returns a single table for the period chart. The cards and
                            // the other charts keep their previous contents.
                            if (ds.Tables[0] != null)
                            {
                                GetChatData1(ds.Tables[0], chtPeriodFeeAnalysis, "", "Doughnut");

                                if (ds.Tables[0].Rows.Count == 0)
                                {
                                    btnNoData3.Visible = true;
                                    btnNoData3.BringToFront();
                                }
                                else
                                {
                                    btnNoData3.Visible = false;
                                }
                            }
                            else
                            {
                                chtPeriodFeeAnalysis = null;
                                btnNoData3.Visible = true;
                                btnNoData3.BringToFront();
                            }
                        }
                        else
                        {
                            // Any other mode, such as PartOther from the code radio buttons,
                            // returns one table for the code chart only.
                            if (ds.Tables[0] != null)
                            {
                                GetChatData1(ds.Tables[0], chtCodeFeeAnalysis, "", "");

                                if (ds.Tables[0].Rows.Count == 0)
                                {
                                    btnNoData4.Visible = true;
                                    btnNoData4.BringToFront();
                                }
                                else
                                {
                                    btnNoData4.Visible = false;
                                }
                            }
                            else
                            {
                                chtCodeFeeAnalysis = null;
                                btnNoData4.Visible = true;
                                btnNoData4.BringToFront();
                            }
                        }

                        // The adapter, data set and command are disposed here; the connection is
                        // closed by the using block.
                        adapter.Dispose();
                        ds.Dispose();
                        cmd.Dispose();

                        // Only a run that reaches this point clears isFirstQuery, so a failed
                        // first query keeps running synchronously on the next click.
                        QueryFlag = true;
                        isFirstQuery = false;
                    }
                }
                catch (Exception Err)
                {
                    // Any error lands here as a message box, including a DBNull or a missing
                    // column inside LoadBasic. Cards filled before the error already show their
                    // new values.
                    new FrmMsgboxN(Err.Message, "费用分析").ShowDialog();
                    QueryFlag = false;
                }
                finally
                {
                    // Runs after success or failure. It logs the outcome, restores the caption,
                    // stops tracing again and drops the procedure, so the procedure exists only
                    // for the span of one query.
                    getUseLogs getLog = new getUseLogs();
                    getLog.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode, "费用分析", QueryFlag);

                    if (!isFirstQuery)//第一次查询为自动查询
                    {
                        btnQuery.Text = "查询";
                        btnQuery.ForeColor = Color.Black;
                    }

                    SqlHelper.StopTrace(LoginAccinfo._connection);
                    SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_CwGL') Drop  Procedure CP_LorroLin_CwGL  ");//清空存储过程
                }
            }
            // QueryWay goes back to "All" after every query. A radio button sets "Part" or
            // "PartOther" just before the query it triggers, so a plain query button press always
            // refreshes everything.
            QueryWay = "All";
        }

        /// <summary>
        /// Fills one card from the first row of its table. falg picks the card: SaleFee, ManageFee,
        /// FinanceFee, or any other value for the total card. A null table leaves the card as it
        /// was.
        /// </summary>
        private void LoadBasic(DataTable dt, string falg)
        {
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    if (falg == "SaleFee")
                    {
                        // A zero value shows a dash instead of a number: 12.5 gives 本期金额:   12.5
                        // 万元, and 0 gives 本期金额:   -. Convert.ToDecimal throws on DBNull, and
                        // ShowResult's catch reports the error.
                        lbThisSaleFee.Text = Convert.ToDecimal(dt.Rows[0]["ThisSaleFee"]) != 0 ? "本期金额:   " + Convert.ToString(dt.Rows[0]["ThisSaleFee"]) + "   万元" : "本期金额:   -";
                        lbThisCumulativeSaleFee.Text = Convert.ToDecimal(dt.Rows[0]["ThisCumulativeSaleFee"]) != 0 ? "本年累计金额: " + Convert.ToString(dt.Rows[0]["ThisCumulativeSaleFee"]) + "   万元" : "本年累计金额:   -";
                        lbLastSaleFee.Text = Convert.ToDecimal(dt.Rows[0]["LastSaleFee"]) != 0 ? "同期金额:   " + Convert.ToString(dt.Rows[0]["LastSaleFee"]) + "   万元" : "同期金额:   - ";
                        lbLastCumulativeSaleFee.Text = Convert.ToDecimal(dt.Rows[0]["LastCumulativeSaleFee"]) != 0 ? "同期累计金额:  " + Convert.ToString(dt.Rows[0]["LastCumulativeSaleFee"]) + "   万元" : "同期累计金额:   -";
                        // The growth rate gets a % suffix instead of 万元.
                        lbSaleFeeRate.Text = Convert.ToDecimal(dt.Rows[0]["SaleFeeRate"]) != 0 ? "同比增长:   " + Convert.ToString(dt.Rows[0]["SaleFeeRate"]) + " %" : "同比增长:   - ";
                    }
                    else if (falg == "ManageFee")
                    {
                        lbThisManageFee.Text = Convert.ToDecimal(dt.Rows[0]["ThisManageFee"]) != 0 ? "本期金额:   " + Convert.ToString(dt.Rows[0]["ThisManageFee"]) + "   万元" : "本期金额:   - ";
                        lbThisCumulativeManageFee.Text = Convert.ToDecimal(dt.Rows[0]["ThisCumulativeManageFee"]) != 0 ? "本年累计金额:   " + Convert.ToString(dt.Rows[0]["ThisCumulativeManageFee"]) + "   万元" : "本年累计金额:   -";
                        lbLastManageFee.Text = Convert.ToDecimal(dt.Rows[0]["LastManageFee"]) != 0 ? "同期金额:   " + Convert.ToString(dt.Rows[0]["LastManageFee"]) + "   万元" : "同期金额:   - ";
                        lbLastCumulativeManageFee.Text = Convert.ToDecimal(dt.Rows[0]["LastCumulativeManageFee"]) != 0 ? "同期累计金额:  " + Convert.ToString(dt.Rows[0]["LastCumulativeManageFee"]) + "   万元" : "同期累计金额:   -";
                        lbManageFeeRate.Text = Convert.ToDecimal(dt.Rows[0]["ManageFeeRate"]) != 0 ? "同比增长:   " + Convert.ToString(dt.Rows[0]["ManageFeeRate"]) + " %" : "同比增长:   - ";
                    }
                    else if (falg == "FinanceFee")
                    {
                        lbThisFinanceFee.Text = Convert.ToDecimal(dt.Rows[0]["ThisFinanceFee"]) != 0 ? "本期金额:   " + Convert.ToString(dt.Rows[0]["ThisFinanceFee"]) + "   万元" : "本期金额:   - ";
                        lbThisCumulativeFinanceFee.Text = Convert.ToDecimal(dt.Rows[0]["ThisCumulativeFinanceFee"]) != 0 ? "本年累计金额:  " + Convert.ToString(dt.Rows[0]["ThisCumulativeFinanceFee"]) + "   万元" : "本年累计金额:   -";
                        lbLastFinanceFee.Text = Convert.ToDecimal(dt.Rows[0]["LastFinanceFee"]) != 0 ? "同期金额:   " + Convert.ToString(dt.Rows[0]["LastFinanceFee"]) + "   万元" : "同期金额:   - ";
                        lbLastCumulativeFinanceFee.Text = Convert.ToDecimal(dt.Rows[0]["LastCumulativeFinanceFee"]) != 0 ? "同期累计金额:   " + Convert.ToString(dt.Rows[0]["LastCumulativeFinanceFee"]) + "   万元" : "同期累计金额:   -";
                        lbFinanceFeeRate.Text = Convert.ToDecimal(dt.Rows[0]["FinanceFeeRate"]) != 0 ? "同比增长:   " + Convert.ToString(dt.Rows[0]["FinanceFeeRate"]) + " %" : "同比增长:   -";
                    }
                    else
                    {
                        lbThisAllFee.Text = Convert.ToDecimal(dt.Rows[0]["ThisAllFee"]) != 0 ? "本期金额:   " + Convert.ToString(dt.Rows[0]["ThisAllFee"]) + "   万元" : "本期金额:   -";
                        lbThisCumulativeAllFee.Text = Convert.ToDecimal(dt.Rows[0]["ThisCumulativeAllFee"]) != 0 ? "本年累计金额:  " + Convert.ToString(dt.Rows[0]["ThisCumulativeAllFee"]) + "   万元" : "本年累计金额:   -";
                        // DataTable column lookup falls back to a case-insensitive match, so
                        // LastALlFee and LastCumulativeALlFee also find columns spelled LastAllFee
                        // and LastCumulativeAllFee.
                        lbLastAllFee.Text = Convert.ToDecimal(dt.Rows[0]["LastALlFee"]) != 0 ? "同期金额:   " + Convert.ToString(dt.Rows[0]["LastALlFee"]) + "   万元" : "同期金额:   -";
                        lbLastCumulativeAllFee.Text = Convert.ToDecimal(dt.Rows[0]["LastCumulativeALlFee"]) != 0 ? "同期累计金额:   " + Convert.ToString(dt.Rows[0]["LastCumulativeALlFee"]) + "   万元" : "同期累计金额:   -";
                        lbAllFeeRate.Text = Convert.ToDecimal(dt.Rows[0]["AllFeeRate"]) != 0 ? "同比增长:   " + Convert.ToString(dt.Rows[0]["AllFeeRate"]) + " %" : "同比增长:   - ";
                    }
                }
                else
                {
                    // An empty table resets every line of the chosen card to a dash.
                    if (falg == "SaleFee")
                    {
                        lbThisSaleFee.Text = "本期金额:   - ";
                        lbThisCumulativeSaleFee.Text = "本年累计金额:   - ";
                        lbLastSaleFee.Text = "同期金额:   - ";
                        lbLastCumulativeSaleFee.Text = "同期累计金额:   - ";
                        lbSaleFeeRate.Text = "同比增长:   - ";
                    }
                    else if (falg == "ManageFee")
                    {
                        lbThisManageFee.Text = "本期金额:   - ";
                        lbThisCumulativeManageFee.Text = "本年累计金额:   - ";
                        lbLastManageFee.Text = "同期金额:   - ";
                        lbLastCumulativeManageFee.Text = "同期累计金额:   - ";
                        lbManageFeeRate.Text = "同比增长:   - ";
                    }
                    else if (falg == "FinanceFee")
                    {
                        lbThisFinanceFee.Text = "本期金额:   - ";
                        lbThisCumulativeFinanceFee.Text = "本年累计金额:   - ";
                        lbLastFinanceFee.Text = "同期金额:   - ";
                        lbLastCumulativeFinanceFee.Text = "同期累计金额:   - ";
                        lbFinanceFeeRate.Text = "同比增长:   - ";
                    }
                    else
                    {
                        lbThisAllFee.Text = "本期金额:   - ";
                        lbThisCumulativeAllFee.Text = "本年累计金额:   - ";
                        lbLastAllFee.Text = "同期金额:   - ";
                        lbLastCumulativeAllFee.Text = "同期累计金额:   - ";
                        lbAllFeeRate.Text = "同比增长:   - ";
                    }
                }
            }
        }

        //柱状图类型
        private void GetChatData(DataTable dataTable, Chart chatDepartments, string lCaption, string picType)
        {
            // Rebuilds the chart from scratch each time. A single column series named Strength
            // gets one point per row, with column 0 as the x label and column 1 as the value.
            chatDepartments.Titles.Clear();
            chatDepartments.Titles.Add(lCaption);
            chatDepartments.Titles[0].ForeColor = Color.Black;
            chatDepartments.Titles[0].Font = new Font("微软雅黑", 12, FontStyle.Regular);
            chatDepartments.Titles[0].Alignment = ContentAlignment.TopLeft;

            chatDepartments.Series.Clear();
            chatDepartments.ChartAreas.Clear();

            Series series1 = new Series("Strength");
            ChartArea chartArea = new ChartArea("chartarea");
            series1.IsValueShownAsLabel = true;
            series1.ChartType = SeriesChartType.Column;
            series1.LabelForeColor = cv.colorRed;
            series1.IsValueShownAsLabel = true;
            // X values are treated as text labels, one category per row.
            series1.XValueType = ChartValueType.String;
            chartArea.AxisX.MajorGrid.Interval = 0.05;
            chartArea.AxisX.MajorGrid.Enabled = false;
            chartArea.AxisY.MajorGrid.Enabled = false;
            // Interval 1 labels every column instead of letting the axis skip some.
            chartArea.AxisX.Interval = 1;
            chartArea.AxisX.IsMarginVisible = true;
            series1.ChartArea = chartArea.Name;

            for (int i = 0; i <= dataTable.Rows.Count - 1; i++)
            {
                series1.Points.AddXY(dataTable.Rows[i][0], dataTable.Rows[i][1]);
            }

            // The area and series are added before they are fetched back by name just below.
            chatDepartments.ChartAreas.Add(chartArea);
            chatDepartments.Series.Add(series1);
            chatDepartments.Series["Strength"].Color = cv.colorRed;
            chatDepartments.ChartAreas["chartarea"].BackColor = Color.Transparent;
            chartArea.AxisX.LabelStyle.Angle = 65;

            //修改显示柱形图的size
            chatDepartments.Series["Strength"]["PointWidth"] = "0.4";
        }

        //同期对比图
        private void GetChatData1(DataTable dataTable, Chart chatMoneySum, string lCaption, string picType)
        {
            // Rebuilds a two-series comparison chart. Rows whose first column differs from the
            // current year go to yearOne, and rows of the current year go to yearTwo; column 1 is
            // the x label and column 2 the value.
            chatMoneySum.Titles.Clear();
            chatMoneySum.Titles.Add(lCaption);
            chatMoneySum.ForeColor = Color.Black;
            chatMoneySum.Titles[0].Font = new Font("微软雅黑", 12, FontStyle.Regular);
            chatMoneySum.Titles[0].Alignment = ContentAlignment.TopLeft;

            chatMoneySum.Series.Clear();
            chatMoneySum.ChartAreas.Clear();
            chatMoneySum.Legends.Clear();

            Legend legend1 = new Legend("Ins");
            Legend legend2 = new Legend("Outs");
            ChartArea chartArea = new ChartArea("employees");
            Series seriesOne = new Series("yearOne");
            Series seriesTwo = new Series("yearTwo");

            if (picType == "Doughnut")
            {
                // With Doughnut, the legends name the previous and the current year, the previous
                // being the current year number minus 1. _iyear must parse as an integer, or this
                // line throws.
                seriesOne.LegendText = Convert.ToString(Convert.ToInt32(LoginAccinfo._iyear) - 1) + "年(万元)";
                seriesTwo.LegendText = LoginAccinfo._iyear + "年(万元)";
            }
            else
            {
                seriesOne.LegendText = "上年同期(万元)";
                seriesTwo.LegendText = "本期(万元)";
            }

            seriesOne.ChartType = SeriesChartType.Column;
            seriesOne.IsValueShownAsLabel = true;
            seriesTwo.ChartType = SeriesChartType.Column;
            seriesTwo.IsValueShownAsLabel = true;
            chartArea.AxisX.MajorGrid.Interval = 0.5;
            chartArea.AxisX.MajorGrid.Enabled = false;
            chartArea.AxisY.MajorGrid.Enabled = false;
            chartArea.AxisX.Interval = 1;
            chartArea.AxisX.IsMarginVisible = true;
            seriesOne.LabelForeColor = cv.colorRed;
            seriesTwo.LabelForeColor = cv.colorBlueSky;
            chartArea.AxisY.LabelStyle.Format = "0";
            chartArea.AxisX.TitleFont = new Font("微软雅黑", 12, FontStyle.Bold);
            chartArea.AxisX.TitleForeColor = Color.Red;
            seriesOne.ChartArea = chartArea.Name;
            seriesTwo.ChartArea = chartArea.Name;

            // Example: with Doughnut, a row of (previous year, 3, 12.5) adds the point 3月 = 12.5
            // to yearOne, and the matching current-year row adds its point to yearTwo.
            for (int i = 0; i <= dataTable.Rows.Count - 1; i++)
            {
                // The comparison is on text, so the year in column 0 must format exactly like
                // _iyear to count as the current year.
                if (LoginAccinfo._iyear != dataTable.Rows[i][0].ToString())
                {
                    if (picType == "Doughnut")
                    {
                        seriesOne.Points.AddXY(dataTable.Rows[i][1].ToString() + "月", dataTable.Rows[i][2].ToString());
                    }
                    else
                    {
                        seriesOne.Points.AddXY(dataTable.Rows[i][1].ToString(), dataTable.Rows[i][2].ToString());
                    }
                }
                else
                {
                    if (picType == "Doughnut")
                    {
                        seriesTwo.Points.AddXY(dataTable.Rows[i][1].ToString() + "月", dataTable.Rows[i][2].ToString());
                    }
                    else
                    {
                        seriesTwo.Points.AddXY(dataTable.Rows[i][1].ToString(), dataTable.Rows[i][2].ToString());
                    }
                }
            }

            chatMoneySum.Series.Add(seriesOne);
            chatMoneySum.Series.Add(seriesTwo);

            chatMoneySum.Legends.Add(legend1);
            legend1.Alignment = StringAlignment.Far;
            legend1.Docking = Docking.Top;
            chatMoneySum.Legends.Add(legend2);
            legend2.Alignment = StringAlignment.Far;
            legend2.Docking = Docking.Top;
            chatMoneySum.ChartAreas.Add(chartArea);

            chatMoneySum.Legends["Ins"].BackColor = Color.Transparent;
            chatMoneySum.Legends["Outs"].BackColor = Color.Transparent;
            chatMoneySum.ChartAreas["employees"].BackColor = Color.Transparent;
            chatMoneySum.Series["yearOne"].Color = cv.colorRed;
            chatMoneySum.Series["yearTwo"].Color = cv.colorBlueSky;

            //修改显示柱形图的size
            chatMoneySum.Series["yearOne"]["PointWidth"] = "0.4";
            chatMoneySum.Series["yearTwo"]["PointWidth"] = "0.4";

            // Only the variant without month labels slants its x labels by 65 degrees, leaving
            // room for longer text.
            if (picType != "Doughnut")
            {
                chartArea.AxisX.LabelStyle.Angle = 65;
            }
        }

        //窗口初始化
        private void FrmCwFeeQuery_Load(object sender, EventArgs e)
        {
            lbYear.Text = "年度：" + LoginAccinfo._iyear;
            // The prompt and the export button appear only while a chart is expanded.
            lbPrompt.Visible = false;
            btnExportPic.Visible = false;

            // The text is cleared so that the first query sends month 0.
            cbbMonths.Items.Clear();
            cbbMonths.Text = "";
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

            //设置初始状态并查询
            rdbPeriodSaleFee.Checked = true;
            rdbCodeSaleFee.Checked = true;

            SetToolTip();

            lbHelpsc.Visible = false;
            // With isFirstQuery still true, this runs ShowResult synchronously during Load.
            btnQuery_Click(sender, e);

            isQueryFlag = true;//允许每次按单选按钮 都可以查询
        }

        //消息提示
        private void SetToolTip()
        {
            // A new ToolTip is created on each call; Load calls this once.
            ToolTip DefaultToolTip = new ToolTip();
            DefaultToolTip.AutoPopDelay = 5000; //提示信息的可见时间
            DefaultToolTip.InitialDelay = 1000; //事件触发多久后出现提示，默认为500
            DefaultToolTip.ReshowDelay = 500; //指针从一个控件移向另一个控件时，经过多久才会显示下一个提示框，默认100
            DefaultToolTip.ShowAlways = true; //是否显示提示框，即使窗体是不激活的,默认false  

            DefaultToolTip.SetToolTip(chtDepartmentFee, "双击放大");
            DefaultToolTip.SetToolTip(chtItemsFee, "双击放大");
            DefaultToolTip.SetToolTip(chtPeriodFeeAnalysis, "双击放大");
            DefaultToolTip.SetToolTip(chtCodeFeeAnalysis, "双击放大");
        }

        #region 科目设置

        /// <summary>
        /// Moves each checked candidate into the sale list and stops with a message once that list
        /// holds 50 items; items moved before the limit stay moved. Example: with 49 selected and
        /// three checked, one moves, the next pass finds 50 and returns, and the other two stay
        /// checked among the candidates.
        /// </summary>
        private void btnAddSaleCode_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbAllCode.Items.Count; i++)
            {
                // The limit is tested on every pass, whether the item is checked or not, so a full
                // list shows the message whenever the candidate list is not empty.
                if (clbSelSaleCode.Items.Count >= 50)
                {
                    new FrmMsgboxN("选择的销售费用科目不能大于50个！", "提示").ShowDialog();
                    return;
                }
                if (clbAllCode.GetItemChecked(i))
                {
                    clbSelSaleCode.Items.Add(clbAllCode.GetItemText(clbAllCode.Items[i]));
                    // Removal shifts later items up by one, so i-- makes the loop look at the same
                    // index again.
                    clbAllCode.Items.Remove(clbAllCode.GetItemText(clbAllCode.Items[i]));
                    i--;
                }
            }
            // Clears the select-all box once the candidate list is empty.
            if (clbAllCode.Items.Count == 0)
                ckboxAll.Checked = false;
        }

        /// <summary>
        /// Returns checked sale codes to the candidate list. They are appended at the end, not
        /// re-sorted.
        /// </summary>
        private void btnRemoveSaleCode_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.clbSelSaleCode.Items.Count; i++)
            {
                if (clbSelSaleCode.GetItemChecked(i))
                {
                    this.clbAllCode.Items.Add(clbSelSaleCode.GetItemText(clbSelSaleCode.Items[i]));
                    this.clbSelSaleCode.Items.Remove(clbSelSaleCode.GetItemText(clbSelSaleCode.Items[i]));
                    i--;
                }
            }
            if (clbSelSaleCode.Items.Count == 0)
                ckboxAll1.Checked = false;
        }

        /// <summary>
        /// Same move and 50-item limit as the sale button, into the manage list.
        /// </summary>
        private void btnAddManageCode_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbAllCode.Items.Count; i++)
            {
                if (clbSelManageCode.Items.Count >= 50)
                {
                    new FrmMsgboxN("选择的管理费用科目不能大于50个！", "提示").ShowDialog();
                    return;
                }

                if (clbAllCode.GetItemChecked(i))
                {
                    clbSelManageCode.Items.Add(clbAllCode.GetItemText(clbAllCode.Items[i]));
                    clbAllCode.Items.Remove(clbAllCode.GetItemText(clbAllCode.Items[i]));
                    i--;
                }
            }
            if (clbAllCode.Items.Count == 0)
                ckboxAll.Checked = false;
        }

        /// <summary>
        /// Same as the sale remove button, for the manage list.
        /// </summary>
        private void btnRemoveManageCode_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.clbSelManageCode.Items.Count; i++)
            {
                if (clbSelManageCode.GetItemChecked(i))
                {
                    this.clbAllCode.Items.Add(clbSelManageCode.GetItemText(clbSelManageCode.Items[i]));
                    this.clbSelManageCode.Items.Remove(clbSelManageCode.GetItemText(clbSelManageCode.Items[i]));
                    i--;
                }
            }
            if (clbSelManageCode.Items.Count == 0)
                ckboxAll2.Checked = false;
        }

        /// <summary>
        /// Same move and 50-item limit as the sale button, into the finance list.
        /// </summary>
        private void btnAddFinanceCode_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbAllCode.Items.Count; i++)
            {
                if (clbSelFinanceCode.Items.Count >= 50)
                {
                    new FrmMsgboxN("选择的财务费用科目不能大于50个！", "提示").ShowDialog();
                    return;
                }
                if (clbAllCode.GetItemChecked(i))
                {
                    clbSelFinanceCode.Items.Add(clbAllCode.GetItemText(clbAllCode.Items[i]));
                    clbAllCode.Items.Remove(clbAllCode.GetItemText(clbAllCode.Items[i]));
                    i--;
                }
            }
            if (clbAllCode.Items.Count == 0)
                ckboxAll.Checked = false;
        }

        /// <summary>
        /// Same as the sale remove button, for the finance list.
        /// </summary>
        private void btnRemoveFinanceCode_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.clbSelFinanceCode.Items.Count; i++)
            {
                if (clbSelFinanceCode.GetItemChecked(i))
                {
                    this.clbAllCode.Items.Add(clbSelFinanceCode.GetItemText(clbSelFinanceCode.Items[i]));
                    this.clbSelFinanceCode.Items.Remove(clbSelFinanceCode.GetItemText(clbSelFinanceCode.Items[i]));
                    i--;
                }
            }
            if (clbSelFinanceCode.Items.Count == 0)
                ckboxAll3.Checked = false;
        }

        /// <summary>
        /// Toggles the settings panel. When opening, the panel is centred under the top line and
        /// focus goes to the filter box, so Enter runs a filter.
        /// </summary>
        private void btnUserSet_Click(object sender, EventArgs e)
        {
            if (PlUserSet.Visible)
            {
                // Closing also hides the help text in case a hover label is still showing.
                PlUserSet.Visible = false;
                lbHelpsc.Visible = false;
            }
            else
            {
                PlUserSet.Left = Convert.ToInt32(0.5 * (this.Width - PlUserSet.Width));
                PlUserSet.Top = plLine1.Top + plLine1.Height;
                PlUserSet.Visible = true;

                PlUserSet.BringToFront();
                tbFilterContent.Focus();
            }
        }

        /// <summary>
        /// Sets every candidate item to the box's state. The add buttons and BtnFilter clear the
        /// box, which also unchecks whatever remains.
        /// </summary>
        private void ckboxAll_CheckedChanged(object sender, EventArgs e)
        {
            if (ckboxAll.Checked)
            {
                for (int i = 0; i < clbAllCode.Items.Count; i++)
                    clbAllCode.SetItemChecked(i, true);
            }
            else
            {
                for (int i = 0; i < clbAllCode.Items.Count; i++)
                    clbAllCode.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// getSelRecord runs first so that codes moved into the selected lists, even unsaved ones,
        /// are left out of the refreshed candidates.
        /// </summary>
        private void BtnFilter_Click(object sender, EventArgs e)
        {
            getSelRecord();

            // Matches the filter text anywhere in the code【 name】 string. Quotes in the text are
            // doubled so they stay inside the literal, and empty text matches every candidate.
            string proce = "select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "'   and  cclass in ('费用','支出','损益')  and  bproperty = 1 and    ccode + '【 ' + ccode_name   + '】 '   like '%" + tbFilterContent.Text.Trim().Replace("'", "''") + "%'    and  ccode not in (" + selSaleCode + ")  and  ccode not in (" + selManageCode + ")  and  ccode not in (" + selFinanceCode + ")  order by 1";
            LoadlbValue(clbAllCode, proce);
            // Resets select-all so its state matches the freshly loaded, unchecked list.
            ckboxAll.Checked = false;
        }

        /// <summary>
        /// Saves the current lists into the account's GLData.xml. The account ID entry is what
        /// GetSetData checks before trusting the codes on the next open. No query runs here.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            getSelRecord();

            RWxml.SetAppSetting(Path.Combine(System.Windows.Forms.Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLData.xml"), "cwFeeAccount", LoginAccinfo._accID);
            RWxml.SetAppSetting(Path.Combine(System.Windows.Forms.Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLData.xml"), "cwFeeSaleCode", selSaleCode);
            RWxml.SetAppSetting(Path.Combine(System.Windows.Forms.Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLData.xml"), "cwFeeManageCode", selManageCode);
            RWxml.SetAppSetting(Path.Combine(System.Windows.Forms.Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLData.xml"), "cwFeeFinanceCode", selFinanceCode);

            PlUserSet.Visible = false;
        }

        /// <summary>
        /// Rebuilds the three code fields from the selected lists. The text before 【 is the code,
        /// so 6601【 销售费用】 becomes '6601', and two items give '6601','6602'. An empty list becomes
        /// ''.
        /// </summary>
        private void getSelRecord()
        {
            selSaleCode = "";
            selManageCode = "";
            selFinanceCode = "";

            for (int i = 0; i < clbSelSaleCode.Items.Count; i++)
            {
                // Every item came from a query that inserts 【, so IndexOf finds it. The trailing
                // comma is cut after the loop.
                selSaleCode += "'" + clbSelSaleCode.GetItemText(clbSelSaleCode.Items[i]).ToString().Substring(0, clbSelSaleCode.GetItemText(clbSelSaleCode.Items[i]).ToString().IndexOf("【")).Replace("'", "''") + "',";
            }
            selSaleCode = selSaleCode == "" ? "''" : selSaleCode.Substring(0, selSaleCode.Length - 1);

            for (int i = 0; i < clbSelManageCode.Items.Count; i++)
            {
                selManageCode += "'" + clbSelManageCode.GetItemText(clbSelManageCode.Items[i]).ToString().Substring(0, clbSelManageCode.GetItemText(clbSelManageCode.Items[i]).ToString().IndexOf("【")).Replace("'", "''") + "',";
            }
            selManageCode = selManageCode == "" ? "''" : selManageCode.Substring(0, selManageCode.Length - 1);

            for (int i = 0; i < clbSelFinanceCode.Items.Count; i++)
            {
                selFinanceCode += "'" + clbSelFinanceCode.GetItemText(clbSelFinanceCode.Items[i]).ToString().Substring(0, clbSelFinanceCode.GetItemText(clbSelFinanceCode.Items[i]).ToString().IndexOf("【")).Replace("'", "''") + "',";
            }
            selFinanceCode = selFinanceCode == "" ? "''" : selFinanceCode.Substring(0, selFinanceCode.Length - 1);
        }

        /// <summary>
        /// Only hides the panel. Items already moved stay moved, and the code fields keep their
        /// values from the last getSelRecord or GetSetData, so queries ignore the unsaved moves.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            PlUserSet.Visible = false;
        }

        #endregion

        #region 单选按钮

        //期间周期分析
        private void rdbPeriodSaleFee_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the button losing the check and for the one gaining
            // it; the Checked test lets only the new one query. Part limits the refresh to the
            // period chart.
            if (rdbPeriodSaleFee.Checked && isQueryFlag)
            {
                QueryWay = "Part";
                btnQuery_Click(sender, e);
            }
        }

        private void rdbPeriodManageFee_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbPeriodManageFee.Checked && isQueryFlag)
            {
                QueryWay = "Part";
                btnQuery_Click(sender, e);
            }
        }

        private void rdbPeriodFinanceFee_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbPeriodFinanceFee.Checked && isQueryFlag)
            {
                QueryWay = "Part";
                btnQuery_Click(sender, e);
            }
        }

        //科目费用分析
        private void rdbCodeSaleFee_CheckedChanged(object sender, EventArgs e)
        {
            // PartOther limits the refresh to the code chart; the same pattern applies to the two
            // handlers below.
            if (rdbCodeSaleFee.Checked && isQueryFlag)
            {
                QueryWay = "PartOther";
                btnQuery_Click(sender, e);
            }
        }

        private void rdbCodeManageFee_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbCodeManageFee.Checked && isQueryFlag)
            {
                QueryWay = "PartOther";
                btnQuery_Click(sender, e);
            }
        }

        private void rdbCodeFinanceFee_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbCodeFinanceFee.Checked && isQueryFlag)
            {
                QueryWay = "PartOther";
                btnQuery_Click(sender, e);
            }
        }

        #endregion

        /// <summary>
        /// Hands SqlHelper.DenSqlFile the same script path that ShowResult executes.
        /// </summary>
        private void btnUpdateSql_Click(object sender, EventArgs e)
        {
            SqlHelper.DenSqlFile("Sql/CWGL.sql");
        }

        private void tbFilterContent_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter (key value 13) runs the filter, moving focus to the filter button first.
            if (e.KeyValue == 13)
            {
                BtnFilter.Focus();
                BtnFilter_Click(sender, e);
            }
        }

        private void chtDepartmentFee_DoubleClick(object sender, EventArgs e)
        {
            // A chart showing its no-data image does not expand; the other three handlers follow
            // the same rule.
            if (!btnNoData1.Visible)
            {
                isExpand = !isExpand;
                isExpandProce(chtDepartmentFee, isExpand);
            }
        }

        private void chtItemsFee_DoubleClick(object sender, EventArgs e)
        {
            if (!btnNoData2.Visible)
            {
                isExpand = !isExpand;
                isExpandProce(chtItemsFee, isExpand);
            }
        }

        private void chtPeriodFeeAnalysis_DoubleClick(object sender, EventArgs e)
        {
            if (!btnNoData3.Visible)
            {
                isExpand = !isExpand;
                isExpandProce(chtPeriodFeeAnalysis, isExpand);
            }
        }

        private void chtCodeFeeAnalysis_DoubleClick(object sender, EventArgs e)
        {
            if (!btnNoData4.Visible)
            {
                isExpand = !isExpand;
                isExpandProce(chtCodeFeeAnalysis, isExpand);
            }
        }

        //是否放大图表
        private void isExpandProce(Chart chtName, bool isExpand)
        {
            // Expanding makes the chart fill the whole form and brings it, the 双击返回 prompt and the
            // export button to the front. The chart's name is kept for btnExportPic_Click.
            if (isExpand)
            {
                chtName.Width = Convert.ToInt32(this.Width);
                // Because the width now equals the form width, this Left works out to 0; Top below
                // does the same.
                chtName.Left = Convert.ToInt32(0.5 * (this.Width - chtName.Width));
                chtName.Height = Convert.ToInt32(this.Height);
                chtName.Top = Convert.ToInt32(0.5 * (this.Height - chtName.Height));

                lbPrompt.Left = this.Width - lbPrompt.Width - 2;
                lbPrompt.Top = this.Top + 2;
                chtName.BringToFront();

                btnExportPic.Top = this.Top;
                btnExportPic.Left = lbPrompt.Left - btnExportPic.Width - 2;

                exportChartName = chtName.Name;
                // The two lower charts take their radio strip along to the top of the expanded
                // chart, so the category can still be switched.
                if (chtName.Name == "chtPeriodFeeAnalysis")
                {
                    plPeriodFee.Top = chtName.Top;
                    plPeriodFee.Left = chtName.Left;
                    plPeriodFee.Width = chtName.Width;
                    plPeriodFee.BringToFront();
                }
                if (chtName.Name == "chtCodeFeeAnalysis")
                {
                    plCodeFee.Top = chtName.Top;
                    plCodeFee.Left = chtName.Left;
                    plCodeFee.Width = chtName.Width;
                    plCodeFee.BringToFront();
                }

                lbPrompt.Visible = true;
                lbPrompt.BringToFront();
                btnExportPic.Visible = true;
                btnExportPic.BringToFront();
            }
            else
            {
                // Collapsing rebuilds the chart's normal geometry from neighbouring charts, which
                // stay unmoved while it is expanded.
                if (chtName.Name == "chtDepartmentFee")
                {
                    chtName.Top = chtItemsFee.Top;
                    chtName.Height = chtItemsFee.Height;
                    chtName.Width = chtItemsFee.Width;
                    chtName.Left = chtPeriodFeeAnalysis.Left;

                    chtName.BringToFront();
                    // plLine2 is brought back over the top edge of the top charts.
                    plLine2.BringToFront();
                }
                else if (chtName.Name == "chtItemsFee")
                {
                    chtName.Top = chtDepartmentFee.Top;
                    chtName.Height = chtDepartmentFee.Height;
                    chtName.Width = chtDepartmentFee.Width;
                    chtName.Left = chtCodeFeeAnalysis.Width;

                    chtName.BringToFront();
                    plLine2.BringToFront();
                }
                else if (chtName.Name == "chtPeriodFeeAnalysis")
                {
                    chtName.Top = chtCodeFeeAnalysis.Top;
                    chtName.Height = chtCodeFeeAnalysis.Height;
                    chtName.Width = chtDepartmentFee.Width;
                    chtName.Left = chtDepartmentFee.Left;

                    // The strip returns to the position it shares with plCodeFee, above the period
                    // chart.
                    plPeriodFee.Top = plCodeFee.Top;
                    plPeriodFee.Left = plLine3.Left;
                    plPeriodFee.Width = chtName.Width;

                    chtName.BringToFront();
                    plPeriodFee.BringToFront();
                }
                else if (chtName.Name == "chtCodeFeeAnalysis")
                {
                    chtName.Top = chtPeriodFeeAnalysis.Top;
                    chtName.Height = chtPeriodFeeAnalysis.Height;
                    chtName.Width = chtItemsFee.Width;
                    chtName.Left = chtItemsFee.Left;

                    plCodeFee.Top = plPeriodFee.Top;
                    plCodeFee.Left = chtItemsFee.Left + plLine3.Left;
                    plCodeFee.Width = chtName.Width;

                    chtName.BringToFront();
                    plCodeFee.BringToFront();
                }

                lbPrompt.Visible = false;
                btnExportPic.Visible = false;
                exportChartName = "";

                // No-data images go back in front of any chart they cover.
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

        private void btnHelp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Select-all for the sale list. ckboxAll2 and ckboxAll3 do the same for the manage and
        /// finance lists, and the remove buttons clear them when their list empties.
        /// </summary>
        private void ckboxAll1_CheckedChanged(object sender, EventArgs e)
        {
            if (ckboxAll1.Checked)
            {
                for (int i = 0; i < clbSelSaleCode.Items.Count; i++)
                    clbSelSaleCode.SetItemChecked(i, true);
            }
            else
            {
                for (int i = 0; i < clbSelSaleCode.Items.Count; i++)
                    clbSelSaleCode.SetItemChecked(i, false);
            }
        }

        private void ckboxAll2_CheckedChanged(object sender, EventArgs e)
        {
            if (ckboxAll2.Checked)
            {
                for (int i = 0; i < clbSelManageCode.Items.Count; i++)
                    clbSelManageCode.SetItemChecked(i, true);
            }
            else
            {
                for (int i = 0; i < clbSelManageCode.Items.Count; i++)
                    clbSelManageCode.SetItemChecked(i, false);
            }
        }

        private void ckboxAll3_CheckedChanged(object sender, EventArgs e)
        {
            if (ckboxAll3.Checked)
            {
                for (int i = 0; i < clbSelFinanceCode.Items.Count; i++)
                    clbSelFinanceCode.SetItemChecked(i, true);
            }
            else
            {
                for (int i = 0; i < clbSelFinanceCode.Items.Count; i++)
                    clbSelFinanceCode.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Exports only while a chart is expanded. The file name comes from the chart title for the
        /// top charts and from the checked radio button's text for the lower ones.
        /// </summary>
        private void btnExportPic_Click(object sender, EventArgs e)
        {
            if (exportChartName == "") return;

            if (exportChartName == "chtDepartmentFee")
            {
                ExportChat.ExportChartFile(chtDepartmentFee, chtDepartmentFee.Titles[0].Text + ".png");
            }

            if (exportChartName == "chtItemsFee")
            {
                ExportChat.ExportChartFile(chtItemsFee, chtItemsFee.Titles[0].Text + ".png");
            }

            if (exportChartName == "chtPeriodFeeAnalysis")
            {
                // Example: with the manage button checked, the file name is 期间发生－管理费用.png.
                ExportChat.ExportChartFile(chtPeriodFeeAnalysis, "期间发生－" + (rdbPeriodFinanceFee.Checked ? rdbPeriodFinanceFee.Text : rdbPeriodManageFee.Checked ? rdbPeriodManageFee.Text : rdbPeriodSaleFee.Checked ? rdbPeriodSaleFee.Text : "") + ".png");
            }

            if (exportChartName == "chtCodeFeeAnalysis")
            {
                ExportChat.ExportChartFile(chtCodeFeeAnalysis, "科目发生－" + (rdbCodeFinanceFee.Checked ? rdbCodeFinanceFee.Text : rdbCodeManageFee.Checked ? rdbCodeManageFee.Text : rdbCodeSaleFee.Checked ? rdbCodeSaleFee.Text : "") + ".png");
            }
        }

        /// <summary>
        /// Each help icon shows its own text in the shared lbHelpsc label, and leaving any icon
        /// hides it again.
        /// </summary>
        private void pbhelp1_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp1, "\n\r销售费用科目：与销售过程中产生的相关费用科目。\n\r\n\r 如：销售运费科目\n\r     销售差旅费 \n\r     销售提成\n\r\n\r");
        }

        private void pbhelp2_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp2, "\n\r管理费用科目：与行政管理产生的相关费用科目。\n\r\n\r 如：工资、福利费用\n\r     折旧费用\n\r\n\r");
        }

        private void pbhelp3_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp3, "\n\r财务费用科目：与生产经营所需而发生的费用科目。\n\r\n\r 如：利息支出\n\r     汇兑损益\n\r\n\r");
        }

        /// <summary>
        /// Places the label just below the icon, with its right edge 15 pixels past the icon's
        /// right edge. Width is read after Text is set, and the AutoSize label resizes to the new
        /// text.
        /// </summary>
        private void setlbHelpsc(PictureBox pbhelp, string txtcontent)
        {
            this.lbHelpsc.Text = txtcontent;

            this.lbHelpsc.Top = pbhelp.Top + pbhelp.Height + 1;
            this.lbHelpsc.Left = pbhelp.Left + pbhelp.Width - lbHelpsc.Width + 15;

            lbHelpsc.BringToFront();
            lbHelpsc.Visible = true;
        }

        private void pbhelp1_MouseLeave(object sender, EventArgs e)
        {
            lbHelpsc.Visible = false;
        }

        private void pbhelp2_MouseLeave(object sender, EventArgs e)
        {
            lbHelpsc.Visible = false;
        }

        private void pbhelp3_MouseLeave(object sender, EventArgs e)
        {
            lbHelpsc.Visible = false;
        }
    }
    #endregion
}
