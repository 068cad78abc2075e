/*
 * Shows a paged annual report for the logged-in account, one business module per page. QueryShow
 * runs the SQL script and calls the CP_YearReports stored procedure with a module code. It passes
 * the returned tables to dataShow, then logs the use and drops the procedure. dataShow always
 * starts with loadLabelInit, which hides every data label and clears the wage parameters, and then
 * shows and positions only the labels that module needs. The load event opens the DP page, and the
 * two arrow buttons walk a fixed ring of nine pages, skipping modules for which
 * QueryRight.MoudleRight returns false; mouduleCount and Dfalg carry the position and direction
 * from one click to the next.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LorroLin
{
    public partial class FrmYearReports : Form
    {
        private String _connection;
        private FrmMainN frmMainN;
        private Panel FrmMainpanelm;
        /// <summary>
        /// Outcome of the last QueryShow call, sent with the use log. It is true only when both the
        /// procedure and dataShow finished, and false after any exception.
        /// </summary>
        private Boolean QueryFlag;
        private String cMayPaySum;
        private String sAccount;
        /// <summary>
        /// Direction state for the arrow buttons. It is 0 after load, 2 after a Back click, and 1
        /// once a forward walk has skipped a page or followed a Back click. A change of direction
        /// shifts mouduleCount by two, and QueryShow writes the use log only while the value is 0.
        /// </summary>
        private int Dfalg;
        /// <summary>
        /// Index of the next page to try in the current direction: 0 DP, 1 HM, 2 WA, 3 TM, 4 PU, 5
        /// SA, 6 ST, 7 GL, 8 the closing greeting. Going forward it is one past the shown page;
        /// going back it is one before it.
        /// </summary>
        private int mouduleCount = 0;//指示加载模块的计数器
        /// <summary>
        /// Constructor with no arguments. It does no centring and no label reset, and lbYear keeps
        /// its design-time text.
        /// </summary>
        public FrmYearReports()
        {
            InitializeComponent();
        }
        public FrmYearReports(FrmMainN frmMainN, String _connection, Panel panelm)
        {
            // Stores the caller's main form, connection string and panel. The query code itself
            // reads its connection from LoginAccinfo.
            this.frmMainN = frmMainN;
            this._connection = _connection;
            this.FrmMainpanelm = panelm;
            InitializeComponent();

            // Manual start position is needed, or Windows would ignore the computed Location. For
            // example, a 1920x1040 working area and the 577x786 form give (671, 127) with integer
            // division.
            this.StartPosition = FormStartPosition.Manual;
            //获取窗体的横纵坐标
            this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);

            // Hides all data labels before the first page is drawn, so design-time texts such as
            // "sLabel1" never show.
            loadLabelInit();
            // The year caption comes from the login data. The query year in QueryShow and the page
            // titles in dataShow are fixed to 2021.
            this.lbYear.Text = LoginAccinfo._iyear;
        }
        /// <summary>
        /// Adds the Win32 extended style WS_EX_COMPOSITED (0x02000000), so the form and all its
        /// child controls are painted double-buffered. This keeps the many transparent labels from
        /// flickering while a page is rebuilt.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parms = base.CreateParams;
                parms.ExStyle |= 0x02000000;
                return parms;
            }
        }
        /// <summary>
        /// Puts the form back to a blank page: every caption, value and large-character label is
        /// hidden, and the title is shown again. dataShow calls it first for every module, so a
        /// page never shows labels left over from the previous one.
        /// </summary>
        private void loadLabelInit()
        {
            this.slC01.Visible = false;
            this.slC02.Visible = false;
            this.slC03.Visible = false;
            this.slC04.Visible = false;
            this.slC05.Visible = false;
            this.slC06.Visible = false;
            this.slC07.Visible = false;
            this.slC08.Visible = false;
            this.slC09.Visible = false;
            this.slC10.Visible = false;
            this.slC11.Visible = false;
            this.slC12.Visible = false;
            this.slC13.Visible = false;
            this.slC14.Visible = false;
            this.slC15.Visible = false;

            this.slStep1.Visible = false;
            this.slStep2.Visible = false;
            this.slStep3.Visible = false;
            this.slStep4.Visible = false;
            this.slStep5.Visible = false;
            this.slStep6.Visible = false;
            this.slStep7.Visible = false;
            this.slStep8.Visible = false;
            this.slStep9.Visible = false;

            this.sLabel1.Visible = false;
            this.sLabel2.Visible = false;
            this.sLabel3.Visible = false;
            this.sLabel4.Visible = false;
            this.sLabel5.Visible = false;
            this.sLabel6.Visible = false;
            this.sLabel7.Visible = false;
            this.sLabel8.Visible = false;
            this.sLabel9.Visible = false;
            this.sLabel10.Visible = false;
            this.sLabel11.Visible = false;
            this.sLabel12.Visible = false;
            this.sLabel13.Visible = false;
            this.sLabel14.Visible = false;
            this.sLabel15.Visible = false;
            // The designer gives the value labels fixed widths with centred text. With AutoSize
            // on, each Width follows its text once it is set, and all the centring arithmetic in
            // dataShow relies on those widths.
            this.sLabel1.AutoSize = true;
            this.sLabel2.AutoSize = true;
            this.sLabel3.AutoSize = true;
            this.sLabel4.AutoSize = true;
            this.sLabel5.AutoSize = true;
            this.sLabel6.AutoSize = true;
            this.sLabel7.AutoSize = true;
            this.sLabel8.AutoSize = true;
            this.sLabel9.AutoSize = true;
            this.sLabel10.AutoSize = true;
            this.sLabel11.AutoSize = true;
            this.sLabel12.AutoSize = true;
            this.sLabel13.AutoSize = true;
            this.sLabel14.AutoSize = true;
            this.sLabel15.AutoSize = true;

            this.lbButton.Visible = false;
            // The greeting page hides the title, so it must be made visible again here before any
            // other page is drawn.
            this.lbTitle.Visible = true;
            this.btnUpdateSql.Visible = false;
            // Clearing these after a query means only the WA path, which reloads them from the XML
            // file, ever sends non-empty wage parameters.
            cMayPaySum = "";
            sAccount = "";
        }
        private void sBtnCloseN1_Click(object sender, EventArgs e)
        {
            // Closes this borderless form, since it has no system close box.
            this.Close();
        }
        private void FrmYearReports_Load(object sender, EventArgs e)
        {
            // The first page is always DP. Afterwards mouduleCount is 1, so the first Next click
            // tries HM, and Dfalg is 0. For example, a first Back click turns mouduleCount 1 into
            // -1, wraps it to 8 and shows the greeting.
            QueryShow("DP");
            mouduleCount = 1;
            Dfalg = 0;
        }
        private void QueryShow(String md)
        {
            // The script file is executed before every call, and CP_YearReports is dropped again
            // in finally, so each page load goes through the script anew.
            SqlHelper.StopTrace(LoginAccinfo._connection);
            SqlHelper.ExecPro("Sql/YearReport.sql", LoginAccinfo._connection);
            // The WA parameters must be read before the command parameters below are built. Later,
            // dataShow's call to loadLabelInit clears them.
            if (md == "WA")
            {
                getSetXmlDate();
            }
            try
            {
                // The ADO.NET connection takes the stored string from its 19th character onward,
                // while the SqlHelper calls receive the whole string.
                using (SqlConnection conn = new SqlConnection(LoginAccinfo._connection.Substring(18)))
                {
                    SqlCommand sqlComm = new SqlCommand("CP_YearReports", conn);
                    sqlComm.CommandType = CommandType.StoredProcedure;
                    // A timeout of 0 lets the procedure run without any time limit.
                    sqlComm.CommandTimeout = 0;
                    // The query year is fixed to 2021 and does not use lbYear.
                    sqlComm.Parameters.Add("@QueryYear", SqlDbType.VarChar).Value = "2021";
                    sqlComm.Parameters.Add("@Moudle", SqlDbType.VarChar).Value = md;
                    sqlComm.Parameters.Add("@accId", SqlDbType.VarChar).Value = LoginAccinfo._accID;
                    sqlComm.Parameters.Add("@QueryAccount", SqlDbType.VarChar).Value = sAccount;
                    sqlComm.Parameters.Add("@MayPaySum", SqlDbType.VarChar).Value = cMayPaySum;
                    DataSet ds = new DataSet();
                    SqlDataAdapter sqlDA = new SqlDataAdapter(sqlComm);
                    // Each result set becomes one table in ds, in order. dataShow reads the tables
                    // by position, so each module's result order and column order are part of the
                    // contract with the procedure.
                    sqlDA.Fill(ds);
                    // dataShow runs inside the try block. A missing table, an empty first row or a
                    // failed conversion while filling labels is therefore caught and reported like
                    // a query error, and QueryFlag stays false.
                    dataShow(md, ds);
                    sqlDA.Dispose();
                    ds.Dispose();
                    sqlComm.Dispose();
                    QueryFlag = true;
                }
            }
            catch (Exception ex)
            {
                QueryFlag = false;
                // A message that mentions both "FG_" and "无效" gets a fixed notice asking the user
                // to reselect the wage items. Every other error shows its raw message.
                if (ex.Message.Contains("FG_") && ex.Message.Contains("无效"))
                {
                    new SkinTools.Forms.FrmMsgboxN("所选工资项目异常，请重新选择！", "年度报告").ShowDialog();
                }
                else
                {
                    new SkinTools.Forms.FrmMsgboxN(ex.Message).ShowDialog();
                }
            }
            finally
            {
                // The use log is written only while Dfalg is 0. That holds for the load and for
                // forward clicks up to the first skipped page or the first Back click.
                if (Dfalg == 0)
                {
                    getUseLogs get = new getUseLogs();
                    get.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode, "年度报告_" + md, QueryFlag);
                }
                SqlHelper.StopTrace(LoginAccinfo._connection);
                // Drops the procedure even when the query failed.
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_YearReports') Drop  Procedure CP_YearReports  ");
            }
        }
        /// <summary>
        /// Fills and lays out the labels for module md from the tables in ds. Layout uses label
        /// widths and heights that AutoSize has already updated, so each branch sets texts before
        /// it computes any position. Vertical space is shared out inside a band that starts at y =
        /// 160.
        /// </summary>
        private void dataShow(String md, DataSet ds)
        {
            loadLabelInit();
            if (md == "DP")
            {
                // A first value above 0 means the opening date in Tables[1] is read.
                // Convert.ToInt16 throws for values beyond 32767, and QueryShow then reports the
                // page as failed.
                if (Convert.ToInt16(ds.Tables[0].Rows[0][0]) > 0)
                {
                    // An opening date earlier than 2021 is shown as January 2021. Otherwise the
                    // title gives the month of that date.
                    DateTime dtmMin = Convert.ToDateTime(ds.Tables[1].Rows[0][0]);
                    if (dtmMin.Year < 2021)
                        this.lbTitle.Text = "2021年1月";
                    else
                        this.lbTitle.Text = "2021年" + dtmMin.Month + "月";
                    // Four large single-character labels stacked at their design-time tops spell
                    // the opening status. The else branch spells the not-yet-opened status
                    // instead.
                    this.slStep2.Visible = true;
                    this.slStep2.Text = "开";
                    this.slStep3.Visible = true;
                    this.slStep3.Text = "启";
                    this.slStep4.Visible = true;
                    this.slStep4.Text = "账";
                    this.slStep5.Visible = true;
                    this.slStep5.Text = "套";
                }
                else
                {
                    this.lbTitle.Text = "2021年";
                    this.slStep2.Visible = true;
                    this.slStep2.Text = "尚";
                    this.slStep3.Visible = true;
                    this.slStep3.Text = "未";
                    this.slStep4.Visible = true;
                    this.slStep4.Text = "开";
                    this.slStep5.Visible = true;
                    this.slStep5.Text = "账";
                }
                // Centres each character horizontally. For example, a 577-wide form and a 75-wide
                // label give 0.5 * 502 = 251.
                this.slStep2.Left = Convert.ToInt16(0.5 * (this.Width - this.slStep2.Width));
                this.slStep3.Left = Convert.ToInt16(0.5 * (this.Width - this.slStep3.Width));
                this.slStep4.Left = Convert.ToInt16(0.5 * (this.Width - this.slStep4.Width));
                this.slStep5.Left = Convert.ToInt16(0.5 * (this.Width - this.slStep5.Width));
                // The footer caption is shown only on this page and on the greeting page.
                this.lbButton.Visible = true;
                this.lbButton.Left = Convert.ToInt16(0.5 * (this.Width - this.lbButton.Width));
            }
            else if (md == "HM")
            {
                // HM reads one row of Tables[0]. Columns 0 and 3 are the start and end headcounts,
                // 2 and 1 are inflow and outflow, and 5 and 4 are the two rates.
                this.lbTitle.Text = "人事管理";
                this.slC01.Text = "年初人员";
                this.sLabel1.Text = ds.Tables[0].Rows[0][0].ToString() + " 人";
                this.slC02.Text = "年末人员";
                this.sLabel2.Text = ds.Tables[0].Rows[0][3].ToString() + " 人";
                this.slC03.Text = "流入人员";
                this.sLabel3.Text = ds.Tables[0].Rows[0][2].ToString() + " 人";
                this.slC04.Text = "流出人员";
                this.sLabel4.Text = ds.Tables[0].Rows[0][1].ToString() + " 人";
                this.slC05.Text = "入职率";
                this.sLabel5.Text = ds.Tables[0].Rows[0][5].ToString() + "%";
                this.slC06.Text = "离职率";
                this.sLabel6.Text = ds.Tables[0].Rows[0][4].ToString() + "%";
                // Vertical gap for three rows of caption-plus-value pairs in a 518-pixel band,
                // which leaves four gaps. For example, with 27-pixel labels: 0.25 * (518 - 56 * 3)
                // = 87.5, which Convert.ToInt16 rounds to the even value 88, so the first row
                // starts at y = 248.
                int intWaconfig = Convert.ToInt16(0.25 * (518 - (this.slC01.Height + this.sLabel1.Height + 2) * 3));
                // One tenth of the horizontal room left after two captions in 425 pixels. For
                // example, an 88-wide caption gives 0.1 * 249 = 24.9, rounded to 25.
                int intItemWidth = Convert.ToInt16(0.1 * (425 - 2 * this.slC01.Width));
                // Both columns share each row's top. Each value sits 6 pixels below its caption,
                // and the next caption row starts one gap below.
                this.slC01.Top = this.slC02.Top = 160 + intWaconfig;
                this.sLabel1.Top = this.sLabel2.Top= this.slC01.Top + this.slC01.Height + 6;
                this.slC03.Top = this.slC04.Top = this.slC01.Top + this.slC01.Height + intWaconfig;
                this.sLabel3.Top = this.sLabel4.Top = this.slC03.Top + this.slC03.Height + 6;
                this.slC05.Top = this.slC06.Top = this.slC03.Top + this.slC03.Height + intWaconfig;
                this.sLabel5.Top = this.sLabel6.Top = this.slC05.Top + this.slC05.Height + 6;
                // The left column starts 80 + 3 units in. The right column starts 4 units after
                // the left caption ends. With the numbers above, the left column is at 155 and the
                // right column at 155 + 88 + 100 = 343.
                this.slC05.Left =this.slC03.Left= this.slC01.Left = 80 + 3 * intItemWidth;
                // Centres the value under its caption: Left is the caption's Left plus half the
                // width difference. The difference is negative when the value is wider, which
                // moves the value left.
                this.sLabel1.Left = this.slC01.Left + Convert.ToInt16(0.5 * (this.slC01.Width - this.sLabel1.Width));
                this.sLabel3.Left = this.slC03.Left + Convert.ToInt16(0.5 * (this.slC03.Width - this.sLabel3.Width));
                this.sLabel5.Left = this.slC05.Left + Convert.ToInt16(0.5 * (this.slC05.Width - this.sLabel5.Width));
                this.slC06.Left =this.slC04.Left= this.slC02.Left = this.slC01.Width + this.slC01.Left + 4 * intItemWidth;
                // The right-column values are centred using the width of the left-column caption
                // in the same row.
                this.sLabel2.Left = this.slC02.Left + Convert.ToInt16(0.5 * (this.slC01.Width - this.sLabel2.Width));
                this.sLabel4.Left = this.slC04.Left + Convert.ToInt16(0.5 * (this.slC03.Width - this.sLabel4.Width));
                this.sLabel6.Left = this.slC06.Left + Convert.ToInt16(0.5 * (this.slC05.Width - this.sLabel6.Width));

                this.slC01.Visible = true;
                this.slC02.Visible = true;
                this.slC03.Visible = true;
                this.slC04.Visible = true;
                this.slC05.Visible = true;
                this.slC06.Visible = true;
                this.sLabel1.Visible = true;
                this.sLabel2.Visible = true;
                this.sLabel3.Visible = true;
                this.sLabel4.Visible = true;
                this.sLabel5.Visible = true;
                this.sLabel6.Visible = true;
            }
            else if (md == "WA")
            {
                // WA shows yearly pay and individual income tax from Tables[0] columns 0 and 1,
                // and the per-person annual salary from Tables[1].
                this.lbTitle.Text = "薪资管理";
                this.slC01.Text = "年支付薪酬：";
                this.sLabel1.Text = ds.Tables[0].Rows[0][0].ToString() + " 元";
                this.slC02.Text = "为国家贡献个税：";
                this.sLabel2.Text = ds.Tables[0].Rows[0][1].ToString() + " 元";
                this.slC03.Text = "人均年薪：";
                this.sLabel3.Text = ds.Tables[1].Rows[0][0].ToString() + " 元";
                // Same gap formula as HM: a band of 518 pixels starting at y = 160 with four gaps.
                // Here caption and value share one line.
                int intWaconfig = Convert.ToInt16(0.25 * (518 - (this.slC01.Height + this.sLabel1.Height + 2) * 3));
                this.slC01.Top = this.sLabel1.Top= 160 + intWaconfig;
                this.slC02.Top = this.sLabel2.Top = this.slC01.Top + this.slC01.Height + intWaconfig;
                this.slC03.Top = this.sLabel3.Top = this.slC02.Top + this.slC02.Height + intWaconfig;
                // Centres each caption-plus-value pair and moves it 10 pixels left. For example, a
                // 120-wide caption and a 100-wide value give 0.5 * 357 = 178.5, rounded to 178,
                // then 168, so the value starts at 288.
                this.slC01.Left = Convert.ToInt16(0.5*(this.Width-this.slC01.Width-this.sLabel1.Width))-10;
                    this.sLabel1.Left = this.slC01.Left + this.slC01.Width;
                this.slC02.Left = Convert.ToInt16(0.5 * (this.Width - this.slC02.Width - this.sLabel2.Width)) - 10;
                this.sLabel2.Left = this.slC02.Left + this.slC02.Width;
                this.slC03.Left = Convert.ToInt16(0.5 * (this.Width - this.slC03.Width - this.sLabel3.Width)) - 10;
                this.sLabel3.Left = this.slC03.Left + this.slC03.Width;

                this.slC01.Visible = true;
                this.slC02.Visible = true;
                this.slC03.Visible = true;
                this.sLabel1.Visible = true;
                this.sLabel2.Visible = true;
                this.sLabel3.Visible = true;
            }
            else if (md == "TM")
            {
                // TM shows attendance hours from column 0 of Tables[0] and overtime hours from
                // column 4.
                this.lbTitle.Text = "考勤管理";
                this.slC01.Text = "年累计出勤：";
                this.sLabel1.Text = ds.Tables[0].Rows[0][0].ToString() + " 小时";
                this.slC02.Text = "年累计加班：";
                this.sLabel2.Text = ds.Tables[0].Rows[0][4].ToString() + " 小时";
                this.slC03.Text = "加班最多人员：";
                // When total attendance is zero, the two name rows show "-" and Tables[1] and
                // Tables[2] are not read.
                this.sLabel3.Text = Convert.ToDecimal(ds.Tables[0].Rows[0][0]) == 0 ? "-" : ds.Tables[1].Rows[0][0].ToString();
                this.slC04.Text = "人均加班最多部门：";
                this.sLabel4.Text = Convert.ToDecimal(ds.Tables[0].Rows[0][0]) == 0 ? "-" : ds.Tables[2].Rows[0][0].ToString();

                // Four one-line rows share the 518-pixel band with five gaps. With 27-pixel labels
                // this is 0.2 * 410 = 82.
                int intWaconfig = Convert.ToInt16(0.2 * (518 - this.slC01.Height * 4));
                int intItemWidth = Convert.ToInt16(0.1 * (425 - 2 * this.slC01.Width));
                this.slC01.Top = this.sLabel1.Top = 160 + intWaconfig;
                this.slC02.Top = this.sLabel2.Top = this.slC01.Top + this.slC01.Height + intWaconfig;
                this.slC03.Top = this.sLabel3.Top = this.slC02.Top + this.slC02.Height + intWaconfig;
                this.slC04.Top = this.sLabel4.Top = this.slC03.Top + this.slC03.Height + intWaconfig;
                // All four captions line up on the left edge computed for the first pair. Each
                // value follows its own caption 2 pixels later, so values of different lengths
                // form a ragged right edge.
                this.slC04.Left = this.slC03.Left = this.slC02.Left = this.slC01.Left = Convert.ToInt16(0.5 * (this.Width - this.slC01.Width - this.sLabel1.Width)) - 10;
                this.sLabel1.Left = this.slC01.Left + this.slC01.Width + 2;
                this.sLabel2.Left = this.slC02.Left + this.slC02.Width + 2;
                this.sLabel3.Left = this.slC03.Left + this.slC03.Width + 2;
                this.sLabel4.Left = this.slC04.Left + this.slC04.Width + 2;

                this.slC01.Visible = true;
                this.slC02.Visible = true;
                this.slC03.Visible = true;
                this.slC04.Visible = true;
                this.sLabel1.Visible = true;
                this.sLabel2.Visible = true;
                this.sLabel3.Visible = true;
                this.sLabel4.Visible = true;
            }
            else if (md == "PU")
            {
                // PU reads Tables[0] for the order count and amount, Tables[1] for the top
                // products, Tables[2] for the top suppliers and Tables[3] for the top salespeople.
                this.lbTitle.Text = "采购管理";
                this.slC01.Text = "年订单数";
                // Every value falls back to "-" when its table has too few rows. A ranking with
                // one row shows a name in first place and "-" in second and third.
                this.sLabel1.Text = ds.Tables[0].Rows.Count >= 1 ? ds.Tables[0].Rows[0][0].ToString() + " 笔" : "-";
                this.slC02.Text = "年订单金额";
                this.sLabel2.Text = ds.Tables[0].Rows.Count >= 1 ? ds.Tables[0].Rows[0][1].ToString() + " 万元" : "-";
                this.slC03.Text = "· 订单金额(供应商前三名)";
                this.slC06.Text = "第一名:";
                this.sLabel6.Text = ds.Tables[2].Rows.Count >= 1 ? ds.Tables[2].Rows[0][0].ToString() : "-";
                this.slC07.Text = "第二名:";
                this.sLabel7.Text = ds.Tables[2].Rows.Count >= 2 ? ds.Tables[2].Rows[1][0].ToString() : "-";
                this.slC08.Text = "第三名:";
                this.sLabel8.Text = ds.Tables[2].Rows.Count >= 3 ? ds.Tables[2].Rows[2][0].ToString() : "-";

                this.slC04.Text = "· 订单金额(产品前三名)";
                this.slC09.Text = "第一名:";
                this.sLabel9.Text = ds.Tables[1].Rows.Count >= 1 ? ds.Tables[1].Rows[0][0].ToString() : "-";
                this.slC10.Text = "第二名:";
                this.sLabel10.Text = ds.Tables[1].Rows.Count >= 2 ? ds.Tables[1].Rows[1][0].ToString() : "-";
                this.slC11.Text = "第三名:";
                this.sLabel11.Text = ds.Tables[1].Rows.Count >= 3 ? ds.Tables[1].Rows[2][0].ToString() : "-";

                this.slC05.Text = "· 订单金额(业务员前三名)";
                this.slC12.Text = "第一名:";
                this.sLabel12.Text = ds.Tables[3].Rows.Count >= 1 ? ds.Tables[3].Rows[0][0].ToString() : "-";
                this.slC13.Text = "第二名:";
                this.sLabel13.Text = ds.Tables[3].Rows.Count >= 2 ? ds.Tables[3].Rows[1][0].ToString() : "-";
                this.slC14.Text = "第三名:";
                this.sLabel14.Text = ds.Tables[3].Rows.Count >= 3 ? ds.Tables[3].Rows[2][0].ToString() : "-";

                // The two summary columns are placed as on the HM page, but shifted 5 and 10
                // pixels further left.
                int intItemWidth = Convert.ToInt16(0.1 * (425 - 2 * this.slC01.Width));
                this.slC01.Left =80 + 3 * intItemWidth -5;
                this.slC02.Left = this.slC01.Left + this.slC01.Width + 4 * intItemWidth - 10;
                this.sLabel1.Left = this.slC01.Left + Convert.ToInt16(0.5 * (this.slC01.Width - this.sLabel1.Width));
                this.sLabel2.Left = this.slC02.Left + Convert.ToInt16(0.5 * (this.slC02.Width - this.sLabel2.Width));

                // The summary row is fixed at y = 180. The ranking sections below are spaced from
                // the bottom of its values.
                this.slC02.Top = this.slC01.Top = 180;
                this.sLabel2.Top = this.sLabel1.Top = this.slC01.Top + this.slC01.Height + 6;
                this.slC04.Left = this.slC03.Left = this.slC05.Left = this.slC01.Left;
                // Rank captions are indented 3 pixels under the section headers. Each name follows
                // its own caption 2 pixels later.
                this.slC14.Left = this.slC13.Left = this.slC12.Left = this.slC11.Left = this.slC10.Left = this.slC09.Left = this.slC08.Left = this.slC07.Left = this.slC06.Left = this.slC03.Left+3;
                this.sLabel6.Left = this.slC06.Left + this.slC06.Width+2;
                this.sLabel7.Left = this.slC07.Left + this.slC07.Width+2;
                this.sLabel8.Left = this.slC08.Left + this.slC08.Width+2;
                this.sLabel9.Left = this.slC09.Left + this.slC09.Width+2;
                this.sLabel10.Left = this.slC10.Left + this.slC10.Width+2;
                this.sLabel11.Left = this.slC11.Left + this.slC11.Width+2;
                this.sLabel12.Left = this.slC12.Left + this.slC12.Width+2;
                this.sLabel13.Left = this.slC13.Left + this.slC13.Width+2;
                this.sLabel14.Left = this.slC14.Left + this.slC14.Width+2;

                // Splits the space from the bottom of the summary values down to y = 668 into
                // three section bands. For example, with 27-pixel labels the values end at 240,
                // and (668 - 240) / 3 = 142.67 rounds to 143.
                int intWaconfig = Convert.ToInt16(0.3333333333333333 * (668 - (this.sLabel2.Top+this.sLabel2.Height)));
                this.slC03.Top = this.sLabel2.Top + this.sLabel2.Height + 30;
                // A quarter of a band, less its header and 5 pixels, is the step between ranks.
                // With the numbers above this is (143 - 27 - 5) / 4 = 27.75, rounded to 28, so the
                // first supplier rank sits at 270 + 27 + 28 - 20 = 305.
                int intWaconfigItem = Convert.ToInt16(0.25 * (intWaconfig - this.slC03.Height - 5));
                this.slC06.Top = this.slC03.Top + this.slC03.Height + intWaconfigItem - 20;
                this.slC07.Top = this.slC03.Top + this.slC03.Height + 2*intWaconfigItem - 20;
                this.slC08.Top = this.slC03.Top + this.slC03.Height + 3*intWaconfigItem - 20;
                // The second header starts one band lower, plus 22 pixels (405 in the example).
                // The third header starts two bands lower, plus 12 pixels.
                this.slC04.Top = this.sLabel2.Top + this.sLabel2.Height + 2+intWaconfig + 20;
                this.slC09.Top = this.slC04.Top + this.slC04.Height + intWaconfigItem - 20;
                this.slC10.Top = this.slC04.Top + this.slC04.Height + 2 * intWaconfigItem - 20;
                this.slC11.Top = this.slC04.Top + this.slC04.Height + 3 * intWaconfigItem - 20;
                this.slC05.Top = this.sLabel2.Top + this.sLabel2.Height + 2+ 2 * intWaconfig + 10;
                this.slC12.Top = this.slC05.Top + this.slC05.Height + intWaconfigItem - 20;
                this.slC13.Top = this.slC05.Top + this.slC05.Height + 2 * intWaconfigItem - 20;
                this.slC14.Top=  this.slC05.Top + this.slC05.Height + 3 * intWaconfigItem - 20;
                // Each name shares the top of its rank caption.
                this.sLabel6.Top = this.slC06.Top;
                this.sLabel7.Top = this.slC07.Top;  
                this.sLabel8.Top = this.slC08.Top;
                this.sLabel9.Top = this.slC09.Top;
                this.sLabel10.Top = this.slC10.Top;
                this.sLabel11.Top = this.slC11.Top;
                this.sLabel12.Top = this.slC12.Top;
                this.sLabel13.Top = this.slC13.Top;
                this.sLabel14.Top = this.slC14.Top;

                this.slC01.Visible = true;
                this.slC02.Visible = true;
                this.slC03.Visible = true;
                this.slC04.Visible = true;
                this.slC05.Visible = true;
                this.slC06.Visible = true;
                this.slC07.Visible = true;
                this.slC08.Visible = true;
                this.slC09.Visible = true;
                this.slC10.Visible = true;
                this.slC11.Visible = true;
                this.slC12.Visible = true;
                this.slC13.Visible = true;
                this.slC14.Visible = true;

                this.sLabel1.Visible = true;
                this.sLabel2.Visible = true;
                this.sLabel6.Visible = true;
                this.sLabel7.Visible = true;
                this.sLabel8.Visible = true;
                this.sLabel9.Visible = true;
                this.sLabel10.Visible = true;
                this.sLabel11.Visible = true;
                this.sLabel12.Visible = true;
                this.sLabel13.Visible = true;
                this.sLabel14.Visible = true;
            }
            else if (md == "SA")
            {
                // SA uses the PU layout unchanged. Tables[2] holds the top customers, and
                // Tables[1] and Tables[3] hold the top products and salespeople.
                this.lbTitle.Text = "销售管理";
                this.slC01.Text = "年订单数";
                this.sLabel1.Text = ds.Tables[0].Rows.Count >= 1 ? ds.Tables[0].Rows[0][0].ToString() + " 笔" : "-";
                this.slC02.Text = "年订单金额";
                this.sLabel2.Text = ds.Tables[0].Rows.Count >= 1 ? ds.Tables[0].Rows[0][1].ToString() + " 万元" : "-";
                this.slC03.Text = "· 订单金额(客户前三名)";
                this.slC06.Text = "第一名:";
                this.sLabel6.Text = ds.Tables[2].Rows.Count >= 1 ? ds.Tables[2].Rows[0][0].ToString() : "-";
                this.slC07.Text = "第二名:";
                this.sLabel7.Text = ds.Tables[2].Rows.Count >= 2 ? ds.Tables[2].Rows[1][0].ToString() : "-";
                this.slC08.Text = "第三名:";
                this.sLabel8.Text = ds.Tables[2].Rows.Count >= 3 ? ds.Tables[2].Rows[2][0].ToString() : "-";

                this.slC04.Text = "· 订单金额(产品前三名)";
                this.slC09.Text = "第一名:";
                this.sLabel9.Text = ds.Tables[1].Rows.Count >= 1 ? ds.Tables[1].Rows[0][0].ToString() : "-";
                this.slC10.Text = "第二名:";
                this.sLabel10.Text = ds.Tables[1].Rows.Count >= 2 ? ds.Tables[1].Rows[1][0].ToString() : "-";
                this.slC11.Text = "第三名:";
                this.sLabel11.Text = ds.Tables[1].Rows.Count >= 3 ? ds.Tables[1].Rows[2][0].ToString() : "-";

                this.slC05.Text = "· 订单金额(业务员前三名)";
                this.slC12.Text = "第一名:";
                this.sLabel12.Text = ds.Tables[3].Rows.Count >= 1 ? ds.Tables[3].Rows[0][0].ToString() : "-";
                this.slC13.Text = "第二名:";
                this.sLabel13.Text = ds.Tables[3].Rows.Count >= 2 ? ds.Tables[3].Rows[1][0].ToString() : "-";
                this.slC14.Text = "第三名:";
                this.sLabel14.Text = ds.Tables[3].Rows.Count >= 3 ? ds.Tables[3].Rows[2][0].ToString() : "-";

                int intItemWidth = Convert.ToInt16(0.1 * (425 - 2 * this.slC01.Width));
                this.slC01.Left = 80 + 3 * intItemWidth - 5;
                this.slC02.Left = this.slC01.Left + this.slC01.Width + 4 * intItemWidth - 10;
                this.sLabel1.Left = this.slC01.Left + Convert.ToInt16(0.5 * (this.slC01.Width - this.sLabel1.Width));
                this.sLabel2.Left = this.slC02.Left + Convert.ToInt16(0.5 * (this.slC02.Width - this.sLabel2.Width));

                this.slC02.Top = this.slC01.Top = 180;
                this.sLabel2.Top = this.sLabel1.Top = this.slC01.Top + this.slC01.Height + 6;
                this.slC04.Left = this.slC03.Left = this.slC05.Left = this.slC01.Left;
                this.slC14.Left = this.slC13.Left = this.slC12.Left = this.slC11.Left = this.slC10.Left = this.slC09.Left = this.slC08.Left = this.slC07.Left = this.slC06.Left = this.slC03.Left + 3;
                this.sLabel6.Left = this.slC06.Left + this.slC06.Width + 2;
                this.sLabel7.Left = this.slC07.Left + this.slC07.Width + 2;
                this.sLabel8.Left = this.slC08.Left + this.slC08.Width + 2;
                this.sLabel9.Left = this.slC09.Left + this.slC09.Width + 2;
                this.sLabel10.Left = this.slC10.Left + this.slC10.Width + 2;
                this.sLabel11.Left = this.slC11.Left + this.slC11.Width + 2;
                this.sLabel12.Left = this.slC12.Left + this.slC12.Width + 2;
                this.sLabel13.Left = this.slC13.Left + this.slC13.Width + 2;
                this.sLabel14.Left = this.slC14.Left + this.slC14.Width + 2;

                // Same band and step arithmetic as the PU page, with the same 668-pixel bottom
                // limit.
                int intWaconfig = Convert.ToInt16(0.3333333333333333 * (668 - (this.sLabel2.Top + this.sLabel2.Height)));
                this.slC03.Top = this.sLabel2.Top + this.sLabel2.Height + 30;
                int intWaconfigItem = Convert.ToInt16(0.25 * (intWaconfig - this.slC03.Height - 5));
                this.slC06.Top = this.slC03.Top + this.slC03.Height + intWaconfigItem - 20;
                this.slC07.Top = this.slC03.Top + this.slC03.Height + 2 * intWaconfigItem - 20;
                this.slC08.Top = this.slC03.Top + this.slC03.Height + 3 * intWaconfigItem - 20;
                this.slC04.Top = this.sLabel2.Top + this.sLabel2.Height + 2 + intWaconfig + 20;
                this.slC09.Top = this.slC04.Top + this.slC04.Height + intWaconfigItem - 20;
                this.slC10.Top = this.slC04.Top + this.slC04.Height + 2 * intWaconfigItem - 20;
                this.slC11.Top = this.slC04.Top + this.slC04.Height + 3 * intWaconfigItem - 20;
                this.slC05.Top = this.sLabel2.Top + this.sLabel2.Height + 2 + 2 * intWaconfig + 10;
                this.slC12.Top = this.slC05.Top + this.slC05.Height + intWaconfigItem - 20;
                this.slC13.Top = this.slC05.Top + this.slC05.Height + 2 * intWaconfigItem - 20;
                this.slC14.Top = this.slC05.Top + this.slC05.Height + 3 * intWaconfigItem - 20;
                this.sLabel6.Top = this.slC06.Top;
                this.sLabel7.Top = this.slC07.Top;
                this.sLabel8.Top = this.slC08.Top;
                this.sLabel9.Top = this.slC09.Top;
                this.sLabel10.Top = this.slC10.Top;
                this.sLabel11.Top = this.slC11.Top;
                this.sLabel12.Top = this.slC12.Top;
                this.sLabel13.Top = this.slC13.Top;
                this.sLabel14.Top = this.slC14.Top;

                this.slC01.Visible = true;
                this.slC02.Visible = true;
                this.slC03.Visible = true;
                this.slC04.Visible = true;
                this.slC05.Visible = true;
                this.slC06.Visible = true;
                this.slC07.Visible = true;
                this.slC08.Visible = true;
                this.slC09.Visible = true;
                this.slC10.Visible = true;
                this.slC11.Visible = true;
                this.slC12.Visible = true;
                this.slC13.Visible = true;
                this.slC14.Visible = true;

                this.sLabel1.Visible = true;
                this.sLabel2.Visible = true;
                this.sLabel6.Visible = true;
                this.sLabel7.Visible = true;
                this.sLabel8.Visible = true;
                this.sLabel9.Visible = true;
                this.sLabel10.Visible = true;
                this.sLabel11.Visible = true;
                this.sLabel12.Visible = true;
                this.sLabel13.Visible = true;
                this.sLabel14.Visible = true;
            }
            else if (md == "ST")
            {
                // ST shows the total stock amount from Tables[0] and the top three products from
                // Tables[1].
                this.lbTitle.Text = "库存管理";
                this.slC01.Text = "库存结存总金额：";
                this.sLabel1.Text = ds.Tables[0].Rows[0][0].ToString() + " 万元";
                this.slC02.Text = "· 库存结存金额（产品前三名）";
                this.slC03.Text = "第一名：";
                this.sLabel3.Text = ds.Tables[1].Rows.Count >= 1 ? ds.Tables[1].Rows[0][0].ToString() : "-";
                this.slC04.Text = "第二名：";
                this.sLabel4.Text = ds.Tables[1].Rows.Count >= 2 ? ds.Tables[1].Rows[1][0].ToString() : "-";
                this.slC05.Text = "第三名：";
                this.sLabel5.Text = ds.Tables[1].Rows.Count >= 3 ? ds.Tables[1].Rows[2][0].ToString() : "-";
                this.slC06.Text = "库存周转率(金额)：";
                // The turnover value depends on the first product text. "-" is shown when there is
                // no product, "0.00" when that text contains "0.00", and the value from Tables[2]
                // otherwise. Tables[2] is read only in that last case.
                if (this.sLabel3.Text == "-")
                {
                    this.sLabel6.Text = "-";
                }
                else if (this.sLabel3.Text.Contains("0.00"))
                {
                    this.sLabel6.Text = "0.00";
                }
                else
                {
                    this.sLabel6.Text = ds.Tables[2].Rows[0][0].ToString();
                }
                // Six label heights plus the 2-pixel steps between the ranks are subtracted before
                // the gaps are shared out. With 27-pixel labels this is 0.25 * 338 = 84.5, rounded
                // to the even 84, and the first row starts at 160 + 84 - 30 = 214.
                int intWaconfig = Convert.ToInt16(0.25 * (518 - 6 * this.slC01.Height-18));
                this.slC01.Top = this.sLabel1.Top = 160 + intWaconfig-30;
                this.slC02.Top = this.slC01.Top + this.slC01.Height + intWaconfig;
                this.slC03.Top = this.sLabel3.Top = this.slC02.Top + this.slC02.Height + 2;
                this.slC04.Top = this.sLabel4.Top = this.slC03.Top + this.slC03.Height + 2;
                this.slC05.Top = this.sLabel5.Top = this.slC04.Top + this.slC04.Height + 2;
                this.slC06.Top = this.sLabel6.Top = this.slC05.Top + this.slC05.Height + intWaconfig;
                // The first pair is centred as on the WA page. The section header and the turnover
                // caption share its left edge.
                this.slC01.Left = Convert.ToInt16(0.5 * (this.Width - this.slC01.Width - this.sLabel1.Width)) - 10;
                this.sLabel1.Left = this.slC01.Left + this.slC01.Width;
                this.slC02.Left = this.slC06.Left = this.slC01.Left;
                // The three rank captions are indented 10 pixels under the section header.
                this.slC05.Left = this.slC04.Left = this.slC03.Left= this.slC02.Left+10;
                this.sLabel3.Left = this.slC03.Left + this.slC03.Width + 2;
                this.sLabel4.Left = this.slC04.Left + this.slC04.Width + 2;
                this.sLabel5.Left = this.slC05.Left + this.slC05.Width + 2;
                this.sLabel6.Left = this.slC06.Left + this.slC06.Width + 2;
                this.slC01.Visible = true;
                this.slC02.Visible = true;
                this.slC03.Visible = true;
                this.slC04.Visible = true;
                this.slC05.Visible = true;
                this.slC06.Visible = true;
                this.sLabel1.Visible = true;
                this.sLabel3.Visible = true;
                this.sLabel4.Visible = true;
                this.sLabel5.Visible = true;
                this.sLabel6.Visible = true;
            }
            else if (md == "GL")
            {
                // GL reads column 1 of the first row of each of Tables[0] to Tables[8]. These give
                // cash at the start and end of the year, bank balance at the start and end,
                // revenue, operating profit, and the three expense lines, each shown in units of
                // ten thousand yuan or "-".
                this.lbTitle.Text = "总账管理";
                this.slC01.Text = "· 现金余额";
                this.slC02.Text = "年初现金余额:";
                this.sLabel2.Text = ds.Tables[0].Rows.Count >= 1 ? ds.Tables[0].Rows[0][1].ToString() + " 万元" : "-";
                this.slC03.Text = "年末现金余额:";
                this.sLabel3.Text = ds.Tables[1].Rows.Count >= 1 ? ds.Tables[1].Rows[0][1].ToString() + " 万元" : "-";
                this.slC04.Text = "· 银行余额";
                this.slC05.Text = "年初银行余额:";
                this.sLabel5.Text = ds.Tables[2].Rows.Count >= 1 ? ds.Tables[2].Rows[0][1].ToString() + " 万元" : "-";
                this.slC06.Text = "年末银行余额:";
                this.sLabel6.Text = ds.Tables[3].Rows.Count >= 1 ? ds.Tables[3].Rows[0][1].ToString() + " 万元" : "-";

                this.slC07.Text = "营业收入";
                this.sLabel7.Text = ds.Tables[4].Rows.Count >= 1 ? ds.Tables[4].Rows[0][1].ToString() + " 万元" : "-";
                this.slC08.Text = "营业利润";
                this.sLabel8.Text = ds.Tables[5].Rows.Count >= 1 ? ds.Tables[5].Rows[0][1].ToString() + " 万元" : "-";
                this.slC09.Text = "销售费用:";
                this.sLabel9.Text = ds.Tables[6].Rows.Count >= 1 ? ds.Tables[6].Rows[0][1].ToString() + " 万元" : "-";
                this.slC10.Text = "管理费用:";
                this.sLabel10.Text = ds.Tables[7].Rows.Count >= 1 ? ds.Tables[7].Rows[0][1].ToString() + " 万元" : "-";
                this.slC11.Text = "财务费用:";
                this.sLabel11.Text = ds.Tables[8].Rows.Count >= 1 ? ds.Tables[8].Rows[0][1].ToString() + " 万元" : "-";

                // The cash and bank headers share one left edge. Their detail rows are indented 2
                // pixels, and each value follows its caption.
                int intItemWidth = Convert.ToInt16(0.1 * (425 - 2 * this.slC01.Width));
                this.slC01.Left=this.slC04.Left = 80 + 3 * intItemWidth - 5;
                this.slC02.Left = this.slC01.Left+2;
                this.sLabel2.Left = this.slC02.Left + this.slC02.Width + 2;
                this.slC03.Left = this.slC01.Left + 2;
                this.sLabel3.Left = this.slC03.Left + this.slC03.Width + 2;
                this.slC05.Left = this.slC01.Left + 2;
                this.sLabel5.Left = this.slC05.Left + this.slC05.Width + 2;
                this.slC06.Left = this.slC01.Left + 2;
                this.sLabel6.Left = this.slC06.Left + this.slC06.Width + 2;

                this.slC07.Left = this.slC01.Left;
                this.sLabel7.Left = this.slC07.Left + Convert.ToInt16(0.5 * (this.slC07.Width - this.sLabel7.Width));
                // Revenue and operating profit sit side by side, each with its value centred below
                // it, like the HM columns.
                this.slC08.Left = this.slC07.Left + this.slC07.Width + 4 * intItemWidth;
                this.sLabel8.Left = this.slC08.Left + Convert.ToInt16(0.5 * (this.slC08.Width - this.sLabel8.Width));

                this.slC09.Left=this.slC10.Left=this.slC11.Left=this.slC01.Left;
                this.sLabel9.Left = this.slC09.Left + this.slC09.Width + 2;
                this.sLabel10.Left = this.slC10.Left + this.slC10.Width + 2;
                this.sLabel11.Left = this.slC11.Left + this.slC11.Width + 2;

                // Eleven label heights and 14 pixels of small steps are subtracted, and the rest
                // is split into five gaps. With 27-pixel labels this is 0.2 * 207 = 41.4, rounded
                // to 41.
                int intWaconfig = Convert.ToInt16(0.2 * (518 - 11 * this.slC01.Height-14));
                this.slC01.Top = 160 + intWaconfig;
                this.slC02.Top=this.sLabel2.Top = this.slC01.Top + this.slC01.Height + 2;
                this.slC03.Top = this.sLabel3.Top = this.slC02.Top + this.slC02.Height + 2;
                this.slC04.Top = this.slC03.Top + this.slC03.Height + intWaconfig;
                this.slC05.Top = this.sLabel5.Top = this.slC04.Top + this.slC04.Height + 2;
                this.slC06.Top = this.sLabel6.Top = this.slC05.Top + this.slC05.Height + 2;
                // Blocks are stacked top to bottom. Each gap is measured from the bottom of the
                // block above, so a taller label moves everything below it.
                this.slC07.Top =this.slC08.Top= this.sLabel6.Top + this.sLabel6.Height + intWaconfig;
                this.sLabel7.Top =this.sLabel8.Top= this.slC07.Top + this.slC07.Height + 6;
                this.slC09.Top=this.sLabel9.Top = this.sLabel7.Top + this.sLabel7.Height + intWaconfig;
                this.slC10.Top = this.sLabel10.Top = this.slC09.Top + this.slC09.Height + 2;
                this.slC11.Top = this.sLabel11.Top = this.slC10.Top + this.slC10.Height + 2;
                this.slC01.Visible = true;
                this.slC02.Visible = true;
                this.slC03.Visible = true;
                this.slC04.Visible = true;
                this.slC05.Visible = true;
                this.slC06.Visible = true;
                this.slC07.Visible = true;
                this.slC08.Visible = true;
                this.slC09.Visible = true;
                this.slC10.Visible = true;
                this.slC11.Visible = true;
                this.sLabel2.Visible = true;
                this.sLabel3.Visible = true;
                this.sLabel5.Visible = true;
                this.sLabel6.Visible = true;
                this.sLabel7.Visible = true;
                this.sLabel8.Visible = true;
                this.sLabel9.Visible = true;
                this.sLabel10.Visible = true;
                this.sLabel11.Visible = true;
            }
            else//Other
            {
                // Greeting page. A centred headline takes the title's place, and eight large
                // characters form two columns of four.
                this.slStep1.Top = this.lbTitle.Top;
                this.slStep1.Text = "祝贵公司";
                this.slStep1.Left = Convert.ToInt16(0.5 * (this.Width - this.slStep1.Width));
                this.slStep2.Text = "事";
                this.slStep3.Text = "业";
                this.slStep4.Text = "顺";
                this.slStep5.Text = "心";
                this.slStep6.Text = "基";
                this.slStep7.Text = "业";
                this.slStep8.Text = "长";
                this.slStep9.Text = "青";
                // The right column copies the design-time tops of slStep2 to slStep5, so the two
                // columns line up row by row.
                this.slStep6.Top = this.slStep2.Top;
                this.slStep7.Top = this.slStep3.Top;
                this.slStep8.Top = this.slStep4.Top;
                this.slStep9.Top = this.slStep5.Top;
                // The left column starts 80 pixels plus one character width from the edge. The
                // right column ends 75 pixels plus one character width before the right edge.
                this.slStep5.Left = this.slStep4.Left = this.slStep3.Left = this.slStep2.Left = 80 + this.slStep5.Width;
                this.slStep9.Left = this.slStep8.Left = this.slStep7.Left = this.slStep6.Left = this.Width - 75 - this.slStep6.Width - this.slStep6.Width;

                this.slStep1.Visible = true;
                this.slStep2.Visible = true;
                this.slStep3.Visible = true;
                this.slStep4.Visible = true;
                this.slStep5.Visible = true;
                this.slStep6.Visible = true;
                this.slStep7.Visible = true;
                this.slStep8.Visible = true;
                this.slStep9.Visible = true;

                // The title is hidden here. loadLabelInit makes it visible again for the next
                // page.
                this.lbTitle.Visible = false;
                this.lbButton.Visible = true;
                this.lbButton.Left = Convert.ToInt16(0.5 * (this.Width - this.lbButton.Width));
            }
            // Runs for every branch after the title text is set, so the new AutoSize width is
            // used.
            this.lbTitle.Left = Convert.ToInt16(0.5 * (this.Width - this.lbTitle.Width));

            
        }
        /// <summary>
        /// Loads the WA wage parameters from the per-account file xml/&lt;accID&gt;/WaData.xml
        /// under the startup folder.
        /// </summary>
        private void getSetXmlDate()
        {
            string startPath = Application.StartupPath + "/xml";
            string filePath = Application.StartupPath + "/xml/" + LoginAccinfo._accID;
            //如果该用户不存在文件，从底层复制文件
            if (!File.Exists(@filePath + "/WaData.xml"))
            {
                // When the account has no file yet, the folder is created and the base template is
                // copied in. The parameters then stay empty for this query.
                if (!Directory.Exists(@filePath)) Directory.CreateDirectory(@filePath);
                File.Copy(@startPath + "/WaData.xml", @filePath + "/WaData.xml");
            }
            else//如果该用户存在文件，且账套一致，读取文件中的参数
            {
                // Values are taken only when the file's AccountData entry equals the current
                // account ID. Otherwise both parameters stay empty.
                if (LoginAccinfo._accID == RWxml.GetAppSetting(Path.Combine(@filePath, "WaData.xml"), "AccountData"))
                {
                    cMayPaySum = RWxml.GetAppSetting(Path.Combine(@filePath, "WaData.xml"), "waMayPaySum");
                    sAccount = RWxml.GetAppSetting(Path.Combine(@filePath, "WaData.xml"), "waAccount");
                }
            }
        }
        private void FrmYearReports_Click(object sender, EventArgs e)
        {
        }

        private void btnUpdateSql_Click(object sender, EventArgs e)
        {
            // Passes the same script path that QueryShow executes to SqlHelper.DenSqlFile. The
            // button is hidden both in the designer and in loadLabelInit.
            SqlHelper.DenSqlFile("Sql/YearReport.sql");
        }

        /// <summary>
        /// Back arrow. It walks the page indexes downward from mouduleCount and shows the first
        /// page whose module right is granted. Index 0 (DP) has no rights check, so every click
        /// shows a page.
        /// </summary>
        private void BtnFeedbacks_Click(object sender, EventArgs e)
        {
            // After a forward move, mouduleCount points one past the shown page, so subtracting 2
            // targets the page before it. For example, HM shown forward leaves 2, which becomes 0,
            // and DP is shown.
            if (Dfalg == 1||Dfalg==0)
            {
                mouduleCount = mouduleCount - 2; Dfalg = 2;
            }
            // Wraps below DP to the greeting page. For example, -1 becomes 8.
            if (mouduleCount < 0) { mouduleCount = 8; }
            for (int i = mouduleCount; i >= 0; i--)
            {
                if (i == 8)
                {
                    QueryShow("Other");
                    mouduleCount = i - 1; return;
                }
                if (i == 7)
                {
                    if (QueryRight.MoudleRight("GL"))
                    {
                        QueryShow("GL");
                        mouduleCount = i - 1; return;
                    }
                }
                if (i == 6)
                {
                    // The ST page needs both the ST and the IA right.
                    if (QueryRight.MoudleRight("ST") && QueryRight.MoudleRight("IA"))
                    {
                        QueryShow("ST");
                        mouduleCount = i - 1; return;
                    }
                }
                if (i == 5)
                {
                    if (QueryRight.MoudleRight("SA"))
                    {
                        QueryShow("SA");
                        mouduleCount = i - 1; return;
                    }
                }
                if (i == 4)
                {
                    if (QueryRight.MoudleRight("PU"))
                    {
                        QueryShow("PU");
                        mouduleCount = i - 1; return;
                    }
                }
                if (i == 3)
                {
                    if (QueryRight.MoudleRight("TM"))
                    {
                        QueryShow("TM");
                        mouduleCount = i - 1; return;
                    }
                }
                if (i == 2)
                {
                    if (QueryRight.MoudleRight("WA"))
                    {
                        QueryShow("WA");
                        mouduleCount = i - 1; return;
                    }
                }
                if (i == 1)
                {
                    if (QueryRight.MoudleRight("HM"))
                    {
                        QueryShow("HM");
                        mouduleCount = i - 1; return;
                    }
                }
                if (i == 0)
                {
                    QueryShow("DP");
                    mouduleCount = i - 1; return;
                }
                // Reached only for a page that was skipped. Dfalg stays 2 for the backward
                // direction.
                Dfalg = 2;
            }
        }

        /// <summary>
        /// Forward arrow. It walks the page indexes upward and shows the first one allowed. Index
        /// 8, the greeting, has no rights check, so every click shows a page.
        /// </summary>
        private void btnNextTO_Click(object sender, EventArgs e)
        {
            // After a backward move, mouduleCount is one before the shown page, so adding 2
            // targets the page after it. For example, greeting shown backward leaves 7, which
            // becomes 9, wraps to 0, and DP is shown.
            if (Dfalg == 2)
            { mouduleCount = mouduleCount + 2; Dfalg =1; }
            // Values outside 0..8, such as 9 left once the greeting page was shown, restart
            // the walk at the opening page.
            if (mouduleCount >= 9||mouduleCount<0) mouduleCount = 0;
            for (int i = mouduleCount; i < 9; i++)
            {
                if (i == 0) { QueryShow("DP"); mouduleCount = i + 1; return; }
                if (i == 1) { if (QueryRight.MoudleRight("HM")) { QueryShow("HM"); mouduleCount = i + 1; return; } }
                if (i == 2) { if (QueryRight.MoudleRight("WA")) { QueryShow("WA"); mouduleCount = i + 1; return; } }
                if (i == 3) { if (QueryRight.MoudleRight("TM")) { QueryShow("TM"); mouduleCount = i + 1; return; } }
                if (i == 4) { if (QueryRight.MoudleRight("PU")) { QueryShow("PU"); mouduleCount = i + 1; return; } }
                if (i == 5) { if (QueryRight.MoudleRight("SA")) { QueryShow("SA"); mouduleCount = i + 1; return; } }
                if (i == 6) { if (QueryRight.MoudleRight("ST")&& QueryRight.MoudleRight("IA")) { QueryShow("ST"); mouduleCount = i + 1; return; } }
                if (i == 7) { if (QueryRight.MoudleRight("GL")) { QueryShow("GL"); mouduleCount = i + 1; return; } }
                if (i == 8) { QueryShow("Other"); mouduleCount = i + 1; return; }
                // Set after a skipped page. From then on QueryShow stops writing the use log.
                Dfalg = 1;
            }
        }
    }
}
