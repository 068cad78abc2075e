/*
 * Shows a purchasing analysis dashboard in a borderless form hosted inside a panel of the main
 * window: five summary tiles, five charts and two grids, all filled from one stored procedure
 * call. Load sets the date range from LoginAccinfo and runs the first query synchronously. Later
 * queries go through btnQuery_Click, which checks the dates and then queues ShowResult onto the UI
 * thread through a short-lived worker thread. ShowResult runs a SQL script, calls the procedure
 * with the year, the dates and the radio selections, and sends each result table to LoadBasic,
 * GetPieChatData, GetChatData, GetChatData1 or GetGridData. Changing a radio button queries again
 * with QueryWay set to "Part", which refreshes only the on-time grid, and double-clicking a chart
 * switches it between its dashboard slot and full form size.
 */
using LorroLin.Properties;
using netQuery;
using SkinTools;
using SkinTools.Controls;
using SkinTools.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SelsaRo.U8.Framework.Login.UI;
using SelsaRo.U8.Framework.LoginContext;

namespace LorroLin
{
    /// <summary>
    /// Reads the year, month, login date and connection from LoginAccinfo during Load and on every
    /// query, so those values must be set before the form loads.
    /// </summary>
    public class FrmYWPuQuery : Form
    {
        /// <summary>
        /// Host references passed in by the three-argument constructor; FrmMainpanelm gives
        /// LoadLocation its size and receives the FrmYW form that HRReturn_Click creates.
        /// </summary>
        private FrmMainN frmMainN;
        private Panel FrmMainpanelm;
        /// <summary>
        /// Closed, disposed and replaced by a new instance when the user returns, so the reference
        /// held here never stays in use after HRReturn_Click.
        /// </summary>
        private FrmYW frmyw;
        /// <summary>
        /// Outcome of the last ShowResult run: true after the procedure results were shown, false
        /// when an exception was caught. It is sent to the usage log in finally.
        /// </summary>
        private bool QueryFlag = false;
        /// <summary>
        /// "All" refreshes every tile, chart and grid; "Part" refreshes only dgvInTimeRate. The
        /// radio handlers set "Part" and ShowResult puts it back to "All" at its end.
        /// </summary>
        private string QueryWay = "All";
        /// <summary>
        /// Stays false until Load has finished its first query, so the CheckedChanged events raised
        /// when Load checks the default radio buttons do not start extra queries.
        /// </summary>
        private bool isQueryFlag;
        /// <summary>
        /// One-character codes sent to the procedure: "1" when the first radio button of each pair
        /// is checked, otherwise "2".
        /// </summary>
        private string QvoucherType;
        private string QueryContent;
        /// <summary>
        /// One toggle shared by all five charts, so a collapse has to come from a double-click on
        /// the chart that is expanded, which then fills the form in front of the others.
        /// </summary>
        private bool isExpand = false;
        /// <summary>
        /// True only until the first successful ShowResult. While it is true, btnQuery_Click calls
        /// ShowResult directly and the finally block leaves the button text alone.
        /// </summary>
        private bool isFirstQuery = true;
        /// <summary>
        /// One font instance reused for every row header cell that the two RowsAdded handlers set,
        /// instead of a new Font for each row.
        /// </summary>
        private readonly Font rowHeaderFont = new Font("微软雅黑", 6F);
        private Panel plLine2;
        private Panel plLine1;
        private sButtonPic HRReturn;
        private Panel plOne;
        private sLabelPic lpOrderNum;
        private sLabelPic lpOrderCounts;
        private sLabelPic lpSettlementMoney;
        private sLabelPic lpOrderMoney;
        private sLabelPic lpOrderUnPerformMoney;
        private sLabel lbYear;
        private Label label2;
        private Button btnQuery;
        private DateTimePicker dtpStartDate;
        private DateTimePicker dtpEndDate;
        private Panel plSelect;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtEmployeeAnalysis;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtProductClassAnalysis;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtOrderMoneyAnalysis;
        private sDataGridView dgvSupplierAnalysis;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtSupplierAnalysis;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtProductAnalysis;
        private sLabel lbSupplierUnCompelte;
        private sLabel sLabel1;
        private sDataGridView dgvInTimeRate;
        private Panel plInTimeRate;
        private RadioButton rdbQueryProduct;
        private RadioButton rdbQueryVender;
        private RadioButton rdbvoucher2;
        private RadioButton rdbvoucher1;
        private Panel plLine3;
        private Panel plLine4;
        private sPanel panel3;
        private sPanel sPanel1;
        private sButton btnUpdateSql;
        private sLabel lbPrompt;
        /// <summary>
        /// Name of the chart that is currently expanded, or "" when none is. btnExportPic_Click
        /// uses it to pick which chart to save.
        /// </summary>
        private string exportChartName = "";
        /// <summary>
        /// No-data placeholders: 1 sits over chtEmployeeAnalysis, 2 over chtProductClassAnalysis, 3
        /// over chtSupplierAnalysis, 4 over chtOrderMoneyAnalysis and 5 over chtProductAnalysis.
        /// While one is visible, its chart ignores double-clicks.
        /// </summary>
        private sButtonPicA btnNoData5;
        private sButtonPicA btnNoData4;
        private sButtonPicA btnNoData3;
        private sButtonPicA btnNoData2;
        private sButtonPicA btnNoData1;
        private Button btnExportPic;
        /// <summary>
        /// Palette that supplies the series and point colours used by all three chart builders.
        /// </summary>
        private ColorVar cv = new ColorVar();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the designer controls. The host references stay null and LoadLocation is not
        /// run, so returning and resizing need the three-argument constructor.
        /// </summary>
        public FrmYWPuQuery()
        {
            this.InitializeComponent();
        }

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                // The extra bit is OR-ed into whatever extended style the base class returns, so
                // the styles Form already sets are kept each time the window handle is created.
                System.Windows.Forms.CreateParams result = base.CreateParams;
                result.ExStyle |= 33554432;
                return result;
            }
        }
        //帐表-采购分析
        public FrmYWPuQuery(FrmMainN frmMainN, Panel FrmMainpanelm, FrmYW frmYW)
        {
            this.frmMainN = frmMainN;
            this.FrmMainpanelm = FrmMainpanelm;
            this.frmyw = frmYW;
            // Must run before the handlers are attached below, because it creates both grids;
            // LoadLocation must follow it, because it reads the sizes set here.
            this.InitializeComponent();
            this.dgvSupplierAnalysis.RowsAdded += this.dgvJobs_RowsAdded; //触发事件
            this.dgvInTimeRate.RowsAdded += this.dgvJob_RowsAdded;
            // Sizes the form to the host panel before Load, so the first query draws into the
            // final layout.
            LoadLocation(); //显示位置
        }

        /// <summary>
        /// Lays the dashboard out from the host panel size. Five tiles sit in a row, two pies and
        /// the supplier grid are in the top band, the on-time grid and trend chart are bottom-left,
        /// and two bar charts are bottom-right; the chart heights are multiples of one unit.
        /// </summary>
        private void LoadLocation()
        {
            this.Width = FrmMainpanelm.Width;
            this.Height = FrmMainpanelm.Height;
            // Centres the date bar horizontally; for example, a panel 1164 wide and a bar 548 wide
            // give Left = 308.
            this.plSelect.Left= Convert.ToInt32(0.5 *(this.Width - this.plSelect.Width));
            
            this.plLine1.Width = this.Width - 40;
            this.plLine1.Left = this.Left + 20;
            this.plOne.Left = this.plLine1.Left + 20;
            this.plOne.Width = this.plLine1.Width - 40;
            this.lpOrderCounts.Left = 6;
            // Spreads five tiles of equal width with six equal gaps. With a 1164-wide panel, plOne
            // is 1084 wide and the tiles are 163 wide, so (1084 - 815) / 6 = 44.83 rounds to 45;
            // the tiles start at 45, 253, 461, 669 and 877.
            var itemInterval= Convert.ToInt32(0.1666666666666666666666666666667*(this.plOne.Width- 5*this.lpOrderCounts.Width));
            // Overrides the fixed Left of 6 set two lines above, so the first gap equals the
            // others.
            this.lpOrderCounts.Left = itemInterval;
            this.lpOrderNum.Left = this.lpOrderCounts.Left+ this.lpOrderCounts.Width+ itemInterval;
            this.lpOrderMoney.Left = this.lpOrderNum.Left+ this.lpOrderNum.Width+ itemInterval;
            this.lpOrderUnPerformMoney.Left = this.lpOrderMoney.Left+this.lpOrderMoney.Width+ itemInterval;
            this.lpSettlementMoney.Left = this.lpOrderUnPerformMoney.Left + this.lpOrderUnPerformMoney.Width + itemInterval;

            this.plLine2.Left = this.plLine1.Left;
            this.plLine2.Width = this.plLine1.Width;
            // Reused as a width unit of one tenth of the form: 1164 wide gives 116, and the two
            // pies then get 2.3 * 116 = 266.8, rounded to 267 each.
            itemInterval = Convert.ToInt32(0.1*this.Width);
            // Height unit: one tenth of the space below plLine2, less 6. For 679 high with plLine2
            // at 135 and 3 high: 0.1 * 535 = 53.5, which Convert.ToInt32 rounds to the even 54.
            int chatHeight = Convert.ToInt32(0.1 * (this.Height- this.plLine2.Top- this.plLine2.Height-6));
            
            this.chtOrderMoneyAnalysis.Left= this.dgvInTimeRate.Left = this.plInTimeRate.Left = this.chtEmployeeAnalysis.Left=0;
            this.chtEmployeeAnalysis.Width = Convert.ToInt32(2.3*itemInterval);
            // The two pies and the supplier grid caption start 2 pixels below the second divider
            // line.
            this.chtEmployeeAnalysis.Top = this.chtProductClassAnalysis.Top= this.lbSupplierUnCompelte.Top = this.plLine2.Top + this.plLine2.Height + 2;
            
            // Both pies take 3.4 units, so 184 pixels with the 54-pixel unit above.
            this.chtEmployeeAnalysis.Height =this.chtProductClassAnalysis.Height= Convert.ToInt32(3.4 * chatHeight);
            this.chtProductClassAnalysis.Width = this.chtEmployeeAnalysis.Width;
            this.chtProductClassAnalysis.Left = this.chtEmployeeAnalysis.Width;
            this.lbSupplierUnCompelte.Left = this.chtProductClassAnalysis.Width + this.chtEmployeeAnalysis.Width + 2;
            this.dgvSupplierAnalysis.Top = this.lbSupplierUnCompelte.Top + this.lbSupplierUnCompelte.Height + 1;
            // The grid fills the pie band height under its caption, so its bottom lines up with
            // the bottom of the pies.
            this.dgvSupplierAnalysis.Height = this.chtEmployeeAnalysis.Height - this.lbSupplierUnCompelte.Height-3;
            this.dgvSupplierAnalysis.Left = this.lbSupplierUnCompelte.Left;
            this.dgvSupplierAnalysis.Width = this.Width- this.chtEmployeeAnalysis.Width- this.chtProductClassAnalysis.Width+2;

            this.plInTimeRate.Top= this.chtEmployeeAnalysis.Top+ this.chtEmployeeAnalysis.Height+2;
            this.dgvInTimeRate.Left =16;
            // The grid and the trend chart get the combined pie width minus the grid's 16-pixel
            // indent, even though the chart itself starts at 0.
            this.dgvInTimeRate.Width = this.chtOrderMoneyAnalysis.Width = this.chtEmployeeAnalysis.Width + this.chtProductClassAnalysis.Width -this.dgvInTimeRate.Left;
            this.dgvInTimeRate.Top = this.plInTimeRate.Top + this.plInTimeRate.Height + 1;
            // The grid plus its radio button header take 3.3 units in total.
            this.dgvInTimeRate.Height = Convert.ToInt32(3.3 * chatHeight)- this.plInTimeRate.Height;
            
            this.chtSupplierAnalysis.Left = this.chtProductAnalysis.Left = this.lbSupplierUnCompelte.Left-10;
            // The right column takes whatever width the trend chart leaves over.
            this.chtSupplierAnalysis.Width= this.chtProductAnalysis.Width = this.Width -this.chtOrderMoneyAnalysis.Width;
            this.chtSupplierAnalysis.Top = this.dgvSupplierAnalysis.Top + this.dgvSupplierAnalysis.Height;
            this.chtSupplierAnalysis.Height =Convert.ToInt32(3.3 * chatHeight);
            this.chtOrderMoneyAnalysis.Top= this.dgvInTimeRate.Top + this.dgvInTimeRate.Height;
            // The trend chart and, two lines below, the product bar chart each stretch to 3 pixels
            // above the form bottom, so these two absorb any rounding left over from the unit
            // sizes.
            this.chtOrderMoneyAnalysis.Height =this.Height- this.dgvInTimeRate.Top- this.dgvInTimeRate.Height-3;
            this.chtProductAnalysis.Top= this.chtSupplierAnalysis.Top + this.chtSupplierAnalysis.Height;
            this.chtProductAnalysis.Height =this.Height-this.chtSupplierAnalysis.Top- this.chtSupplierAnalysis.Height- 3;

            this.plLine3.Left = this.plLine2.Left;
            this.plLine3.Width = this.plLine2.Width;
            this.plLine3.Top = this.chtEmployeeAnalysis.Top + this.chtEmployeeAnalysis.Height + 2;

            this.plLine4.Left = this.plLine3.Left;
            this.plLine4.Width = this.plLine3.Width;
            this.plLine4.Top = this.chtSupplierAnalysis.Top + this.chtSupplierAnalysis.Height + 2;

            // All placeholders start visible and centred over their charts; ShowResult hides each
            // one once its table has rows.
            this.btnNoData1.Visible = true;
            this.btnNoData2.Visible = true;
            this.btnNoData3.Visible = true;
            this.btnNoData4.Visible = true;
            this.btnNoData5.Visible = true;
            // Each placeholder is centred by adding half the size difference to the chart origin,
            // e.g. (184 - 122) / 2 = 31 pixels down.
            this.btnNoData1.Top = this.chtEmployeeAnalysis.Top+ Convert.ToInt32(0.5 *(this.chtEmployeeAnalysis.Height- this.btnNoData1.Height));
            this.btnNoData1.Left = this.chtEmployeeAnalysis.Left + Convert.ToInt32(0.5 * (this.chtEmployeeAnalysis.Width- this.btnNoData1.Width));
            this.btnNoData2.Top = this.chtProductClassAnalysis.Top + Convert.ToInt32(0.5 *(this.chtProductClassAnalysis.Height - this.btnNoData2.Height));
            this.btnNoData2.Left = this.chtProductClassAnalysis.Left + Convert.ToInt32(0.5 * (this.chtProductClassAnalysis.Width - this.btnNoData2.Width));
            this.btnNoData3.Top = this.chtSupplierAnalysis.Top + Convert.ToInt32(0.5 * (this.chtSupplierAnalysis.Height - this.btnNoData3.Height));
            this.btnNoData3.Left = this.chtSupplierAnalysis.Left + Convert.ToInt32(0.5 * (this.chtSupplierAnalysis.Width - this.btnNoData3.Width));
            this.btnNoData4.Top = this.chtOrderMoneyAnalysis.Top + Convert.ToInt32(0.5 * (this.chtOrderMoneyAnalysis.Height - this.btnNoData4.Height));
            this.btnNoData4.Left = this.chtOrderMoneyAnalysis.Left + Convert.ToInt32(0.5 * (this.chtOrderMoneyAnalysis.Width - this.btnNoData4.Width));
            this.btnNoData5.Top = this.chtProductAnalysis.Top + Convert.ToInt32(0.5 * (this.chtProductAnalysis.Height - this.btnNoData5.Height));
            this.btnNoData5.Left = this.chtProductAnalysis.Left + Convert.ToInt32(0.5 * (this.chtProductAnalysis.Width - this.btnNoData5.Width));
        }

        //窗口加载事件
        private void FrmYWPuQuery_Load(object sender, EventArgs e)
        {
            // Runs once when the form first shows: it fills the tile captions, picks default dates
            // and radio choices, and then runs the first query.
            this.lbYear.Text ="年度：" + LoginAccinfo._iyear;
            this.lbPrompt.Visible = false;
            this.btnExportPic.Visible = false;
            
            //概览信息样式
            this.lpOrderCounts.Caption = "采购总数量";
            this.lpOrderNum.Caption = "本期订单数量";
            this.lpOrderMoney.Caption = "本期订单金额";
            this.lpOrderUnPerformMoney.Caption = "订货未执行额";
            this.lpSettlementMoney.Caption = "当期结算金额";

            // The tiles stay blank until LoadBasic fills them from the first result table.
            this.lpOrderCounts.Value = "";
            this.lpOrderNum.Value = "";
            this.lpOrderMoney.Value = "";
            this.lpOrderUnPerformMoney.Value = "";
            this.lpSettlementMoney.Value = "";
            SetToolTip();
            // In the current year the range runs from the first day of the login month to the
            // login date; in any other login year it covers the whole year, 01/01 to 12/31.
            if (Convert.ToInt16(LoginAccinfo._iyear) == DateTime.Now.Year)
            {
                this.dtpStartDate.Format = DateTimePickerFormat.Long;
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
            // Checking these raises CheckedChanged, but isQueryFlag is still false, so no query
            // starts here.
            this.rdbvoucher1.Checked = true;
            this.rdbQueryVender.Checked = true;
            // isFirstQuery is still true, so this runs ShowResult at once, before isQueryFlag
            // turns on the radio handlers.
            this.btnQuery_Click(sender, e);
            this.isQueryFlag = true;
        }
        
        //chat表说明
        private void SetToolTip()
        {
            // One ToolTip covers all five charts; the delays are in milliseconds. It is called
            // only from Load, so one instance is created per form.
            System.Windows.Forms.ToolTip tTip = new System.Windows.Forms.ToolTip();
            tTip.AutoPopDelay = 5000;
            tTip.InitialDelay = 1000;
            tTip.ReshowDelay = 500;
            tTip.ShowAlways = true; //Defines condition on which ToolTip should be shown, even if the parent form is inactive.
            tTip.SetToolTip(chtEmployeeAnalysis, "双击放大");
            tTip.SetToolTip(chtProductClassAnalysis, "双击放大");
            tTip.SetToolTip(chtSupplierAnalysis, "双击放大");
            tTip.SetToolTip(chtOrderMoneyAnalysis, "双击放大");
            tTip.SetToolTip(chtProductAnalysis, "双击放大");
        }

        //返回
        private void HRReturn_Click(object sender, EventArgs e)
        {
            // Closes and disposes the current FrmYW, so the IsDisposed test below is then true and
            // a fresh FrmYW is always built, docked into the host panel and shown.
            if (this.frmyw != null)
            {
                this.frmyw.Close();
                this.frmyw.Dispose();
            }
            if (this.frmyw == null || this.frmyw.IsDisposed)
            {
                this.frmyw = new FrmYW(this.frmMainN, LoginAccinfo._connection, FrmMainpanelm);
                this.frmyw.Dock = DockStyle.Fill;
                this.frmyw.TopLevel = false;
                this.frmyw.FormBorderStyle = FormBorderStyle.None;
                this.FrmMainpanelm.Controls.Add(this.frmyw);
                this.frmyw.Show();
            }
            // The new form is brought to the front before this form closes, so the host panel is
            // never left showing nothing.
            this.frmyw.Activate();
            this.frmyw.BringToFront();
            this.Close();
            base.Dispose();
        }

        //查询数据
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The range must be in order and both ends must fall in the login year; any failure
            // shows a message and returns without a query. QueryWay then keeps the value the
            // caller set.
            if (this.dtpStartDate.Value > this.dtpEndDate.Value)
            {
                new SkinTools.Forms.FrmMsgboxN("查询开始日期不能大于结束日期！", "查询").ShowDialog();
            }
            else if (Convert.ToString(this.dtpStartDate.Value.Date.Year) != LoginAccinfo._iyear)
            {
                new SkinTools.Forms.FrmMsgboxN("查询开始日期请选择登录年度！", "查询").ShowDialog();
            }
            else if (Convert.ToString(this.dtpEndDate.Value.Date.Year) != LoginAccinfo._iyear)
            {
                new SkinTools.Forms.FrmMsgboxN("查询结束日期请选择登录年度！", "查询").ShowDialog();
            }
            else if (!this.isFirstQuery)
            {
                // The busy text is set before the worker thread starts, and the finally block in
                // ShowResult restores it once isFirstQuery is false.
                this.btnQuery.Text = "查询中...";
                this.btnQuery.ForeColor = Color.LightSkyBlue;
                // The thread only queues ShowResult, so the query itself runs on the UI thread,
                // after this click handler has returned.
                Thread thread1 = new Thread(new ThreadStart(this.QueryResult));
                thread1.Start();
            }
            else
            {
                this.ShowResult();
            }
        }

        //线程查询数据
        private  void QueryResult()
        {
            // BeginInvoke moves ShowResult onto the form's thread, which the chart and grid
            // updates require; it returns without waiting.
            Thread.Sleep(10);
            this.BeginInvoke(new mydelegate(this.ShowResult));
        }

        //代理方法执行查询
        private  void ShowResult()
        {
            // Tracing is stopped on the stored connection value both before the script runs and
            // again in finally.
            SqlHelper.StopTrace(LoginAccinfo._connection);
            // Runs the script on every query, before the stored procedure call below; the finally
            // block drops a procedure of that name afterwards.
            SqlHelper.ExecPro("Sql/YWPU.sql", LoginAccinfo._connection);
            this.QvoucherType = this.rdbvoucher1.Checked ? "1" : "2";
            this.QueryContent = this.rdbQueryVender.Checked ? "1" : "2";
            try
            {
                // The SqlConnection gets the stored connection value without its first 18
                // characters, while the SqlHelper calls get the full value.
                using (SqlConnection conn = new SqlConnection(LoginAccinfo._connection.Substring(18)))
                {
                    SqlCommand command = new SqlCommand("CP_LorroLin_YwPu", conn);
                    command.CommandType = CommandType.StoredProcedure;
                    // A timeout of 0 lets the procedure run without a time limit.
                    command.CommandTimeout = 0;
                    command.Parameters.Add("@QueryYear", SqlDbType.Int).Value = LoginAccinfo._iyear;
                    command.Parameters.Add("@QuerySDate", SqlDbType.DateTime).Value = this.dtpStartDate.Value;
                    command.Parameters.Add("@QueryEDate", SqlDbType.DateTime).Value = this.dtpEndDate.Value;
                    // The procedure receives "All" or "Part" and returns the table layout that the
                    // branch below expects.
                    command.Parameters.Add("@QueryWay", SqlDbType.VarChar, 10).Value = this.QueryWay;
                    command.Parameters.Add("@QueryVoucherType", SqlDbType.VarChar, 1).Value = this.QvoucherType;
                    command.Parameters.Add("@QueryVoucherItems", SqlDbType.VarChar, 1).Value = this.QueryContent;
                    DataSet dataSet = new DataSet();
                    SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                    // Fill adds one DataTable per result set, in the order returned, so the table
                    // indexes below depend on the order of the procedure's SELECTs.
                    dataAdapter.Fill(dataSet);
                    // Full run: table 0 goes to the tiles, 1 and 2 to the pies, 3 to the supplier
                    // grid, 4 to the on-time grid, 5 to the monthly trend, and 6 and 7 to the
                    // top-ten bars.
                    if (this.QueryWay == "All")
                    {
                        if (dataSet.Tables[0] != null)
                        {
                            LoadBasic(dataSet.Tables[0]);
                        }
                        if (dataSet.Tables[1] != null)
                        {
                            this.GetPieChatData(dataSet.Tables[1], this.chtEmployeeAnalysis, "业务员金额TOP5(单位：万元）", "Doughnut");
                            // The chart is still rebuilt from an empty table; the placeholder is
                            // then brought to the front to cover the empty area.
                            if (dataSet.Tables[1].Rows.Count == 0)
                            {
                                this.btnNoData1.Visible = true;
                                this.btnNoData1.BringToFront();
                            }
                            else this.btnNoData1.Visible = false;
                        }
                        else
                        {
                            this.chtEmployeeAnalysis = null;
                            this.btnNoData1.Visible = true;
                            this.btnNoData1.BringToFront();
                        }
                        if (dataSet.Tables[2] != null)
                        {
                            this.GetPieChatData(dataSet.Tables[2], this.chtProductClassAnalysis, "产品大类金额TOP5(单位：万元）", "Doughnut");
                            if (dataSet.Tables[2].Rows.Count == 0)
                            {
                                this.btnNoData2.Visible = true;
                                this.btnNoData2.BringToFront();
                            }
                            else this.btnNoData2.Visible = false;
                        }
                        else
                        {
                            this.chtProductClassAnalysis = null;
                            this.btnNoData2.Visible = true;
                            this.btnNoData2.BringToFront();
                        }
                        if (dataSet.Tables[3] != null)
                        {
                            // The supplier and on-time grids have no placeholder; an empty table
                            // just leaves them with no rows.
                            this.GetGridData(dataSet.Tables[3], this.dgvSupplierAnalysis, "供应商未完成业务明细表");
                        }
                        else this.dgvSupplierAnalysis = null;
                        if (dataSet.Tables[4] != null)
                        {
                            this.GetGridData(dataSet.Tables[4], this.dgvInTimeRate, "准时交货率");
                        }
                        else this.dgvInTimeRate = null;
                        if (dataSet.Tables[5] != null)
                        {
                            // Passing "Doughnut" makes GetChatData read its values from column 2.
                            this.GetChatData(dataSet.Tables[5], this.chtOrderMoneyAnalysis, "采购金额趋势分析", "Doughnut");
                            if (dataSet.Tables[5].Rows.Count == 0)
                            {
                                this.btnNoData4.Visible = true;
                                this.btnNoData4.BringToFront();
                            }
                            else this.btnNoData4.Visible = false;
                        }
                        else
                        {
                            this.chtOrderMoneyAnalysis = null;
                            this.btnNoData4.Visible = true;
                            this.btnNoData4.BringToFront();
                        }
                        if (dataSet.Tables[6] != null)
                        {
                            // GetChatData1 takes labels from column 1 and values from column 2 of
                            // each row.
                            this.GetChatData1(dataSet.Tables[6], this.chtSupplierAnalysis, "供应商采购金额TOP10 （单位：万元）");
                            if (dataSet.Tables[6].Rows.Count == 0)
                            {
                                this.btnNoData3.Visible = true;
                                this.btnNoData3.BringToFront();
                            }
                            else this.btnNoData3.Visible = false;
                        }
                        else
                        {
                            this.chtSupplierAnalysis = null;
                            this.btnNoData3.Visible = true;
                            this.btnNoData3.BringToFront();
                        }
                        if (dataSet.Tables[7] != null)
                        {
                            this.GetChatData1(dataSet.Tables[7], this.chtProductAnalysis, "物料采购金额TOP10 （单位：万元）");
                            if (dataSet.Tables[7].Rows.Count == 0)
                            {
                                this.btnNoData5.Visible = true;
                                this.btnNoData5.BringToFront();
                            }
                            else this.btnNoData5.Visible = false;
                        }
                        else
                        {
                            this.chtProductAnalysis = null;
                            this.btnNoData5.Visible = true;
                            this.btnNoData5.BringToFront();
                        }
                    }
                    else
                    {
                        // Part run: the single returned table refreshes only the on-time grid,
                        // while the tiles, charts and supplier grid keep the previous results.
                        if (dataSet.Tables[0] != null)
                        {
                            this.GetGridData(dataSet.Tables[0], this.dgvInTimeRate, "准时交货率");
                        }
                    }
                    dataAdapter.Dispose();
                    dataSet.Dispose();
                    command.Dispose();
                    // Both flags change only when the whole block succeeds; an exception leaves
                    // isFirstQuery unchanged.
                    this.QueryFlag = true;
                    this.isFirstQuery = false;
                }
            }
            catch (Exception er)
            {
                // Messages that contain both the column-name and invalid markers get a
                // patch-install prompt; any other error shows its own message.
                if (er.Message.Contains("列名") && er.Message.Contains("无效"))
                {
                    new SkinTools.Forms.FrmMsgboxN("请先安装采购、库存等模块相关补丁。", "采购分析").ShowDialog();
                }
                else
                {
                    new SkinTools.Forms.FrmMsgboxN(er.Message, "采购分析").ShowDialog();
                }

                this.QueryFlag = false;
            }
            finally
            {
                // The usage log is written on success and on failure, with QueryFlag telling the
                // two apart.
                getUseLogs getuseLog = new getUseLogs();
                getuseLog.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode, "采购分析", this.QueryFlag);
                // After a first run that fails, isFirstQuery is still true and the button text was
                // never changed, so nothing is reset.
                if (!this.isFirstQuery)
                {
                    this.btnQuery.Text = "查询";
                    this.btnQuery.ForeColor = Color.Black;
                }
                SqlHelper.StopTrace(LoginAccinfo._connection);
                // Drops the procedure after every run, whether it succeeded or not.
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_YWPu') Drop  Procedure CP_LorroLin_YWPu  ");
            }
            // Runs after finally on every path, so a "Part" request lasts for one query only.
            this.QueryWay = "All";
        }

        //双柱图-业务员
        private void GetChatData1(System.Data.DataTable dataTable, System.Windows.Forms.DataVisualization.Charting.Chart chatDepartments, string reportNames)
        {

            // Builds a single-series column chart; the old titles, series and areas are cleared
            // first, so calling it again replaces the chart instead of stacking a second one.
            chatDepartments.Titles.Clear();
            chatDepartments.Titles.Add(reportNames);
            chatDepartments.Titles[0].ForeColor = Color.Black;
            chatDepartments.Titles[0].Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular);
            chatDepartments.Titles[0].Alignment = ContentAlignment.TopLeft;
            chatDepartments.Series.Clear();
            chatDepartments.ChartAreas.Clear();

            System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series("Strength");
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartarea = new System.Windows.Forms.DataVisualization.Charting.ChartArea("chartarea");
            series.IsValueShownAsLabel = true;
            //设置图类型  
            series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            //设置是否显示系列数值  
            series.IsValueShownAsLabel = true;
            //设置X轴坐标类型  
            series.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;

            series.LabelForeColor = this.cv.colorRed;
            chartarea.AxisX.MajorGrid.Interval = 0.5;//设置间隔横线  
            chartarea.AxisX.MajorGrid.Enabled = false;
            chartarea.AxisY.MajorGrid.Enabled = false;
            chartarea.AxisX.Interval = 1;
            chartarea.AxisX.IsMarginVisible = true;
            series.ChartArea = chartarea.Name;
            // Each row adds one column: column 1 is the category label and column 2 is the height,
            // so an empty table leaves an empty chart area.
            for (int i = 0; i <= dataTable.Rows.Count - 1; i++)
            {
                series.Points.AddXY(dataTable.Rows[i][1], dataTable.Rows[i][2]);
            }
            //添加图表工具  
            chatDepartments.ChartAreas.Add(chartarea);
            chatDepartments.Series.Add(series);
            // The series has to be added to the chart before it can be looked up by name here.
            chatDepartments.Series["Strength"].Color = this.cv.colorRed;//设置直方颜色   
            chatDepartments.ChartAreas["chartarea"].BackColor = System.Drawing.Color.Transparent;
            chatDepartments.Series["Strength"]["PointWidth"] = "0.3";//柱形图中直方宽度0.3
            chatDepartments.Series["Strength"]["PointWidth"] = "0.3";//倍数图表直方宽度(小数形式)  
        }

        //双柱图-采购金额，财务
        private void GetChatData(System.Data.DataTable dataTable, System.Windows.Forms.DataVisualization.Charting.Chart chatMoneySum, string lCaption, string picType)
        {
            // Builds the monthly trend chart as two column series in one area, one for prior-year
            // rows and one for login-year rows.
            chatMoneySum.Titles.Clear();   //每一个图表，应该只有一个标题  
            chatMoneySum.Titles.Add(lCaption);    //为图表添加标题  
            chatMoneySum.ForeColor = Color.Black;
            chatMoneySum.Titles[0].Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular);//图表标题文本框字体  
            chatMoneySum.Titles[0].Alignment = ContentAlignment.TopLeft; //图表标题文本框对齐方式  
            chatMoneySum.Series.Clear();    //每一个图表，应该只有一个序列（一种效果）    
            chatMoneySum.ChartAreas.Clear();    //每一个图表，应该只有一个图表区域
            chatMoneySum.Legends.Clear();//每一个图表，应该只有一个图注

            // Two legends are created, one docked at the top and one at the bottom.
            System.Windows.Forms.DataVisualization.Charting.Legend legend = new System.Windows.Forms.DataVisualization.Charting.Legend("Ins");
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend("Outs");
            System.Windows.Forms.DataVisualization.Charting.ChartArea employeesArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea("employees");
            System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series("yearOne");
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series("yearTwo");

            series.LegendText = "上年同期金额（万元）";//设置该图注的注释文本 
            series1.LegendText = "本期金额（万元）";

            series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column; //设置图类型
            series.IsValueShownAsLabel = true;   //设置是否显示系列数值  
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            series1.IsValueShownAsLabel = true;

            employeesArea.AxisX.MajorGrid.Interval = 0.5;//设置间隔横线 
            employeesArea.AxisX.MajorGrid.Enabled = false;
            employeesArea.AxisY.MajorGrid.Enabled = false;
            employeesArea.AxisX.Interval = 1;
            employeesArea.AxisX.IsMarginVisible = true;
            // Y-axis labels show whole numbers.
            employeesArea.AxisY.LabelStyle.Format = "0";

            employeesArea.AxisX.TitleFont = new Font("微软雅黑", 12F, FontStyle.Bold);
            employeesArea.AxisX.TitleForeColor = Color.Red;

            series.LabelForeColor = this.cv.colorRed;
            series1.LabelForeColor = this.cv.colorBlueSky;
            series.ChartArea = employeesArea.Name;
            series1.ChartArea = employeesArea.Name;
            for (int i = 0; i <= dataTable.Rows.Count - 1; i++)
            {
                // Column 0 is compared as text with the login year: a matching row goes to the
                // current series, and any other year goes to the prior-year series.
                if (LoginAccinfo._iyear != dataTable.Rows[i][0].ToString())
                {

                    // The X label is column 1 with the month suffix added, e.g. 3 becomes 3月. The
                    // Y value is column 2 for "Doughnut" and column 3 otherwise, passed as a
                    // string.
                    series.Points.AddXY(dataTable.Rows[i][1].ToString() + "月", picType == "Doughnut" ? dataTable.Rows[i][2].ToString() : dataTable.Rows[i][3].ToString());
                }
                else
                {

                    series1.Points.AddXY(dataTable.Rows[i][1].ToString() + "月", picType == "Doughnut" ? dataTable.Rows[i][2].ToString() : dataTable.Rows[i][3].ToString());
                }
            }

            chatMoneySum.Series.Add(series);
            chatMoneySum.Series.Add(series1);
            chatMoneySum.Legends.Add(legend);//添加图注legend到图表中  
            legend.Alignment = System.Drawing.StringAlignment.Center;
            legend.Docking = Docking.Top;
            legend.Font = new Font("微软雅黑", 8.5F, System.Drawing.FontStyle.Regular);
            chatMoneySum.Legends.Add(legend1);
            legend1.Alignment = System.Drawing.StringAlignment.Center;
            legend1.Docking = Docking.Bottom;
            chatMoneySum.ChartAreas.Add(employeesArea);
            chatMoneySum.Legends["Ins"].BackColor = System.Drawing.Color.Transparent;
            chatMoneySum.Legends["Outs"].BackColor = System.Drawing.Color.Transparent;
            chatMoneySum.ChartAreas["employees"].BackColor = System.Drawing.Color.Transparent;
            // Names must match those given at construction ("yearOne" and "yearTwo"), because the
            // lookups here and below throw if no such series exists.
            chatMoneySum.Series["yearOne"].Color = this.cv.colorRed;//设置直方颜色   
            chatMoneySum.Series["yearTwo"].Color = this.cv.colorBlueSky;

            chatMoneySum.Series["yearOne"]["PointWidth"] = "0.4";
            chatMoneySum.Series["yearTwo"]["PointWidth"] = "0.4";

        }

        //datagridview显示
        private void GetGridData(System.Data.DataTable dataTable, sDataGridView dgvJobs, string lcaption)
        {
            // Binds a result table to one of the two grids, splits the width evenly across the
            // columns, centres every column except the first, and makes the grid read-only.
            dgvJobs.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dgvJobs.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            // Binding raises RowsAdded, so the row numbers and the header width are set by the
            // handlers wired in the constructor.
            dgvJobs.DataSource = dataTable;
            for (int j = 0; j <= dgvJobs.Columns.Count - 1; j++)
            {

                // Each column gets an equal share of the width minus 100; for example, a 585-wide
                // grid with 5 columns gives (585 - 100) / 5 = 97 pixels each, using integer
                // division.
                dgvJobs.Columns[j].Width = (dgvJobs.Width - 100) / dgvJobs.Columns.Count;

                // Column 0 keeps the default cell alignment; the header alignment is set inside
                // the loop, so a table with one column leaves the headers unchanged.
                if (j != 0)
                {
                    dgvJobs.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgvJobs.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
            }

            dgvJobs.TopLeftHeaderCell.Value = "序号";
            dgvJobs.TopLeftHeaderCell.Style.Font = new Font("微软雅黑", 8F);
            dgvJobs.TopLeftHeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The row-number handlers are attached once, in the constructor.
            dgvJobs.ReadOnly = true;
        }

        //序号-供应商统计
        private void dgvJobs_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Numbers the new rows from 1 in their header cells: a bind of 3 rows arrives as
            // RowIndex 0 and RowCount 3 and labels them 1, 2 and 3.
            for (int i = 0; i < e.RowCount; i++)
            {
                this.dgvSupplierAnalysis.Rows[e.RowIndex + i].HeaderCell.Value = (e.RowIndex + i + 1).ToString();
                this.dgvSupplierAnalysis.Rows[e.RowIndex + i].HeaderCell.Style.Font = rowHeaderFont;
                this.dgvSupplierAnalysis.Rows[e.RowIndex + i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
            // Widens the row header as the count gains digits: 40 below 100 rows, 45 below 1000,
            // 50 below 10000 and 60 above that. The count is read when the event fires.
            if (this.dgvSupplierAnalysis.RowCount < 100)
            {
                this.dgvSupplierAnalysis.RowHeadersWidth = 40;
            }
            else if (this.dgvSupplierAnalysis.RowCount < 1000)
            {
                this.dgvSupplierAnalysis.RowHeadersWidth = 45;
            }
            else if (this.dgvSupplierAnalysis.RowCount < 10000)
            {
                this.dgvSupplierAnalysis.RowHeadersWidth = 50;
            }
            else
            {
                this.dgvSupplierAnalysis.RowHeadersWidth = 60;
            }
        }

        //序号-准时交货率
        private void dgvJob_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Same numbering and width tiers as the supplier grid handler, applied to the on-time
            // grid.
            for (int i = 0; i < e.RowCount; i++)
            {
                this.dgvInTimeRate.Rows[e.RowIndex + i].HeaderCell.Value = (e.RowIndex + i + 1).ToString();
                this.dgvInTimeRate.Rows[e.RowIndex + i].HeaderCell.Style.Font = rowHeaderFont;
                this.dgvInTimeRate.Rows[e.RowIndex + i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
            if (this.dgvInTimeRate.RowCount < 100)
            {
                this.dgvInTimeRate.RowHeadersWidth = 40;
            }
            else if (this.dgvInTimeRate.RowCount < 1000)
            {
                this.dgvInTimeRate.RowHeadersWidth = 45;
            }
            else if (this.dgvInTimeRate.RowCount < 10000)
            {
                this.dgvInTimeRate.RowHeadersWidth = 50;
            }
            else
            {
                this.dgvInTimeRate.RowHeadersWidth = 60;
            }
        }

        //饼图-供应商、业务
        private void GetPieChatData(System.Data.DataTable dt, System.Windows.Forms.DataVisualization.Charting.Chart chatData, string scaption, string showType)
        {
            // Builds a pie or doughnut chart from table rows: column 2 is the value, column 1 the
            // label, and column 0 is also used in the employee chart legend.
            chatData.Titles.Clear();   //每一个图表，应该只有一个标题  
            chatData.Titles.Add(scaption);    //为图表添加标题  
            chatData.Titles[0].ForeColor = Color.Black;   //表标题文本框前置颜色  
            chatData.Titles[0].Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular);//表标题文本框字体  
            chatData.Titles[0].Alignment = ContentAlignment.TopCenter; //表标题文本框对齐方式  
            chatData.Legends.Clear();
            chatData.Series.Clear();    //每一个图表，应该只有一个序列（一种效果）       
            chatData.ChartAreas.Clear();    //每一个图表，应该只有一个图表区域      

            System.Windows.Forms.DataVisualization.Charting.ChartArea ca = new System.Windows.Forms.DataVisualization.Charting.ChartArea("sjreport");
            System.Windows.Forms.DataVisualization.Charting.Series sj = new System.Windows.Forms.DataVisualization.Charting.Series("sj");
            System.Windows.Forms.DataVisualization.Charting.Legend lg = new System.Windows.Forms.DataVisualization.Charting.Legend("lg");

            // Any showType other than "Doughnut" gives a plain pie.
            if (showType == "Doughnut") sj.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Doughnut;
                else sj.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            sj.IsValueShownAsLabel = true;   //设置是否显示系列数值  
            sj.Color = System.Drawing.Color.Cyan;
            sj.CustomProperties = "DrawingStyle = Cylinder"; //系列可以显示为圆柱体（Cylinder）
            ca.AxisX.MajorGrid.Interval = 0.5;//设置间隔横线 
            ca.AxisX.MajorGrid.Enabled = false;
            ca.AxisX.Interval = 0.5;
            ca.AxisX.IsMarginVisible = false;
            sj.ChartArea = ca.Name;
            sj.ToolTip = "#VAL{D} 万元";
            lg.Alignment = System.Drawing.StringAlignment.Near;
            lg.Docking = Docking.Left;
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                // The series is new and empty, so the index returned by AddY equals i, and point
                // and sj.Points[i] are the same point.
                int y = sj.Points.AddY(Convert.ToDouble(dt.Rows[i][2].ToString()));
                System.Windows.Forms.DataVisualization.Charting.DataPoint point = sj.Points[y];
                // Only the first six points get palette colours; any further points keep the
                // chart's default colouring.
                if (i == 0) sj.Points[i].Color = this.cv.colorRed;
                if (i == 1) sj.Points[i].Color = this.cv.colorBlueSky;
                if (i == 2) sj.Points[i].Color = this.cv.colorOrageDark;
                if (i == 3) sj.Points[i].Color = this.cv.colorBlueN;
                if (i == 4) sj.Points[i].Color = this.cv.colorPink;
                if (i == 5) sj.Points[i].Color = this.cv.colorGray;

                // The slice label shows the name with its percentage to two decimals; the legend
                // shows the value with a 万元 suffix.
                point.Label = " " + dt.Rows[i][1].ToString() + "(#PERCENT{P2})";
                // The match is on the chart's Name, so only chtEmployeeAnalysis gets the two-part
                // legend text "column 0 (column 1)".
                if (chatData.Name == "chtEmployeeAnalysis") point.LegendText = dt.Rows[i][0].ToString() + "(" + dt.Rows[i][1].ToString() + ")，#VAL{D} 万元";
                else point.LegendText = dt.Rows[i][1].ToString() + "，#VAL{D} 万元";
                point.Font = new Font("微软雅黑", 8.5F, System.Drawing.FontStyle.Regular);

            }
            sj["CollectedColor"] = "Gray"; //设置系列显示收集颜色系列          
            ca.Area3DStyle.Enable3D = false;
            chatData.Legends.Add(lg);  //每一个图表可能有多个图注
            chatData.Series.Add(sj);  //每一个图表，可能有多个系列    
            chatData.ChartAreas.Add(ca);  //每一个图表，可能有多个图表区域  
            chatData.ChartAreas["sjreport"].BackColor = System.Drawing.Color.Transparent;
            chatData.Legends["lg"].BackColor = System.Drawing.Color.Transparent;

        }

        //装载概览数据
        private void LoadBasic(DataTable dt)
        {
            // A null table leaves the tiles as they were. An empty table sets all five to "-".
            // Otherwise each tile shows "-" for zero, or the value from row 0 with its unit.
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    this.lpOrderCounts.Value = Convert.ToDecimal(dt.Rows[0]["cgzsl"]) == 0 ? "-" : Convert.ToString(dt.Rows[0]["cgzsl"]) ?? "";
                    // The order count is shown as a whole number with a 个 suffix, e.g. 12.0 gives
                    // "12 个".
                    this.lpOrderNum.Value = Convert.ToDecimal(dt.Rows[0]["bqddsl"]) == 0 ? "-" : Convert.ToInt32(dt.Rows[0]["bqddsl"]) + " 个";
                    this.lpOrderMoney.Value = Convert.ToDecimal(dt.Rows[0]["bqddje"]) == 0 ? "-" : Convert.ToString(dt.Rows[0]["bqddje"]) + " 万元";
                    this.lpOrderUnPerformMoney.Value = Convert.ToDecimal(dt.Rows[0]["bqwzxjshj"]) == 0 ? "-" : Convert.ToString(dt.Rows[0]["bqwzxjshj"]) + " 万元";
                    this.lpSettlementMoney.Value = Convert.ToDecimal(dt.Rows[0]["dqjsje"]) == 0 ? "-" : Convert.ToString(dt.Rows[0]["dqjsje"]) + " 万元";
                }
                else
                {
                    this.lpOrderCounts.Value = "-";
                    this.lpOrderNum.Value = "-";
                    this.lpOrderMoney.Value = "-";
                    this.lpOrderUnPerformMoney.Value = "-";
                    this.lpSettlementMoney.Value = "-";
                }
            }
        }

        /// <summary>
        /// Switching a radio pair raises CheckedChanged on both buttons, but only the newly checked
        /// one passes this test, so each switch runs one "Part" query.
        /// </summary>
        private void rdbvoucher1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbvoucher1.Checked && this.isQueryFlag)
            {
                this.QueryWay = "Part";
                this.btnQuery_Click(sender, e);
            }
        }

        private void rdbvoucher2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbvoucher2.Checked && this.isQueryFlag)
            {
                this.QueryWay = "Part";
                this.btnQuery_Click(sender, e);
            }
        }

        private void rdbQueryVender_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbQueryVender.Checked && this.isQueryFlag)
            {
                this.QueryWay = "Part";
                this.btnQuery_Click(sender, e);
            }
        }

        private void rdbQueryProduct_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbQueryProduct.Checked && this.isQueryFlag)
            {
                this.QueryWay = "Part";
                this.btnQuery_Click(sender, e);
            }
        }

        //sql加密
        private void btnUpdateSql_Click(object sender, EventArgs e)
        {
            // Hidden by the designer; passes the same script path that ShowResult runs to
            // SqlHelper.DenSqlFile.
            SqlHelper.DenSqlFile("Sql/YWPU.sql");
        }

        //双击放大运算
        private void chtEmployeeAnalysis_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicks are ignored while the no-data placeholder covers the chart, so an
            // empty chart cannot be expanded.
            if (!this.btnNoData1.Visible)
            {
                this.isExpand = !this.isExpand;
                this.isExpandProce(chtEmployeeAnalysis,this.isExpand);
            }
        }

        private void chtProductClassAnalysis_DoubleClick(object sender, EventArgs e)
        {
            if (!this.btnNoData2.Visible)
            {
                this.isExpand = !this.isExpand;
                this.isExpandProce(chtProductClassAnalysis, this.isExpand);
            }
        }

        private void chtSupplierAnalysis_DoubleClick(object sender, EventArgs e)
        {
            if (!this.btnNoData3.Visible)
            {
                this.isExpand = !this.isExpand;
                this.isExpandProce(chtSupplierAnalysis, this.isExpand);
            }
        }

        private void chtOrderMoneyAnalysis_DoubleClick(object sender, EventArgs e)
        {
            if (!this.btnNoData4.Visible)
            {
                this.isExpand = !this.isExpand;
                this.isExpandProce(chtOrderMoneyAnalysis, this.isExpand);
            }
        }

        private void chtProductAnalysis_DoubleClick(object sender, EventArgs e)
        {
            if (!this.btnNoData5.Visible)
            {
                this.isExpand = !this.isExpand;
                this.isExpandProce(chtProductAnalysis, this.isExpand);
            }
        }

        //chat图双击放大
        private void isExpandProce(System.Windows.Forms.DataVisualization.Charting.Chart chtName, bool isExpand)
        {
            // Expanding makes the chart the size of the form, so Left and Top work out to 0, and
            // shows the prompt and the export button in front of it. Collapsing puts each chart
            // back using sizes read from sibling controls.
            if (isExpand)
            {
                chtName.Width = Convert.ToInt32(this.Width);
                chtName.Left = Convert.ToInt32(0.5 * (this.Width - chtName.Width));
                chtName.Height = Convert.ToInt32(this.Height);
                chtName.Top = Convert.ToInt32(0.5 * (this.Height - chtName.Height));
                chtName.BringToFront();
                this.lbPrompt.Top = this.Top + 2;
                this.lbPrompt.Left = this.Width - this.lbPrompt.Width - 2;
                this.btnExportPic.Top = this.Top;
                this.btnExportPic.Left = this.lbPrompt.Left - this.btnExportPic.Width - 2;
                this.lbPrompt.Visible = true;
                this.lbPrompt.BringToFront();
                this.btnExportPic.Visible = true;
                this.btnExportPic.BringToFront();
                // Stored so that btnExportPic_Click knows which chart to save while it is
                // expanded.
                this.exportChartName = chtName.Name;
                // Only the two pie charts have a "sj" series and a "sjreport" area; the bar charts
                // would throw on these lookups.
                if (chtName.Name == "chtEmployeeAnalysis"|| chtName.Name == "chtProductClassAnalysis")
                {
                    chtName.Series["sj"]["PieLabelStyle"] = "Outside";
                    chtName.ChartAreas["sjreport"].Area3DStyle.Enable3D = true;
                    chtName.ChartAreas["sjreport"].Area3DStyle.Rotation = 15;
                    chtName.ChartAreas["sjreport"].Area3DStyle.Inclination = 45;
                    chtName.ChartAreas["sjreport"].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
                }
            }
            else
            {
                // The two pies take each other's Top, Height and Width, since LoadLocation gave
                // both the same size.
                if(chtName.Name == "chtEmployeeAnalysis")
                {
                    chtName.Top = this.chtProductClassAnalysis.Top;
                    chtName.Height = this.chtProductClassAnalysis.Height;
                    chtName.Left = 0;
                    chtName.Width = this.chtProductClassAnalysis.Width;
                    chtName.Series["sj"]["PieLabelStyle"] = "Inside";
                    chtName.ChartAreas["sjreport"].Area3DStyle.Enable3D = false;
                    chtName.BringToFront();
                }
                else if (chtName.Name == "chtProductClassAnalysis")
                {
                    chtName.Top = this.chtEmployeeAnalysis.Top;
                    chtName.Height = this.chtEmployeeAnalysis.Height;
                    chtName.Width = this.chtEmployeeAnalysis.Width;
                    chtName.Left = this.chtEmployeeAnalysis.Width;
                    chtName.Series["sj"]["PieLabelStyle"] = "Inside";
                    chtName.ChartAreas["sjreport"].Area3DStyle.Enable3D = false;
                    chtName.BringToFront();
                }
                else if(chtName.Name == "chtSupplierAnalysis")
                {
                    chtName.Top = this.dgvSupplierAnalysis.Top + this.dgvSupplierAnalysis.Height;
                    // Repeats LoadLocation's formula: 3.3 times the rounded tenth of the space
                    // below plLine2, e.g. 3.3 * 54 = 178.2, which rounds to 178.
                    chtName.Height = Convert.ToInt32(3.3 * Convert.ToInt32(0.1 * (this.Height - this.plLine2.Top - this.plLine2.Height - 6)));
                    chtName.Width = this.Width - this.chtOrderMoneyAnalysis.Width;
                    chtName.Left = this.chtProductAnalysis.Left;
                    chtName.BringToFront();
                    this.plLine3.BringToFront();
                }
                else if(chtName.Name == "chtOrderMoneyAnalysis")
                {
                    chtName.Top = chtProductAnalysis.Top;
                    chtName.Height = chtProductAnalysis.Height;
                    chtName.Width = this.dgvInTimeRate.Width;
                    chtName.Left = 0;
                    chtName.BringToFront();
                    // Brought back in front because the chart was just brought to the front over
                    // the divider line.
                    this.plLine4.BringToFront();
                }
                else if(chtName.Name == "chtProductAnalysis")
                {
                    chtName.Top = chtOrderMoneyAnalysis.Top;
                    chtName.Height = chtOrderMoneyAnalysis.Height;
                    chtName.Width = this.chtSupplierAnalysis.Width;
                    chtName.Left = this.Width - chtName.Width;
                    chtName.BringToFront();
                    this.plLine4.BringToFront();
                }
                else
                {
                }
                // Hides the expanded-mode controls and clears the export target, so the export
                // button does nothing until a chart is expanded again.
                this.lbPrompt.Visible = false;
                this.btnExportPic.Visible = false;
                this.exportChartName = "";
                // Collapsing brings the chart to the front, which can cover a placeholder, so each
                // visible placeholder is raised back above its chart.
                if (this.btnNoData1.Visible)
                {
                    this.btnNoData1.BringToFront();
                }
                if (this.btnNoData2.Visible)
                {
                    this.btnNoData2.BringToFront();
                }
                if (this.btnNoData3.Visible)
                {
                    this.btnNoData3.BringToFront();
                }
                if (this.btnNoData4.Visible)
                {
                    this.btnNoData4.BringToFront();
                }
                if (this.btnNoData5.Visible)
                {
                    this.btnNoData5.BringToFront();
                }
            }
        }

        private void btnExportPic_Click(object sender, EventArgs e)
        {
            // With no expanded chart there is nothing to export. Otherwise the file is named after
            // the chart's first title, with a .png extension.
            if (this.exportChartName == "")
            {

            }
            else
            {
                if (exportChartName == "chtEmployeeAnalysis")
                {
                    ExportChat.ExportChartFile(chtEmployeeAnalysis, this.chtEmployeeAnalysis.Titles[0].Text + ".png");
                }
                if (exportChartName == "chtProductClassAnalysis")
                {
                    ExportChat.ExportChartFile(chtProductClassAnalysis, this.chtProductClassAnalysis.Titles[0].Text + ".png");
                }
                if (exportChartName == "chtSupplierAnalysis")
                {
                    ExportChat.ExportChartFile(chtSupplierAnalysis, this.chtSupplierAnalysis.Titles[0].Text + ".png");
                }
                if (exportChartName == "chtOrderMoneyAnalysis")
                {
                    ExportChat.ExportChartFile(chtOrderMoneyAnalysis, this.chtOrderMoneyAnalysis.Titles[0].Text + ".png");
                }
                if (exportChartName == "chtProductAnalysis")
                {
                    ExportChat.ExportChartFile(chtProductAnalysis, this.chtProductAnalysis.Titles[0].Text + ".png");
                }
            }
        }

        /// <summary>
        /// Disposes the components container (the two skin panels and the ToolTip-free designer
        /// items) before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: most positions and sizes set here are replaced by LoadLocation, and the
        /// charts get their titles, series and areas only when the query results are bound.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYWPuQuery));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.plLine2 = new System.Windows.Forms.Panel();
            this.plLine1 = new System.Windows.Forms.Panel();
            this.plOne = new System.Windows.Forms.Panel();
            this.lpOrderNum = new SkinTools.Controls.sLabelPic();
            this.lpOrderCounts = new SkinTools.Controls.sLabelPic();
            this.lpSettlementMoney = new SkinTools.Controls.sLabelPic();
            this.lpOrderMoney = new SkinTools.Controls.sLabelPic();
            this.lpOrderUnPerformMoney = new SkinTools.Controls.sLabelPic();
            this.HRReturn = new SkinTools.Controls.sButtonPic();
            this.lbYear = new SkinTools.sLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.plSelect = new System.Windows.Forms.Panel();
            this.chtEmployeeAnalysis = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtProductClassAnalysis = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtOrderMoneyAnalysis = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.dgvSupplierAnalysis = new SkinTools.sDataGridView();
            this.chtSupplierAnalysis = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtProductAnalysis = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lbSupplierUnCompelte = new SkinTools.sLabel();
            this.sLabel1 = new SkinTools.sLabel();
            this.dgvInTimeRate = new SkinTools.sDataGridView();
            this.plInTimeRate = new System.Windows.Forms.Panel();
            this.panel3 = new SkinTools.sPanel(this.components);
            this.rdbQueryProduct = new System.Windows.Forms.RadioButton();
            this.rdbQueryVender = new System.Windows.Forms.RadioButton();
            this.sPanel1 = new SkinTools.sPanel(this.components);
            this.rdbvoucher2 = new System.Windows.Forms.RadioButton();
            this.rdbvoucher1 = new System.Windows.Forms.RadioButton();
            this.plLine3 = new System.Windows.Forms.Panel();
            this.plLine4 = new System.Windows.Forms.Panel();
            this.btnUpdateSql = new SkinTools.sButton();
            this.lbPrompt = new SkinTools.sLabel();
            this.btnNoData5 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData4 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData3 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData2 = new SkinTools.Controls.sButtonPicA();
            this.btnNoData1 = new SkinTools.Controls.sButtonPicA();
            this.btnExportPic = new System.Windows.Forms.Button();
            this.plOne.SuspendLayout();
            this.plSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtEmployeeAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtProductClassAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtOrderMoneyAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupplierAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtSupplierAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtProductAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInTimeRate)).BeginInit();
            this.plInTimeRate.SuspendLayout();
            this.panel3.SuspendLayout();
            this.sPanel1.SuspendLayout();
            this.SuspendLayout();
            this.plLine2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine2.Location = new System.Drawing.Point(12, 135);
            this.plLine2.Name = "plLine2";
            this.plLine2.Size = new System.Drawing.Size(1140, 3);
            this.plLine2.TabIndex = 25;
            this.plLine1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine1.Location = new System.Drawing.Point(13, 46);
            this.plLine1.Name = "plLine1";
            this.plLine1.Size = new System.Drawing.Size(1140, 3);
            this.plLine1.TabIndex = 24;
            this.plOne.Controls.Add(this.lpOrderNum);
            this.plOne.Controls.Add(this.lpOrderCounts);
            this.plOne.Controls.Add(this.lpSettlementMoney);
            this.plOne.Controls.Add(this.lpOrderMoney);
            this.plOne.Controls.Add(this.lpOrderUnPerformMoney);
            this.plOne.Location = new System.Drawing.Point(25, 52);
            this.plOne.Name = "plOne";
            this.plOne.Size = new System.Drawing.Size(1110, 80);
            this.plOne.TabIndex = 21;
            this.lpOrderNum.BackgroundImage = global::LorroLin.Properties.Resources.puOrderNum;
            this.lpOrderNum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpOrderNum.Caption = "本期订单数量";
            this.lpOrderNum.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.lpOrderNum.Location = new System.Drawing.Point(239, 5);
            this.lpOrderNum.Name = "lpOrderNum";
            this.lpOrderNum.NormalImage = global::LorroLin.Properties.Resources.puOrderNum;
            this.lpOrderNum.Size = new System.Drawing.Size(163, 71);
            this.lpOrderNum.TabIndex = 5;
            this.lpOrderNum.Value = "本期订单数量";
            this.lpOrderCounts.BackgroundImage = global::LorroLin.Properties.Resources.puOrderCounts;
            this.lpOrderCounts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpOrderCounts.Caption = "采购总数量";
            this.lpOrderCounts.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.lpOrderCounts.Location = new System.Drawing.Point(6, 5);
            this.lpOrderCounts.Name = "lpOrderCounts";
            this.lpOrderCounts.NormalImage = global::LorroLin.Properties.Resources.puOrderCounts;
            this.lpOrderCounts.Size = new System.Drawing.Size(163, 71);
            this.lpOrderCounts.TabIndex = 0;
            this.lpOrderCounts.Value = "采购总数量";
            this.lpSettlementMoney.BackgroundImage = global::LorroLin.Properties.Resources.puSettlementMoney;
            this.lpSettlementMoney.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpSettlementMoney.Caption = "当期结算金额";
            this.lpSettlementMoney.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.lpSettlementMoney.Location = new System.Drawing.Point(938, 5);
            this.lpSettlementMoney.Name = "lpSettlementMoney";
            this.lpSettlementMoney.NormalImage = global::LorroLin.Properties.Resources.puSettlementMoney;
            this.lpSettlementMoney.Size = new System.Drawing.Size(163, 71);
            this.lpSettlementMoney.TabIndex = 4;
            this.lpSettlementMoney.Value = "当期结算金额";
            this.lpOrderMoney.BackgroundImage = global::LorroLin.Properties.Resources.puOrderMoney;
            this.lpOrderMoney.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpOrderMoney.Caption = "本期订单金额";
            this.lpOrderMoney.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.lpOrderMoney.Location = new System.Drawing.Point(472, 5);
            this.lpOrderMoney.Name = "lpOrderMoney";
            this.lpOrderMoney.NormalImage = global::LorroLin.Properties.Resources.puOrderMoney;
            this.lpOrderMoney.Size = new System.Drawing.Size(163, 71);
            this.lpOrderMoney.TabIndex = 1;
            this.lpOrderMoney.Value = "本期订单金额";
            this.lpOrderUnPerformMoney.BackgroundImage = global::LorroLin.Properties.Resources.puOrderUnPerformMoney;
            this.lpOrderUnPerformMoney.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lpOrderUnPerformMoney.Caption = "订货未执行额";
            this.lpOrderUnPerformMoney.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.lpOrderUnPerformMoney.Location = new System.Drawing.Point(705, 5);
            this.lpOrderUnPerformMoney.Name = "lpOrderUnPerformMoney";
            this.lpOrderUnPerformMoney.NormalImage = global::LorroLin.Properties.Resources.puOrderUnPerformMoney;
            this.lpOrderUnPerformMoney.Size = new System.Drawing.Size(163, 71);
            this.lpOrderUnPerformMoney.TabIndex = 2;
            this.lpOrderUnPerformMoney.Value = "订货未执行额";
            this.HRReturn.BackColor = System.Drawing.Color.Transparent;
            this.HRReturn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.BackgroundImage")));
            this.HRReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.HRReturn.Caption = "";
            this.HRReturn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HRReturn.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.HRReturn.Location = new System.Drawing.Point(32, 13);
            this.HRReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HRReturn.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseDownImage")));
            this.HRReturn.MouseMoveImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseMoveImage")));
            this.HRReturn.Name = "HRReturn";
            this.HRReturn.NormalImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.NormalImage")));
            this.HRReturn.Size = new System.Drawing.Size(28, 19);
            this.HRReturn.TabIndex = 22;
            this.HRReturn.Click += new System.EventHandler(this.HRReturn_Click);
            this.lbYear.AutoSize = true;
            this.lbYear.BackColor = System.Drawing.Color.Transparent;
            this.lbYear.Location = new System.Drawing.Point(3, 11);
            this.lbYear.Name = "lbYear";
            this.lbYear.Size = new System.Drawing.Size(41, 12);
            this.lbYear.TabIndex = 0;
            this.lbYear.Text = "年度：";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "—";
            this.btnQuery.Location = new System.Drawing.Point(453, 1);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 32);
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "查 询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.dtpStartDate.Location = new System.Drawing.Point(133, 7);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(104, 21);
            this.dtpStartDate.TabIndex = 11;
            this.dtpEndDate.Location = new System.Drawing.Point(278, 7);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(104, 21);
            this.dtpEndDate.TabIndex = 12;
            this.plSelect.Controls.Add(this.dtpEndDate);
            this.plSelect.Controls.Add(this.btnQuery);
            this.plSelect.Controls.Add(this.dtpStartDate);
            this.plSelect.Controls.Add(this.lbYear);
            this.plSelect.Controls.Add(this.label2);
            this.plSelect.Location = new System.Drawing.Point(264, 5);
            this.plSelect.Name = "plSelect";
            this.plSelect.Size = new System.Drawing.Size(548, 35);
            this.plSelect.TabIndex = 26;
            this.chtEmployeeAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.chtEmployeeAnalysis.Location = new System.Drawing.Point(31, 153);
            this.chtEmployeeAnalysis.Name = "chtEmployeeAnalysis";
            this.chtEmployeeAnalysis.Size = new System.Drawing.Size(270, 204);
            this.chtEmployeeAnalysis.TabIndex = 28;
            this.chtEmployeeAnalysis.Text = "chart1";
            this.chtEmployeeAnalysis.DoubleClick += new System.EventHandler(this.chtEmployeeAnalysis_DoubleClick);
            this.chtProductClassAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.chtProductClassAnalysis.Location = new System.Drawing.Point(323, 152);
            this.chtProductClassAnalysis.Name = "chtProductClassAnalysis";
            this.chtProductClassAnalysis.Size = new System.Drawing.Size(270, 204);
            this.chtProductClassAnalysis.TabIndex = 27;
            this.chtProductClassAnalysis.Text = "chart1";
            this.chtProductClassAnalysis.DoubleClick += new System.EventHandler(this.chtProductClassAnalysis_DoubleClick);
            this.chtOrderMoneyAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.chtOrderMoneyAnalysis.Location = new System.Drawing.Point(23, 520);
            this.chtOrderMoneyAnalysis.Name = "chtOrderMoneyAnalysis";
            this.chtOrderMoneyAnalysis.Size = new System.Drawing.Size(623, 157);
            this.chtOrderMoneyAnalysis.TabIndex = 29;
            this.chtOrderMoneyAnalysis.Text = "chart3";
            this.chtOrderMoneyAnalysis.DoubleClick += new System.EventHandler(this.chtOrderMoneyAnalysis_DoubleClick);
            this.dgvSupplierAnalysis.AllowUserToAddRows = false;
            this.dgvSupplierAnalysis.AllowUserToOrderColumns = true;
            this.dgvSupplierAnalysis.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dgvSupplierAnalysis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSupplierAnalysis.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(151)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSupplierAnalysis.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dgvSupplierAnalysis.ColumnHeadersHeight = 35;
            this.dgvSupplierAnalysis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSupplierAnalysis.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSupplierAnalysis.EnableHeadersVisualStyles = false;
            this.dgvSupplierAnalysis.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvSupplierAnalysis.Location = new System.Drawing.Point(682, 174);
            this.dgvSupplierAnalysis.Name = "dgvSupplierAnalysis";
            this.dgvSupplierAnalysis.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSupplierAnalysis.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSupplierAnalysis.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvSupplierAnalysis.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSupplierAnalysis.RowTemplate.Height = 23;
            this.dgvSupplierAnalysis.Size = new System.Drawing.Size(485, 151);
            this.dgvSupplierAnalysis.TabIndex = 30;
            this.chtSupplierAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.chtSupplierAnalysis.Location = new System.Drawing.Point(682, 338);
            this.chtSupplierAnalysis.Name = "chtSupplierAnalysis";
            this.chtSupplierAnalysis.Size = new System.Drawing.Size(485, 151);
            this.chtSupplierAnalysis.TabIndex = 31;
            this.chtSupplierAnalysis.Text = "chart3";
            this.chtSupplierAnalysis.DoubleClick += new System.EventHandler(this.chtSupplierAnalysis_DoubleClick);
            this.chtProductAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.chtProductAnalysis.Location = new System.Drawing.Point(682, 498);
            this.chtProductAnalysis.Name = "chtProductAnalysis";
            this.chtProductAnalysis.Size = new System.Drawing.Size(485, 151);
            this.chtProductAnalysis.TabIndex = 32;
            this.chtProductAnalysis.Text = "chart3";
            this.chtProductAnalysis.DoubleClick += new System.EventHandler(this.chtProductAnalysis_DoubleClick);
            this.lbSupplierUnCompelte.AutoSize = true;
            this.lbSupplierUnCompelte.BackColor = System.Drawing.Color.Transparent;
            this.lbSupplierUnCompelte.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSupplierUnCompelte.Location = new System.Drawing.Point(726, 145);
            this.lbSupplierUnCompelte.Name = "lbSupplierUnCompelte";
            this.lbSupplierUnCompelte.Size = new System.Drawing.Size(186, 21);
            this.lbSupplierUnCompelte.TabIndex = 35;
            this.lbSupplierUnCompelte.Text = "供应商未完成业务明细表";
            this.sLabel1.AutoSize = true;
            this.sLabel1.BackColor = System.Drawing.Color.Transparent;
            this.sLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel1.Location = new System.Drawing.Point(19, 8);
            this.sLabel1.Name = "sLabel1";
            this.sLabel1.Size = new System.Drawing.Size(90, 21);
            this.sLabel1.TabIndex = 37;
            this.sLabel1.Text = "准时交货率";
            this.dgvInTimeRate.AllowUserToAddRows = false;
            this.dgvInTimeRate.AllowUserToOrderColumns = true;
            this.dgvInTimeRate.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dgvInTimeRate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInTimeRate.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(151)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInTimeRate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvInTimeRate.ColumnHeadersHeight = 35;
            this.dgvInTimeRate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInTimeRate.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvInTimeRate.EnableHeadersVisualStyles = false;
            this.dgvInTimeRate.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvInTimeRate.Location = new System.Drawing.Point(32, 413);
            this.dgvInTimeRate.Name = "dgvInTimeRate";
            this.dgvInTimeRate.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInTimeRate.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvInTimeRate.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvInTimeRate.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvInTimeRate.RowTemplate.Height = 23;
            this.dgvInTimeRate.Size = new System.Drawing.Size(572, 97);
            this.dgvInTimeRate.TabIndex = 36;
            this.plInTimeRate.Controls.Add(this.panel3);
            this.plInTimeRate.Controls.Add(this.sPanel1);
            this.plInTimeRate.Controls.Add(this.sLabel1);
            this.plInTimeRate.Location = new System.Drawing.Point(32, 361);
            this.plInTimeRate.Name = "plInTimeRate";
            this.plInTimeRate.Size = new System.Drawing.Size(499, 36);
            this.plInTimeRate.TabIndex = 38;
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.rdbQueryProduct);
            this.panel3.Controls.Add(this.rdbQueryVender);
            this.panel3.Location = new System.Drawing.Point(134, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(141, 25);
            this.panel3.TabIndex = 41;
            this.rdbQueryProduct.AutoSize = true;
            this.rdbQueryProduct.Location = new System.Drawing.Point(76, 6);
            this.rdbQueryProduct.Name = "rdbQueryProduct";
            this.rdbQueryProduct.Size = new System.Drawing.Size(59, 16);
            this.rdbQueryProduct.TabIndex = 1;
            this.rdbQueryProduct.TabStop = true;
            this.rdbQueryProduct.Text = "存  货";
            this.rdbQueryProduct.UseVisualStyleBackColor = true;
            this.rdbQueryProduct.CheckedChanged += new System.EventHandler(this.rdbQueryProduct_CheckedChanged);
            this.rdbQueryVender.AutoSize = true;
            this.rdbQueryVender.Location = new System.Drawing.Point(6, 5);
            this.rdbQueryVender.Name = "rdbQueryVender";
            this.rdbQueryVender.Size = new System.Drawing.Size(59, 16);
            this.rdbQueryVender.TabIndex = 0;
            this.rdbQueryVender.TabStop = true;
            this.rdbQueryVender.Text = "供应商";
            this.rdbQueryVender.UseVisualStyleBackColor = true;
            this.rdbQueryVender.CheckedChanged += new System.EventHandler(this.rdbQueryVender_CheckedChanged);
            this.sPanel1.BackColor = System.Drawing.Color.Transparent;
            this.sPanel1.Controls.Add(this.rdbvoucher2);
            this.sPanel1.Controls.Add(this.rdbvoucher1);
            this.sPanel1.Location = new System.Drawing.Point(299, 6);
            this.sPanel1.Name = "sPanel1";
            this.sPanel1.Size = new System.Drawing.Size(185, 25);
            this.sPanel1.TabIndex = 40;
            this.rdbvoucher2.AutoSize = true;
            this.rdbvoucher2.Location = new System.Drawing.Point(96, 5);
            this.rdbvoucher2.Name = "rdbvoucher2";
            this.rdbvoucher2.Size = new System.Drawing.Size(83, 16);
            this.rdbvoucher2.TabIndex = 1;
            this.rdbvoucher2.TabStop = true;
            this.rdbvoucher2.Text = "采购到货单";
            this.rdbvoucher2.UseVisualStyleBackColor = true;
            this.rdbvoucher2.CheckedChanged += new System.EventHandler(this.rdbvoucher2_CheckedChanged);
            this.rdbvoucher1.AutoSize = true;
            this.rdbvoucher1.Location = new System.Drawing.Point(6, 5);
            this.rdbvoucher1.Name = "rdbvoucher1";
            this.rdbvoucher1.Size = new System.Drawing.Size(83, 16);
            this.rdbvoucher1.TabIndex = 0;
            this.rdbvoucher1.TabStop = true;
            this.rdbvoucher1.Text = "采购入库单";
            this.rdbvoucher1.UseVisualStyleBackColor = true;
            this.rdbvoucher1.CheckedChanged += new System.EventHandler(this.rdbvoucher1_CheckedChanged);
            this.plLine3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine3.Location = new System.Drawing.Point(32, 354);
            this.plLine3.Name = "plLine3";
            this.plLine3.Size = new System.Drawing.Size(1140, 3);
            this.plLine3.TabIndex = 41;
            this.plLine4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine4.Location = new System.Drawing.Point(27, 520);
            this.plLine4.Name = "plLine4";
            this.plLine4.Size = new System.Drawing.Size(1140, 3);
            this.plLine4.TabIndex = 42;
            this.btnUpdateSql.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUpdateSql.BackgroundImage")));
            this.btnUpdateSql.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUpdateSql.Caption = "sql加密";
            this.btnUpdateSql.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUpdateSql.ImageDisableImage = ((System.Drawing.Image)(resources.GetObject("btnUpdateSql.ImageDisableImage")));
            this.btnUpdateSql.ImageDownImage = ((System.Drawing.Image)(resources.GetObject("btnUpdateSql.ImageDownImage")));
            this.btnUpdateSql.ImageFocusImage = ((System.Drawing.Image)(resources.GetObject("btnUpdateSql.ImageFocusImage")));
            this.btnUpdateSql.ImageNormalImage = ((System.Drawing.Image)(resources.GetObject("btnUpdateSql.ImageNormalImage")));
            this.btnUpdateSql.Location = new System.Drawing.Point(116, 7);
            this.btnUpdateSql.Name = "btnUpdateSql";
            this.btnUpdateSql.Size = new System.Drawing.Size(78, 30);
            this.btnUpdateSql.TabIndex = 43;
            this.btnUpdateSql.Visible = false;
            this.btnUpdateSql.Click += new System.EventHandler(this.btnUpdateSql_Click);
            this.lbPrompt.AutoSize = true;
            this.lbPrompt.BackColor = System.Drawing.Color.Transparent;
            this.lbPrompt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPrompt.ForeColor = System.Drawing.Color.Red;
            this.lbPrompt.Location = new System.Drawing.Point(984, 7);
            this.lbPrompt.Name = "lbPrompt";
            this.lbPrompt.Size = new System.Drawing.Size(56, 17);
            this.lbPrompt.TabIndex = 66;
            this.lbPrompt.Text = "双击返回";
            this.btnNoData5.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData5.Caption = "无数据";
            this.btnNoData5.ForeColor = System.Drawing.Color.Red;
            this.btnNoData5.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData5.Location = new System.Drawing.Point(853, 203);
            this.btnNoData5.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData5.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData5.Name = "btnNoData5";
            this.btnNoData5.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData5.Size = new System.Drawing.Size(133, 122);
            this.btnNoData5.TabIndex = 79;
            this.btnNoData4.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData4.Caption = "无数据";
            this.btnNoData4.ForeColor = System.Drawing.Color.Red;
            this.btnNoData4.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData4.Location = new System.Drawing.Point(720, 203);
            this.btnNoData4.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.Name = "btnNoData4";
            this.btnNoData4.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData4.Size = new System.Drawing.Size(133, 122);
            this.btnNoData4.TabIndex = 78;
            this.btnNoData3.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData3.Caption = "无数据";
            this.btnNoData3.ForeColor = System.Drawing.Color.Red;
            this.btnNoData3.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData3.Location = new System.Drawing.Point(564, 203);
            this.btnNoData3.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.Name = "btnNoData3";
            this.btnNoData3.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData3.Size = new System.Drawing.Size(133, 122);
            this.btnNoData3.TabIndex = 77;
            this.btnNoData2.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData2.Caption = "无数据";
            this.btnNoData2.ForeColor = System.Drawing.Color.Red;
            this.btnNoData2.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData2.Location = new System.Drawing.Point(416, 203);
            this.btnNoData2.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.Name = "btnNoData2";
            this.btnNoData2.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData2.Size = new System.Drawing.Size(133, 122);
            this.btnNoData2.TabIndex = 76;
            this.btnNoData1.BackgroundImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNoData1.Caption = "无数据";
            this.btnNoData1.ForeColor = System.Drawing.Color.Red;
            this.btnNoData1.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnNoData1.Location = new System.Drawing.Point(264, 203);
            this.btnNoData1.MouseDownImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.MouseMoveImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.Name = "btnNoData1";
            this.btnNoData1.NormalImage = global::LorroLin.Properties.Resources.NoData;
            this.btnNoData1.Size = new System.Drawing.Size(133, 122);
            this.btnNoData1.TabIndex = 75;
            this.btnExportPic.Location = new System.Drawing.Point(31, 5);
            this.btnExportPic.Name = "btnExportPic";
            this.btnExportPic.Size = new System.Drawing.Size(74, 23);
            this.btnExportPic.TabIndex = 80;
            this.btnExportPic.Text = "导出图片";
            this.btnExportPic.UseVisualStyleBackColor = true;
            this.btnExportPic.Click += new System.EventHandler(this.btnExportPic_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(1164, 679);
            base.Controls.Add(this.btnExportPic);
            base.Controls.Add(this.btnNoData5);
            base.Controls.Add(this.btnNoData4);
            base.Controls.Add(this.btnNoData3);
            base.Controls.Add(this.btnNoData2);
            base.Controls.Add(this.btnNoData1);
            base.Controls.Add(this.lbPrompt);
            base.Controls.Add(this.btnUpdateSql);
            base.Controls.Add(this.plLine4);
            base.Controls.Add(this.plLine3);
            base.Controls.Add(this.plInTimeRate);
            base.Controls.Add(this.dgvInTimeRate);
            base.Controls.Add(this.lbSupplierUnCompelte);
            base.Controls.Add(this.chtProductAnalysis);
            base.Controls.Add(this.chtSupplierAnalysis);
            base.Controls.Add(this.dgvSupplierAnalysis);
            base.Controls.Add(this.chtOrderMoneyAnalysis);
            base.Controls.Add(this.chtEmployeeAnalysis);
            base.Controls.Add(this.chtProductClassAnalysis);
            base.Controls.Add(this.plSelect);
            base.Controls.Add(this.plLine2);
            base.Controls.Add(this.plLine1);
            base.Controls.Add(this.HRReturn);
            base.Controls.Add(this.plOne);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            base.Name = "FrmYWPuQuery";
            this.Text = "FrmYWPuQuery";
            base.Load += new System.EventHandler(this.FrmYWPuQuery_Load);
            this.plOne.ResumeLayout(false);
            this.plSelect.ResumeLayout(false);
            this.plSelect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtEmployeeAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtProductClassAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtOrderMoneyAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupplierAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtSupplierAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtProductAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInTimeRate)).EndInit();
            this.plInTimeRate.ResumeLayout(false);
            this.plInTimeRate.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.sPanel1.ResumeLayout(false);
            this.sPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Parameterless signature used by QueryResult to queue ShowResult with BeginInvoke.
        /// </summary>
        private delegate void mydelegate();
    }
}
