/*
 * Shows a sales dashboard inside a host panel: eleven figure tiles and six charts, all filled from
 * one stored-procedure call for a date range within the login year. The three-argument constructor
 * sizes every control to the host panel through LoadLocation. Load sets captions and the default
 * range, then calls btnQuery_Click, which validates the dates and runs ShowResult, directly on the
 * first query and through a short-lived thread plus BeginInvoke after that. ShowResult runs the
 * SQL script, reads eight result tables in a fixed order, hands them to LoadBasic1, LoadBasic2 and
 * the chart builders, then drops the procedure and writes a usage log. A double-click enlarges or
 * restores a chart through one shared flag, and the export button works only on the enlarged
 * chart.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SkinTools;
using SkinTools.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Media;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;
using System.Data.Common;
using LorroLin.Properties;
namespace LorroLin
{
    public partial class FrmYWSaQuery : Form
    {
        /// <summary>
        /// Host main form; it is passed on when HRReturn_Click rebuilds the FrmYW view.
        /// </summary>
        FrmMainN frmMainN;
        /// <summary>
        /// Host panel whose size LoadLocation copies and to which HRReturn_Click adds the rebuilt
        /// FrmYW; the parameterless constructor leaves it null and does not call LoadLocation.
        /// </summary>
        Panel FrmMainpanelm = null;
        /// <summary>
        /// Set true only after all eight tables have been rendered and false in the catch block;
        /// the finally block passes it to the usage log on every query.
        /// </summary>
        private bool QueryFlag = false;//记录查询是否成功标记
        /// <summary>
        /// The FrmYW view this form was opened from; HRReturn_Click closes it and builds a fresh
        /// one before closing this form.
        /// </summary>
        FrmYW frmyw;
        /// <summary>
        /// One flag shared by all six charts: each double-click flips it, so after one chart is
        /// enlarged the next double-click on any chart runs the restore branch for that chart.
        /// </summary>
        private bool isExpand = false;//放大标记
        /// <summary>
        /// While true, btnQuery_Click calls ShowResult directly; it turns false only at the end of
        /// a successful query, so after a failed first query the next one also runs directly.
        /// </summary>
        private bool isFirstQuery = true;//零时解决等待状态显示
        /// <summary>
        /// Shared palette; the same colour fields paint the column series, the line series and the
        /// first six pie slices.
        /// </summary>
        private ColorVar cv = new ColorVar();//颜色常量
        /// <summary>
        /// Name of the chart currently enlarged, or empty when none is; btnExportPic_Click uses it
        /// to pick which chart to save.
        /// </summary>
        private string exportChartName = "";
        public FrmYWSaQuery()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adds an extended window style bit to whatever the base Form returns, each time the
        /// window handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // ORs the bit in so the other extended styles from base.CreateParams are kept.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        public FrmYWSaQuery(FrmMainN frmMainN, Panel FrmMainpanelm, FrmYW frmYW)
        {
            // The references are stored before InitializeComponent, and LoadLocation runs after
            // it, because LoadLocation needs both the created controls and FrmMainpanelm.
            this.frmMainN = frmMainN;
            this.FrmMainpanelm = FrmMainpanelm;
            this.frmyw = frmYW;
            InitializeComponent();
            LoadLocation();
        }
        /// <summary>
        /// 加载控件位置
        /// </summary>
        private void LoadLocation()
        {
            // The form takes the host panel's size, and every position below is computed from
            // this.Width and this.Height, so it must run after the form is sized.
            this.Width = this.FrmMainpanelm.Width;
            this.Height = this.FrmMainpanelm.Height;
            // Centres the date selection strip horizontally; Convert.ToInt32 rounds the half-pixel
            // to the nearest even integer.
            plSelect.Left = Convert.ToInt32((0.5) * (this.Width - plSelect.Width));

            // The separator line is 40 px narrower than the form, and the tile panel 40 px
            // narrower again, so each is inset by 20 px per side.
            plLine1.Width = this.Width - 40;
            plLine1.Left = this.Left + 20;
            plOne.Left = plLine1.Left + 20;
            plOne.Width = plLine1.Width - 40;

            lpSaleMoney.Left = 6;
            // Gap for six tiles with seven equal gaps in one row. For a 1164 px form, plOne is
            // 1084 wide, the tiles take 6 × 163 = 978, and (1084 − 978) / 7 = 15.1, which rounds
            // to 15. The first tile then starts at 15 and the next at 15 + 163 + 15 = 193.
            int w = Convert.ToInt32((0.14285714285714285) * (plOne.Width - 6 * lpSaleMoney.Width));
            lpSaleMoney.Left = w;
            lpSaleMoneyRate.Left = lpSaleMoney.Left + lpSaleMoney.Width + w;
            lpGrossprofits.Left = lpSaleMoneyRate.Left + lpSaleMoneyRate.Width + w;
            lpGrossprofitsRate.Left = lpDeliveryUnpayMoney.Left = lpGrossprofits.Left + lpGrossprofits.Width + w;
            lpCostMoney.Left = lpGrossprofitsRate.Left + lpGrossprofitsRate.Width + w;
            lpCostMoneyRate.Left = lpCostMoney.Left + lpCostMoney.Width + w;

            // The second row has five tiles, each placed under the first five columns of the top
            // row; lpDeliveryUnpayMoney ends up under lpGrossprofits because this line runs after
            // the chained assignment above.
            lpOrderMoney.Left = lpSaleMoney.Left;
            lpDeliveryMoney.Left = lpSaleMoneyRate.Left;
            lpDeliveryUnpayMoney.Left = lpGrossprofits.Left;
            lpUnsettlementNum.Left = lpGrossprofitsRate.Left;
            lpUnsettlementMoney.Left = lpCostMoney.Left;

            plLine2.Left = plLine1.Left;
            plLine2.Width = plLine1.Width;

            // The top row has four equal charts, each a quarter of the form. With a width of 1164,
            // w = 291, which gives left edges of 0, 291, 582 and 1164 − 291 = 873. The last chart
            // is aligned to the right edge, so rounding can never push it past the form.
            w = Convert.ToInt32(0.25 * this.Width);
            chtSaleTypeAnalysis.Width = chtInventyClassAnalysis.Width = chtCustomerPayAnalysis.Width = chtDeprtmentIncomeAnalysis.Width = w;
            chtSaleTypeAnalysis.Left = 0;
            chtInventyClassAnalysis.Left = chtInventyClassAnalysis.Width;
            chtCustomerPayAnalysis.Left = chtInventyClassAnalysis.Left + chtInventyClassAnalysis.Width;
            chtDeprtmentIncomeAnalysis.Left = this.Width - chtDeprtmentIncomeAnalysis.Width;

            // All four top charts start 2 px below the second separator line.
            chtCustomerPayAnalysis.Top = chtSaleTypeAnalysis.Top = chtInventyClassAnalysis.Top = chtDeprtmentIncomeAnalysis.Top = plLine2.Top + plLine2.Height + 2;

            // The top row gets 40% of the height left below it. For example, with a height of 746
            // and a top of 212 + 3 + 2 = 217, this is 0.4 × 529 = 211.6, which rounds to 212. The
            // bottom row then starts at 217 + 212 + 2 = 431 and is 746 − 217 − 212 − 5 = 312 tall.
            chtCustomerPayAnalysis.Height = chtSaleTypeAnalysis.Height = chtInventyClassAnalysis.Height = chtDeprtmentIncomeAnalysis.Height = Convert.ToInt32(0.4 * (this.Height - chtSaleTypeAnalysis.Top));

            chtIncomeAndGprofitsAnalysis.Top = chtStSaRateAnalysis.Top = chtSaleTypeAnalysis.Top + chtSaleTypeAnalysis.Height + 2;
            chtStSaRateAnalysis.Height = chtIncomeAndGprofitsAnalysis.Height = this.Height - chtSaleTypeAnalysis.Top - chtSaleTypeAnalysis.Height - 5;
            chtIncomeAndGprofitsAnalysis.Left = 0;
            chtIncomeAndGprofitsAnalysis.Width = chtStSaRateAnalysis.Width = Convert.ToInt32((0.5) * this.Width);
            // Works out to this.Width minus the chart's own width, so the second bottom chart sits
            // flush against the right edge.
            chtStSaRateAnalysis.Left = chtIncomeAndGprofitsAnalysis.Width + (this.Width - chtIncomeAndGprofitsAnalysis.Width - chtStSaRateAnalysis.Width);

            plLine3.Left = plLine2.Left;
            plLine3.Width = plLine2.Width;
            // The third separator is placed one pixel above the bottom charts, so it sits in the 2
            // px gap between the rows.
            plLine3.Top = chtIncomeAndGprofitsAnalysis.Top - 1;

            // Placeholders start out visible and are centred on their charts; ShowResult hides
            // each one only when its table has rows, and the double-click handlers refuse to
            // enlarge a chart while its placeholder shows.
            btnNoData1.Visible = btnNoData2.Visible = btnNoData3.Visible = btnNoData4.Visible = btnNoData5.Visible = btnNoData6.Visible = true;

            btnNoData1.Top=chtSaleTypeAnalysis.Top + Convert.ToInt32(0.5 * (chtSaleTypeAnalysis.Height - btnNoData1.Height));
            btnNoData1.Left = chtSaleTypeAnalysis.Left + Convert.ToInt32(0.5 * (chtSaleTypeAnalysis.Width - btnNoData1.Width));

            btnNoData2.Top = chtInventyClassAnalysis.Top + Convert.ToInt32(0.5 * (chtInventyClassAnalysis.Height - btnNoData2.Height));
            btnNoData2.Left = chtInventyClassAnalysis.Left + Convert.ToInt32(0.5 * (chtInventyClassAnalysis.Width - btnNoData2.Width));

            btnNoData3.Top = chtCustomerPayAnalysis.Top + Convert.ToInt32(0.5 * (chtCustomerPayAnalysis.Height - btnNoData3.Height));
            btnNoData3.Left = chtCustomerPayAnalysis.Left + Convert.ToInt32(0.5 * (chtCustomerPayAnalysis.Width - btnNoData3.Width));

            btnNoData4.Top = chtDeprtmentIncomeAnalysis.Top + Convert.ToInt32(0.5 * (chtDeprtmentIncomeAnalysis.Height - btnNoData4.Height));
            btnNoData4.Left = chtDeprtmentIncomeAnalysis.Left + Convert.ToInt32(0.5 * (chtDeprtmentIncomeAnalysis.Width - btnNoData4.Width));

            btnNoData5.Top = chtIncomeAndGprofitsAnalysis.Top + Convert.ToInt32(0.5 * (chtIncomeAndGprofitsAnalysis.Height - btnNoData5.Height));
            btnNoData5.Left = chtIncomeAndGprofitsAnalysis.Left + Convert.ToInt32(0.5 * (chtIncomeAndGprofitsAnalysis.Width - btnNoData5.Width));

            btnNoData6.Top = chtStSaRateAnalysis.Top + Convert.ToInt32(0.5 * (chtStSaRateAnalysis.Height - btnNoData6.Height));
            btnNoData6.Left = chtStSaRateAnalysis.Left + Convert.ToInt32(0.5 * (chtStSaRateAnalysis.Width - btnNoData6.Width));
        }

        /// <summary>
        /// Goes back to the FrmYW view. Whether or not frmyw was set, the existing instance is
        /// disposed and the IsDisposed check then succeeds, so every path builds a new FrmYW
        /// embedded in the host panel.
        /// </summary>
        private void HRReturn_Click(object sender, EventArgs e)
        {
            if (frmyw != null)
            {
                frmyw.Close();
                frmyw.Dispose();
            }
            if (frmyw == null || frmyw.IsDisposed)
            {
                // The new view is made a borderless non-top-level child that fills the panel,
                // which is required before a Form can be added to another control's Controls
                // collection.
                frmyw = new FrmYW(frmMainN, LoginAccinfo._connection, FrmMainpanelm);
                frmyw.Dock = DockStyle.Fill;
                frmyw.TopLevel = false;
                frmyw.FormBorderStyle = FormBorderStyle.None;
                this.FrmMainpanelm.Controls.Add(frmyw);
                frmyw.Show();
            }
            frmyw.Activate();
            frmyw.BringToFront();
            // This form closes and disposes itself last, after the replacement is already shown
            // and in front.
            this.Close();
            this.Dispose();
        }

        private void FrmYWSaQuery_Load(object sender, EventArgs e)
        {
            // The export button and the "double-click to return" prompt stay hidden until
            // isExpandProce enlarges a chart.
            btnUpdateSql.Visible = false;
            lbPrompt.Visible = false;
            btnExportPic.Visible = false;
            lbYear.Text = "年度：" + LoginAccinfo._iyear;
            lpSaleMoney.Caption = "销售收入";
            lpSaleMoneyRate.Caption = "销售收入同比";
            lpGrossprofits.Caption = "销售毛利";
            lpGrossprofitsRate.Caption = "销售毛利同比";
            lpCostMoney.Caption = "成本金额";
            lpCostMoneyRate.Caption = "成本金额同比";
            lpOrderMoney.Caption = "订单金额";
            lpDeliveryMoney.Caption = "发货金额";
            lpDeliveryUnpayMoney.Caption = "发货未收款";
            lpUnsettlementNum.Caption = "未结算数量";
            lpUnsettlementMoney.Caption = "未结算金额";
            // Tile values are blanked first, so stale designer text does not show while the first
            // query runs.
            lpSaleMoney.Value = "";
            lpSaleMoneyRate.Value = "";
            lpGrossprofits.Value = "";
            lpGrossprofitsRate.Value = "";
            lpCostMoney.Value = "";
            lpCostMoneyRate.Value = "";
            lpOrderMoney.Value = "";
            lpDeliveryMoney.Value = "";
            lpDeliveryUnpayMoney.Value = "";
            lpUnsettlementNum.Value = "";
            lpUnsettlementMoney.Value = "";
            SetToolTip();
            // When the login year is the current year, the range runs from the first day of the
            // login month to the login date. Otherwise it covers the whole login year, from 1
            // January to 31 December.
            if (Convert.ToInt16(LoginAccinfo._iyear) == DateTime.Now.Year)
            {
                this.dtpStartDate.Format = DateTimePickerFormat.Long;
                // The date is built as a "year/month/01" string and parsed with the current
                // culture, so _iyear and _imonth must be digits that culture accepts.
                this.dtpStartDate.Value = Convert.ToDateTime(LoginAccinfo._iyear + "/" + LoginAccinfo._imonth + "/01");
                this.dtpEndDate.Format = DateTimePickerFormat.Long;
                this.dtpEndDate.Value = Convert.ToDateTime(LoginAccinfo._loginDate);
            }
            else
            {
                this.dtpStartDate.Format = DateTimePickerFormat.Long;
                this.dtpStartDate.Value = Convert.ToDateTime(LoginAccinfo._iyear + "/01/01");
                this.dtpEndDate.Format = DateTimePickerFormat.Long;
                this.dtpEndDate.Value = Convert.ToDateTime(LoginAccinfo._iyear + "/12/31");
            }
            // The first query runs straight from Load; since isFirstQuery is still true,
            // btnQuery_Click calls ShowResult synchronously.
            this.btnQuery_Click(sender, e);
        }
        /// <summary>
        /// 初始化控件提示
        /// </summary>
        private void SetToolTip()
        {
            // A new ToolTip is created on every call, which happens once per Load. The delays are
            // in milliseconds: it appears after 1 s and stays up for 5 s.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 1000;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true; //是否显示提示框   
            toolTip1.SetToolTip(this.chtSaleTypeAnalysis, "双击放大");
            toolTip1.SetToolTip(this.chtInventyClassAnalysis, "双击放大");
            toolTip1.SetToolTip(this.chtCustomerPayAnalysis, "双击放大");
            toolTip1.SetToolTip(this.chtDeprtmentIncomeAnalysis, "双击放大");
            toolTip1.SetToolTip(this.chtIncomeAndGprofitsAnalysis, "双击放大");
            toolTip1.SetToolTip(this.chtStSaRateAnalysis, "双击放大");
        }

        /// <summary>
        /// Checks the range before querying and stops with a dialog at the first failed rule: start
        /// must not be after end, and both dates must fall in the login year.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (dtpStartDate.Value > dtpEndDate.Value)
            {
                FrmMsgboxN msgN = new FrmMsgboxN("查询开始日期不能大于结束日期！", "查询");
                msgN.ShowDialog();
                return;
            }
            // The year is compared as text against _iyear, so the check passes only if _iyear
            // holds the plain four-digit year with no padding or spaces.
            if (Convert.ToString(dtpStartDate.Value.Date.Year) != LoginAccinfo._iyear)
            {
                FrmMsgboxN msgN = new FrmMsgboxN("查询开始日期请选择登录年度！", "查询");
                msgN.ShowDialog();
                return;
            }
            if (Convert.ToString(dtpEndDate.Value.Date.Year) != LoginAccinfo._iyear)
            {
                FrmMsgboxN msgN = new FrmMsgboxN("查询结束日期请选择登录年度！", "查询");
                msgN.ShowDialog();
                return;
            }
            // Later queries show a busy caption and hand off to QueryResult; the finally block in
            // ShowResult restores the caption and colour.
            if (!isFirstQuery)
            {
                this.btnQuery.Text = "查询中...";
                this.btnQuery.ForeColor = Color.LightSkyBlue;
                Thread thread = new Thread(new ThreadStart(QueryResult));
                thread.Start();
            }
            else ShowResult();
        }
        private delegate void mydelegate();
        /// <summary>
        /// Runs on the worker thread only to wait 10 ms and then post ShowResult back to the UI
        /// thread; the database work itself still runs on the UI thread, after btnQuery_Click has
        /// returned.
        /// </summary>
        void QueryResult()  
        {
            Thread.Sleep(10);
            this.BeginInvoke(new mydelegate(ShowResult));
        }
        /// <summary>
        /// Runs one full query and redraws the whole dashboard from its eight result tables. It
        /// must run on the UI thread because it touches controls directly.
        /// </summary>
        void ShowResult()
        {
           
            {
                SqlHelper.StopTrace(LoginAccinfo._connection);
                // Runs the script file against the stored connection before every query; the
                // finally block drops CP_LorroLin_YwSa after each run, so the procedure only
                // exists if this step recreates it.
                SqlHelper.ExecPro("Sql/YWSA.sql", LoginAccinfo._connection);
                try
                {
                    // The first 18 characters of LoginAccinfo._connection are skipped, and the
                    // rest is used as the SqlClient connection string, while the SqlHelper calls
                    // receive the full value.
                    using (SqlConnection myConnction = new SqlConnection(LoginAccinfo._connection.Substring(18)))
                    {
                        SqlCommand mySqlCommand = new SqlCommand("CP_LorroLin_YwSa", myConnction);
                        mySqlCommand.CommandType = CommandType.StoredProcedure;
                        // A timeout of 0 means the call waits indefinitely; because this runs on
                        // the UI thread, the form does not respond until the procedure returns.
                        mySqlCommand.CommandTimeout = 0;
                        // _iyear is stored as text and converted when it is sent as the Int
                        // parameter; the two dates are sent as the pickers' full DateTime values,
                        // time of day included.
                        mySqlCommand.Parameters.Add("@QueryYear", SqlDbType.Int).Value = LoginAccinfo._iyear;
                        mySqlCommand.Parameters.Add("@QuerySDate", SqlDbType.DateTime).Value = dtpStartDate.Value;
                        mySqlCommand.Parameters.Add("@QueryEDate", SqlDbType.DateTime).Value = dtpEndDate.Value;
                        DataSet ds = new DataSet();
                        SqlDataAdapter adapter = new SqlDataAdapter(mySqlCommand);
                        // Indexing below assumes the procedure returns at least eight result sets
                        // in this order. A shorter DataSet throws when a table is indexed, which
                        // lands in the catch block with QueryFlag false.
                        adapter.Fill(ds);
                        //销售指标
                        if (ds.Tables[0] != null)
                        {
                            LoadBasic1(ds.Tables[0]);
                        }
                        //费用指标
                        if (ds.Tables[1] != null)
                        {
                            LoadBasic2(ds.Tables[1]);
                        }
                        //销售收入类型分析
                        if (ds.Tables[2] != null)
                        {
                            // The chart is rebuilt even when the table is empty, which clears the
                            // old series. The placeholder is then shown and brought to the front
                            // so it covers the blank chart.
                            GetPieChatData(ds.Tables[2], chtSaleTypeAnalysis, "销售收入类型分析TOP5 （单位：万元）", "Doughnut");
                            if (ds.Tables[2].Rows.Count == 0)
                            {
                                this.btnNoData1.Visible = true;
                                this.btnNoData1.BringToFront();
                            }
                            else
                                this.btnNoData1.Visible = false;
                        }
                        else
                        {
                            chtSaleTypeAnalysis = null;
                            this.btnNoData1.Visible = true;
                            this.btnNoData1.BringToFront();
                        }
                        //存货分类收入分析TOP5 （单位：万元）
                        if (ds.Tables[3] != null)
                        {
                            GetPieChatData(ds.Tables[3], chtInventyClassAnalysis, "存货分类收入分析TOP5 （单位：万元）", "Doughnut");
                            if (ds.Tables[3].Rows.Count == 0)
                            {
                                this.btnNoData2.Visible = true;
                                this.btnNoData2.BringToFront();
                            }
                            else
                                this.btnNoData2.Visible = false;
                        }
                        else
                        {
                            chtInventyClassAnalysis = null;
                            this.btnNoData2.Visible = true;
                            this.btnNoData2.BringToFront();
                        }
                        //客户收入贡献TOP10
                        if (ds.Tables[4] != null)
                        {
                            GetChatData(ds.Tables[4], chtCustomerPayAnalysis, "客户收入贡献TOP10 （单位：万元）");
                            if (ds.Tables[4].Rows.Count == 0)
                            {
                                this.btnNoData3.Visible = true;
                                this.btnNoData3.BringToFront();
                            }
                            else
                                this.btnNoData3.Visible = false;
                        }
                        else
                        {
                            chtCustomerPayAnalysis = null;
                            this.btnNoData3.Visible = true;
                            this.btnNoData3.BringToFront();
                        }
                        //部门收入贡献TOP10
                        if (ds.Tables[5] != null)
                        {
                            GetChatData(ds.Tables[5], chtDeprtmentIncomeAnalysis, "部门收入贡献TOP10  （单位：万元）");
                            if (ds.Tables[5].Rows.Count == 0)
                            {
                                this.btnNoData4.Visible = true;
                                this.btnNoData4.BringToFront();
                            }
                            else
                                this.btnNoData4.Visible = false;
                        }
                        else
                        {
                            chtDeprtmentIncomeAnalysis = null;
                            this.btnNoData4.Visible = true;
                            this.btnNoData4.BringToFront();
                        }
                        //收入与毛利趋势分析
                        if (ds.Tables[6] != null)
                        {
                            GetChatData1(ds.Tables[6], chtIncomeAndGprofitsAnalysis, "收入与毛利趋势分析");
                            if (ds.Tables[6].Rows.Count == 0)
                            {
                                this.btnNoData5.Visible = true;
                                this.btnNoData5.BringToFront();
                            }
                            else
                                this.btnNoData5.Visible = false;
                        }
                        else
                        {
                            chtIncomeAndGprofitsAnalysis = null;
                            this.btnNoData5.Visible = true;
                            this.btnNoData5.BringToFront();
                        }
                        //存销比TOP10
                        if (ds.Tables[7] != null)
                        {
                            GetChatData1(ds.Tables[7], chtStSaRateAnalysis, "存销比TOP10 ");
                            if (ds.Tables[7].Rows.Count == 0)
                            {
                                this.btnNoData6.Visible = true;
                                this.btnNoData6.BringToFront();
                            }
                            else
                                this.btnNoData6.Visible = false;
                        }
                        else
                        {
                            chtStSaRateAnalysis = null;
                            this.btnNoData6.Visible = true;
                            this.btnNoData6.BringToFront();
                        }
                        adapter.Dispose();
                        ds.Dispose();
                        mySqlCommand.Dispose();
                        // Both flags change only after every table has been processed, so a
                        // failure part-way through leaves isFirstQuery unchanged and marks the
                        // query as failed.
                        QueryFlag = true;
                        isFirstQuery = false;
                    }
                }
                catch (Exception ex)
                {
                    // A server error whose text contains both of these words gets a fixed prompt
                    // to install the related module patches; any other error shows its raw
                    // message.
                    if (ex.Message.Contains("列名") && ex.Message.Contains("无效"))
                    {
                        FrmMsgboxN msg = new FrmMsgboxN("请先安装销售、库存等模块相关补丁。", "销售分析");
                        msg.ShowDialog();
                    }
                    else
                    {
                        FrmMsgboxN msg = new FrmMsgboxN(ex.Message, "销售分析");
                        msg.ShowDialog();
                    }
                    QueryFlag = false;
                }
                finally
                {
                    getUseLogs getlogs = new getUseLogs();
                    // The usage log is written on every query, success or not, with QueryFlag as
                    // the outcome.
                    getlogs.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode,  "销售分析", QueryFlag);
                    // The busy caption is reset only for threaded queries. After a successful
                    // first query isFirstQuery is already false, so this also runs once for the
                    // direct call.
                    if (!isFirstQuery)
                    {
                        this.btnQuery.Text = "查询";
                        this.btnQuery.ForeColor = Color.Black;
                    }
                    SqlHelper.StopTrace(LoginAccinfo._connection);
                    // The procedure is dropped after every query, including failed ones, so each
                    // query depends on the script step at the start to recreate it.
                    SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_YwSa') Drop  Procedure CP_LorroLin_YwSa");
                }
            }
        }

        /// <summary>
        ///层叠柱状图(合并柱状图) 带折线图
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="chatEmployee"></param>
        /// <param name="reportNames"></param>
        private void GetChatData1(System.Data.DataTable dt, Chart chatEmployee, string reportNames)
        {
            // Builds two column series on the primary axis and one line series on the secondary
            // axis from columns 1 to 4 of each row. Column 1 is the category, columns 2 and 3 are
            // the bars, and column 4 is a ratio drawn as a percentage.
            chatEmployee.Titles.Clear();
            chatEmployee.Titles.Add(reportNames);
            chatEmployee.ForeColor = Color.Black;
            chatEmployee.Titles[0].Font = new Font("微软雅黑", 12, FontStyle.Regular);
            chatEmployee.Titles[0].Alignment = ContentAlignment.TopLeft;
            chatEmployee.Series.Clear();            //清除以前的系列数据
            chatEmployee.ChartAreas.Clear();        //清除以前的ChartAreas
            chatEmployee.Legends.Clear();

            Legend legend1 = new Legend("Ins");         //创建图例
            Legend legend2 = new Legend("Outs");         //创建图例
            Legend legend3 = new Legend("InOuts");         //创建图例
            ChartArea chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea("employees");    //创建ChartArea

            Series emplyeesIn = new Series("employeesIn");
            Series emplyeesOut = new Series("employeesOut");
            Series emplyeesInOut = new Series("employeesInOut");
            // The legend texts depend on the chart's Name, so renaming either chart control in the
            // designer leaves all three texts empty.
            if (chatEmployee.Name == "chtIncomeAndGprofitsAnalysis")
            {
                emplyeesIn.LegendText = "收入（万元）";
                emplyeesOut.LegendText = "毛利（万元）";
                emplyeesInOut.LegendText = "毛利 / 收入";
            }
            else if (chatEmployee.Name == "chtStSaRateAnalysis")
            {
                emplyeesIn.LegendText = "库存数量";
                emplyeesOut.LegendText = "销售数量";
                emplyeesInOut.LegendText = "库存比（库存数量 / 销售数量）";
            }
            else
            {
                emplyeesIn.LegendText = "";
                emplyeesOut.LegendText = "";
                emplyeesInOut.LegendText = "";
            }
            emplyeesIn.ChartType = SeriesChartType.Column;      //设置成柱状图

            emplyeesIn.IsValueShownAsLabel = true;           //显示数据

            emplyeesOut.ChartType = SeriesChartType.Column;      //设置成柱状图

            emplyeesOut.IsValueShownAsLabel = true;           //显示数据

            emplyeesInOut.ChartType = SeriesChartType.Line;      //设置成折线图

            emplyeesInOut.IsValueShownAsLabel = true;           //显示数据

            chartArea.AxisX.MajorGrid.Interval = 0.5;           //设置网格

            chartArea.AxisX.MajorGrid.Enabled = false;           //设置是否启用网格

            chartArea.AxisY.MajorGrid.Enabled = false;           //设置是否启用网格

            chartArea.AxisY2.MajorGrid.Enabled = false;           //设置是否启用网格

            chartArea.AxisX.Interval = 1;                        //设置横坐标的间隔

            chartArea.AxisX.IsMarginVisible = true;             //设置柱状图的柱子是否往右偏移


            emplyeesIn.LabelForeColor = cv.colorRed;           //数据文字颜色

            emplyeesOut.LabelForeColor = cv.colorBlueSky;           //数据文字颜色

            // The secondary axis and the line labels share one colour so the percentage scale can
            // be matched to the line.
            chartArea.AxisY2.MajorTickMark.LineColor = chartArea.AxisY2.LabelStyle.ForeColor = chartArea.AxisY2.LineColor = emplyeesInOut.LabelForeColor = cv.colorBlueN;
            chartArea.AxisY2.LabelStyle.Format = "0%";           //数据文字格式
            // Ratio values are shown as percentages: a value of 0.25 in column 4 is labelled 25%,
            // matching the "0%" format on the secondary axis.
            emplyeesInOut.Label = "#VAL{P}";

            chartArea.AxisX.TitleFont = new Font("微软雅黑", 12, FontStyle.Bold);

            chartArea.AxisX.TitleForeColor = Color.Red;


            emplyeesIn.YAxisType = AxisType.Primary;
            emplyeesOut.YAxisType = AxisType.Primary;
            emplyeesInOut.YAxisType = AxisType.Secondary;

            emplyeesIn.ChartArea = chartArea.Name;         //设置图表使用的区域
            emplyeesOut.ChartArea = chartArea.Name;         //设置图表使用的区域
            emplyeesInOut.ChartArea = chartArea.Name;         //设置图表使用的区域
            for (int k = 0; k <= dt.Rows.Count - 1; k++)
            {
                if (chatEmployee.Name == "chtIncomeAndGprofitsAnalysis")
                {
                    // On the income chart, column 1 is treated as a month number and gets the
                    // month suffix. The values are passed as strings inside an object array, so
                    // each cell must convert to a number.
                    emplyeesIn.Points.AddXY((dt.Rows[k][1]) + "月", new object[] { dt.Rows[k][2].ToString() });
                    emplyeesOut.Points.AddXY((dt.Rows[k][1]) + "月", new object[] { dt.Rows[k][3].ToString() });
                    emplyeesInOut.Points.AddXY((dt.Rows[k][1]) + "月", new object[] { dt.Rows[k][4].ToString() });
                }
                else
                {
                    emplyeesIn.Points.AddXY(dt.Rows[k][1], new object[] { dt.Rows[k][2].ToString() });
                    emplyeesOut.Points.AddXY(dt.Rows[k][1], new object[] { dt.Rows[k][3].ToString() });
                    emplyeesInOut.Points.AddXY(dt.Rows[k][1], new object[] { dt.Rows[k][4].ToString() });
                }
            }

            chatEmployee.Series.Add(emplyeesIn);             // 向图表里添加系列

            chatEmployee.Series.Add(emplyeesOut);            // 向图表里添加系列

            chatEmployee.Series.Add(emplyeesInOut);            // 向图表里添加系列
            chatEmployee.Legends.Add(legend1);             //添加图例


            legend1.Alignment = StringAlignment.Center;           //图例内容水平居中，其中标志的位置是由Docking属性决定，标志的样式式由LegendStyle属性决定，即矩形还是线

            // Only the stock-to-sales chart docks the first legend at the top; the other two
            // legends are always docked at the top.
            if (chatEmployee.Name == "chtStSaRateAnalysis")
            {
                legend1.Docking = Docking.Top;
            }
            else
            {
                legend1.Docking = Docking.Bottom;
            }
            legend1.Font = new Font("微软雅黑", 8, FontStyle.Regular);

            chatEmployee.Legends.Add(legend2);             //添加图例

            legend2.Alignment = StringAlignment.Center;           //图例内容水平居中，其中标志的位置是由Docking属性决定，标志的样式式由LegendStyle属性决定，即矩形还是线

            legend2.Docking = Docking.Top;

            chatEmployee.Legends.Add(legend3);             //添加图例

            legend3.Alignment = StringAlignment.Center;           //图例内容水平居中，其中标志的位置是由Docking属性决定，标志的样式式由LegendStyle属性决定，即矩形还是线

            legend3.Docking = Docking.Top;

            chatEmployee.ChartAreas.Add(chartArea);           //添加区域

            // Legends, the area and the series are looked up by the names given when they were
            // created ("Ins", "employees", "employeesIn" and so on), so those names must stay in
            // step.
            chatEmployee.Legends["Ins"].BackColor = Color.Transparent;
            chatEmployee.Legends["Outs"].BackColor = Color.Transparent;
            chatEmployee.Legends["InOuts"].BackColor = Color.Transparent;
            chatEmployee.ChartAreas["employees"].BackColor = Color.Transparent;

            chatEmployee.Series["employeesIn"].Color = cv.colorRed;
            chatEmployee.Series["employeesOut"].Color = cv.colorBlueSky;
            chatEmployee.Series["employeesInOut"].Color = cv.colorBlueN;

            // PointWidth is a fraction of the space per category, so each bar fills 40% of its
            // slot.
            chatEmployee.Series["employeesIn"]["PointWidth"] = "0.4";

            chatEmployee.Series["employeesOut"]["PointWidth"] = "0.4";
            chatEmployee.Series["employeesInOut"]["PointWidth"] = "0.4";
            if (chatEmployee.Name == "chtStSaRateAnalysis")
            {
                // Only the stock-to-sales chart tilts its axis labels, presumably because its
                // categories are longer names than month labels.
                chartArea.AxisX.LabelStyle.Angle = 65;//横坐标的文字倾斜65度
            }
        }
        /// <summary>
        /// Fills the five order and delivery tiles from the first row of table 1. Money columns are
        /// divided by 10,000 and rounded to two decimals, so 1,234,567 shows as 123.46 followed by
        /// the ten-thousand-yuan unit. A value of zero shows "-".
        /// </summary>
        private void LoadBasic2(DataTable dt)
        {
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // Each column is read by name. A DBNull value makes Convert.ToDecimal throw,
                    // which ends the whole query in ShowResult's catch block.
                    lpOrderMoney.Value = Convert.ToDecimal(dt.Rows[0]["orderMoney"]) != 0 ? Convert.ToString(decimal.Round(Convert.ToDecimal(dt.Rows[0]["orderMoney"]) / 10000, 2)) + " 万元" : "-";
                    lpDeliveryMoney.Value = Convert.ToDecimal(dt.Rows[0]["DeliveryMoney"]) != 0 ? Convert.ToString(decimal.Round(Convert.ToDecimal(dt.Rows[0]["DeliveryMoney"]) / 10000, 2)) + " 万元" : "-";
                    lpDeliveryUnpayMoney.Value = Convert.ToDecimal(dt.Rows[0]["DeliveryUnpayMoney"]) != 0 ? Convert.ToString(decimal.Round(Convert.ToDecimal(dt.Rows[0]["DeliveryUnpayMoney"]) / 10000, 2)) + " 万元" : "-";
                    // The unsettled quantity is only rounded, not divided, and gets a trailing
                    // space instead of a unit.
                    lpUnsettlementNum.Value = Convert.ToDecimal(dt.Rows[0]["UnsettlementNum"]) != 0 ? Convert.ToString(decimal.Round(Convert.ToDecimal(dt.Rows[0]["UnsettlementNum"]), 2)) + " " : "-";
                    lpUnsettlementMoney.Value = Convert.ToDecimal(dt.Rows[0]["UnsettlementMoney"]) != 0 ? Convert.ToString(decimal.Round(Convert.ToDecimal(dt.Rows[0]["UnsettlementMoney"]) / 10000, 2)) + " 万元" : "-";
                }
                else
                {
                    // When the table has no rows, all five tiles show "-" so no value from an
                    // earlier query stays on screen.
                    lpOrderMoney.Value = "-";
                    lpDeliveryMoney.Value = "-";
                    lpDeliveryUnpayMoney.Value = "-";
                    lpUnsettlementNum.Value = "-";
                    lpUnsettlementMoney.Value = "-";
                }

            }
        }
        /// <summary>
        /// Fills the six sales tiles from the first row of table 0. The money columns get the same
        /// divide-by-10,000 and zero-to-"-" rule as LoadBasic2.
        /// </summary>
        private void LoadBasic1(DataTable dt)
        {
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    lpSaleMoney.Value = Convert.ToDecimal(dt.Rows[0]["SaleMoney"]) != 0 ? Convert.ToString(decimal.Round(Convert.ToDecimal(dt.Rows[0]["SaleMoney"]) / 10000, 2)) + " 万元" : "-";
                    // The year-on-year rate columns are shown exactly as the procedure formats
                    // them; Convert.ToString turns a DBNull into an empty string, not "-".
                    lpSaleMoneyRate.Value = Convert.ToString(dt.Rows[0]["SaleMoneyRate"]);
                    lpGrossprofits.Value = Convert.ToDecimal(dt.Rows[0]["SaleGrossprofits"]) != 0 ? Convert.ToString(decimal.Round(Convert.ToDecimal(dt.Rows[0]["SaleGrossprofits"]) / 10000, 2)) + " 万元" : "-";
                    lpGrossprofitsRate.Value = Convert.ToString(dt.Rows[0]["SaleGrossprofitsRate"]);
                    lpCostMoney.Value = Convert.ToDecimal(dt.Rows[0]["CostMoney"]) != 0 ? Convert.ToString(decimal.Round(Convert.ToDecimal(dt.Rows[0]["CostMoney"]) / 10000, 2)) + " 万元" : "-";
                    lpCostMoneyRate.Value = Convert.ToString(dt.Rows[0]["CostMoneyRate"]);
                }
                else
                {
                    lpSaleMoney.Value = "-";
                    lpSaleMoneyRate.Value = "-";
                    lpGrossprofits.Value = "-";
                    lpGrossprofitsRate.Value = "-";
                    lpCostMoney.Value = "-";
                    lpCostMoneyRate.Value = "-";
                }

            }
        }
        /// <summary>
        /// 柱状图
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="chatDepartments"></param>
        /// <param name="reportNames"></param>
        private void GetChatData(DataTable dataTable, Chart chatDepartments, string reportNames)
        {
            // Builds a single column series with column 1 as the category and column 2 as the bar
            // height, one bar per row; the legends collection is not touched here.
            chatDepartments.Titles.Clear();
            chatDepartments.Titles.Add(reportNames);
            chatDepartments.Titles[0].ForeColor = Color.Black;
            chatDepartments.Titles[0].Font = new Font("微软雅黑", 12, FontStyle.Regular);
            chatDepartments.Titles[0].Alignment = ContentAlignment.TopLeft;
            chatDepartments.Series.Clear();            //清除以前的系列数据
            chatDepartments.ChartAreas.Clear();        //清除以前的ChartAreas

            Series pieChartSeries = new Series("Strength");         //创建数据系列“Strength”

            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea("chartarea");    //创建ChartArea

            pieChartSeries.IsValueShownAsLabel = true;           //显示数据

            pieChartSeries.ChartType = SeriesChartType.Column;      //设置成柱状图

            pieChartSeries.LabelForeColor = cv.colorRed;           //数据文字颜色


            pieChartSeries.IsValueShownAsLabel = true;           //显示数据



            // X values are treated as strings, so customer or department names become categories
            // instead of being parsed as numbers.
            pieChartSeries.XValueType = ChartValueType.String;           //X轴值的类型设置成字符型

            chartArea.AxisX.MajorGrid.Interval = 0.5;           //设置网格

            chartArea.AxisX.MajorGrid.Enabled = false;           //设置是否启用网格

            chartArea.AxisY.MajorGrid.Enabled = false;           //设置是否启用网格

            chartArea.AxisX.Interval = 1;                        //设置横坐标的间隔

            chartArea.AxisX.IsMarginVisible = true;             //设置柱状图的柱子是否往右偏移

            pieChartSeries.ChartArea = chartArea.Name;         //设置图表使用的区域

            for (int i = 0; i <= dataTable.Rows.Count - 1; i++)
            {
                // The value cell is passed as is, so it must already be numeric or convertible by
                // the chart control.
                pieChartSeries.Points.AddXY(dataTable.Rows[i][1], new object[] { dataTable.Rows[i][2] });
            }

            chatDepartments.ChartAreas.Add(chartArea);           //添加区域

            chatDepartments.Series.Add(pieChartSeries);             // 向图表里添加系列

            chatDepartments.Series["Strength"].Color = cv.colorRed;

            chatDepartments.ChartAreas["chartarea"].BackColor = Color.Transparent;

            // Axis labels are tilted 65 degrees so long customer or department names fit under
            // narrow bars.
            chartArea.AxisX.LabelStyle.Angle = 65;//横坐标的文字倾斜65度

            chatDepartments.Series["Strength"]["PointWidth"] = "0.4";//设置柱子的宽度为0.4（按指定的宽度相对于系列区域的百分比）            


        }

        /// <summary>
        /// Draws a doughnut chart, or a pie chart for any other showType, using column 1 as the
        /// slice name and column 2 as its value. It also builds the left-docked legend.
        /// isExpandProce depends on the names "sj" and "sjreport" set here.
        /// </summary>
        private void GetPieChatData(DataTable dt, Chart chatData, string scaption, string showType)
        {
            chatData.Titles.Clear();
            chatData.Titles.Add(scaption);
            chatData.Titles[0].ForeColor = Color.Black;
            chatData.Titles[0].Font = new Font("微软雅黑", 12, FontStyle.Regular);
            chatData.Titles[0].Alignment = ContentAlignment.TopLeft;
            chatData.Legends.Clear();
            chatData.Series.Clear();            //清除以前的系列数据
            chatData.ChartAreas.Clear();        //清除以前的ChartAreas
            System.Windows.Forms.DataVisualization.Charting.ChartArea pieChartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea("sjreport");    //创建ChartArea


            Series pieChartSeries = new Series("sj");         //创建数据系列“sj”

            Legend lg = new Legend("lg");         //创建图例
            if (showType == "Doughnut")
                pieChartSeries.ChartType = SeriesChartType.Doughnut;      //设置成环形图
            else
                pieChartSeries.ChartType = SeriesChartType.Pie;      //设置成饼图
            pieChartSeries.IsValueShownAsLabel = true;           //显示数据
            // Setting a series colour here means any slice beyond the sixth, which gets no colour
            // in the loop, keeps this cyan.
            pieChartSeries.Color = Color.Cyan;
            pieChartSeries.CustomProperties = "DrawingStyle = Cylinder";
            pieChartArea.AxisX.MajorGrid.Interval = 0.5;           //设置网格

            pieChartArea.AxisX.MajorGrid.Enabled = false;           //设置是否启用网格

            pieChartArea.AxisX.Interval = 1;                        //设置横坐标的间隔

            pieChartArea.AxisX.IsMarginVisible = false;             //设置柱状图的柱子是否往右偏移

            pieChartSeries.ChartArea = pieChartArea.Name;         //设置图表使用的区域

            pieChartSeries.ToolTip = "#VAL{D} 个";


            lg.Alignment = StringAlignment.Near;

            lg.Docking = Docking.Left;

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                int Pi = pieChartSeries.Points.AddY(Convert.ToDouble(dt.Rows[i][2].ToString()));
                DataPoint currPoint = pieChartSeries.Points[Pi];
                if (i == 0)
                    pieChartSeries.Points[i].Color = cv.colorRed;
                if (i == 1)
                    pieChartSeries.Points[i].Color = cv.colorBlueSky;
                if (i == 2)
                    pieChartSeries.Points[i].Color = cv.colorOrageDark;
                if (i == 3)
                    pieChartSeries.Points[i].Color = cv.colorBlueN;
                if (i == 4)
                    pieChartSeries.Points[i].Color = cv.colorPink;
                if(i==5)
                    pieChartSeries.Points[i].Color = cv.colorGray;
                // Each slice label shows its name and its share of the total with two decimals;
                // the legend entry shows its name and its value as an integer in ten-thousand-yuan
                // units.
                currPoint.Label = " " + dt.Rows[i][1].ToString() + "(#PERCENT{P2})";
                currPoint.LegendText = dt.Rows[i][1].ToString() + "，#VAL{D} 万元";
                currPoint.Font = new Font("微软雅黑", 9, FontStyle.Regular);
            }


            // Sets the colour used if slices are grouped into a collected slice; no threshold for
            // grouping is set here.
            pieChartSeries["CollectedColor"] = "Gray";
            // The chart starts flat; isExpandProce turns 3D on while it is enlarged and off again
            // on restore.
            pieChartArea.Area3DStyle.Enable3D = false;

            chatData.Legends.Add(lg);             //添加图例
            chatData.Series.Add(pieChartSeries);             // 向图表里添加系列
            chatData.ChartAreas.Add(pieChartArea);           //添加区域

            chatData.ChartAreas["sjreport"].BackColor = Color.Transparent;

            chatData.Legends["lg"].BackColor = Color.Transparent;

            chatData.Series["sj"]["PointWidth"] = "0.4";//设置柱子的宽度为0.4（按指定的宽度相对于系列区域的百分比）

        }

        /// <summary>
        /// Passes the script path to SqlHelper.DenSqlFile; this button is hidden in the designer
        /// and again in Load, and no shown code makes it visible.
        /// </summary>
        private void btnUpdateSql_Click(object sender, EventArgs e)
        {
            SqlHelper.DenSqlFile("Sql/YWSA.sql");

        }

        /// <summary>
        /// A chart showing its no-data placeholder cannot be enlarged; otherwise the shared flag is
        /// flipped and the chart is enlarged or restored to match.
        /// </summary>
        private void chtSaleTypeAnalysis_DoubleClick(object sender, EventArgs e)
        {
            if (this.btnNoData1.Visible)
                return;
            isExpand = !isExpand;
            isExpandProce(chtSaleTypeAnalysis, isExpand);
        }

        private void chtInventyClassAnalysis_DoubleClick(object sender, EventArgs e)
        {
            if (this.btnNoData2.Visible)
                return;
            isExpand = !isExpand;
            isExpandProce(chtInventyClassAnalysis, isExpand);
        }

        private void chtCustomerPayAnalysis_DoubleClick(object sender, EventArgs e)
        {
            if (this.btnNoData3.Visible)
                return;
            isExpand = !isExpand;
            isExpandProce(chtCustomerPayAnalysis, isExpand);
        }

        private void chtDeprtmentIncomeAnalysis_DoubleClick(object sender, EventArgs e)
        {
            if (this.btnNoData4.Visible)
                return;
            isExpand = !isExpand;
            isExpandProce(chtDeprtmentIncomeAnalysis, isExpand);
        }

        private void chtIncomeAndGprofitsAnalysis_DoubleClick(object sender, EventArgs e)
        {
            if (this.btnNoData5.Visible)
                return;
            isExpand = !isExpand;
            isExpandProce(chtIncomeAndGprofitsAnalysis, isExpand);
        }

        private void chtStSaRateAnalysis_DoubleClick(object sender, EventArgs e)
        {
            if (this.btnNoData6.Visible)
                return;
            isExpand = !isExpand;
            isExpandProce(chtStSaRateAnalysis, isExpand);
        }
        /// <summary>
        /// 双击表操作
        /// </summary>
        /// <param name="chtName">表名称</param>
        /// <param name="isExpand">是否放大</param>
        private void isExpandProce(Chart chtName, bool isExpand)
        {

            // The enlarged chart takes the whole form, so the centring works out to Left and Top
            // of 0. It is brought above all other controls, and the prompt and export button are
            // then placed in the top-right corner above it.
            if (isExpand)
            {
                chtName.Width = Convert.ToInt32(this.Width);
                chtName.Left = Convert.ToInt32((0.5) * (this.Width - chtName.Width));
                chtName.Height = Convert.ToInt32(this.Height);
                chtName.Top = Convert.ToInt32((0.5) * (this.Height - chtName.Height));
                chtName.BringToFront();
                // The prompt and export button are placed relative to this.Top, the form's offset
                // inside its host, not relative to 0.
                lbPrompt.Top = this.Top + 2;
                lbPrompt.Left = this.Width - lbPrompt.Width - 2;
                btnExportPic.Top = this.Top;
                btnExportPic.Left = lbPrompt.Left - btnExportPic.Width - 2;
                lbPrompt.Visible = true;
                lbPrompt.BringToFront();
                btnExportPic.Visible = true;
                btnExportPic.BringToFront();
                // Remembers which chart is enlarged; this is the only place exportChartName is set
                // to a name, so exporting works only while a chart is enlarged.
                exportChartName = chtName.Name;
                // Only the two doughnut charts have a series "sj" and an area "sjreport"; they get
                // outside labels, 3D and a centred title while enlarged.
                if (chtName.Name == "chtSaleTypeAnalysis" || chtName.Name == "chtInventyClassAnalysis")
                {
                    chtName.Series["sj"]["PieLabelStyle"] = "Outside";
                    chtName.ChartAreas["sjreport"].Area3DStyle.Enable3D = true;
                    chtName.Titles[0].Alignment = ContentAlignment.TopCenter;
                }
            }
            else
            {
                // Restoring copies size and position from a neighbouring chart that was not
                // enlarged, which is why each branch reads a sibling rather than recomputing
                // LoadLocation's numbers.
                if (chtName.Name == "chtSaleTypeAnalysis")
                {
                    chtName.Top = chtInventyClassAnalysis.Top;
                    chtName.Height = chtInventyClassAnalysis.Height;
                    chtName.Left = 0;
                    chtName.Width = chtInventyClassAnalysis.Width;
                    chtName.Series["sj"]["PieLabelStyle"] = "Inside";
                    chtName.ChartAreas["sjreport"].Area3DStyle.Enable3D = false;
                    chtName.Titles[0].Alignment = ContentAlignment.TopLeft;
                }
                else if (chtName.Name == "chtInventyClassAnalysis")
                {
                    chtName.Top = chtSaleTypeAnalysis.Top;
                    chtName.Height = chtSaleTypeAnalysis.Height;
                    chtName.Width = chtSaleTypeAnalysis.Width;
                    // Placed just left of the customer chart. With a width of 1164, that is 582 −
                    // 291 = 291, the same as LoadLocation.
                    chtName.Left = chtCustomerPayAnalysis.Left - chtName.Width;
                    chtName.Series["sj"]["PieLabelStyle"] = "Inside";
                    chtName.ChartAreas["sjreport"].Area3DStyle.Enable3D = false;
                    chtName.Titles[0].Alignment = ContentAlignment.TopLeft;

                }
                else if (chtName.Name == "chtCustomerPayAnalysis")
                {
                    chtName.Top = chtSaleTypeAnalysis.Top;
                    chtName.Height = chtSaleTypeAnalysis.Height;
                    chtName.Width = chtSaleTypeAnalysis.Width;
                    chtName.Left = chtDeprtmentIncomeAnalysis.Left - chtName.Width;

                }
                else if (chtName.Name == "chtDeprtmentIncomeAnalysis")
                {
                    chtName.Top = chtSaleTypeAnalysis.Top;
                    chtName.Height = chtSaleTypeAnalysis.Height;
                    chtName.Width = chtSaleTypeAnalysis.Width;
                    chtName.Left = this.Width - chtName.Width;

                }
                else if (chtName.Name == "chtIncomeAndGprofitsAnalysis")
                {
                    chtName.Top = chtStSaRateAnalysis.Top;
                    chtName.Height = chtStSaRateAnalysis.Height;
                    chtName.Width = chtStSaRateAnalysis.Width;
                    chtName.Left = 0;
                }
                else if (chtName.Name == "chtStSaRateAnalysis")
                {
                    chtName.Top = chtIncomeAndGprofitsAnalysis.Top;
                    chtName.Height = chtIncomeAndGprofitsAnalysis.Height;
                    chtName.Width = chtIncomeAndGprofitsAnalysis.Width;
                    // The second bottom chart is placed at its own width from the left edge, which
                    // matches LoadLocation's right-aligned position when the form width is even.
                    chtName.Left = chtName.Width;
                }
                // After the chart is restored, the separator and any visible placeholders are
                // raised again so they stay drawn above the charts they overlap.
                chtName.BringToFront();
                plLine3.BringToFront();
                lbPrompt.Visible = false;
                btnExportPic.Visible = false;
                exportChartName = "";
                if (btnNoData1.Visible) btnNoData1.BringToFront();
                if (btnNoData2.Visible) btnNoData2.BringToFront();
                if (btnNoData3.Visible) btnNoData3.BringToFront();
                if (btnNoData4.Visible) btnNoData4.BringToFront();
                if (btnNoData5.Visible) btnNoData5.BringToFront();
                if (btnNoData6.Visible) btnNoData6.BringToFront();
            }
        }

        /// <summary>
        /// Saves the enlarged chart under its title plus ".png"; nothing happens when no chart is
        /// enlarged. Each branch passes the chart matching exportChartName to
        /// ExportChat.ExportChartFile.
        /// </summary>
        private void btnExportPic_Click(object sender, EventArgs e)
        {
            if (exportChartName == "")
                return;
            if (exportChartName == "chtInventyClassAnalysis")
            {
                ExportChat.ExportChartFile(chtInventyClassAnalysis, chtInventyClassAnalysis.Titles[0].Text + ".png");
            }
            if (exportChartName == "chtSaleTypeAnalysis")
            {
                ExportChat.ExportChartFile(chtSaleTypeAnalysis, chtSaleTypeAnalysis.Titles[0].Text + ".png");
            }
            if (exportChartName == "chtCustomerPayAnalysis")
            {
                ExportChat.ExportChartFile(chtCustomerPayAnalysis, chtCustomerPayAnalysis.Titles[0].Text + ".png");
            }
            if (exportChartName == "chtDeprtmentIncomeAnalysis")
            {
                ExportChat.ExportChartFile(chtDeprtmentIncomeAnalysis, chtDeprtmentIncomeAnalysis.Titles[0].Text + ".png");
            }
            if (exportChartName == "chtIncomeAndGprofitsAnalysis")
            {
                ExportChat.ExportChartFile(chtIncomeAndGprofitsAnalysis, chtIncomeAndGprofitsAnalysis.Titles[0].Text + ".png");
            }
            if (exportChartName == "chtStSaRateAnalysis")
            {
                ExportChat.ExportChartFile(chtStSaRateAnalysis, chtStSaRateAnalysis.Titles[0].Text + ".png");
            }
        }
    }
}
