/*
 * Builds the attendance-analysis screen hosted inside the main window's panel: the constructor
 * sizes every control from that panel and fills the department list, and Load fires the first
 * query. A query takes the login year, one of three period modes (quarter, month or user-defined
 * month range) and an optional department. It runs a stored procedure that is dropped again
 * afterwards, and spreads the ten result tables over five summary tiles and nine charts, covering
 * any empty chart with a no-data placeholder. Double-clicking a chart toggles it between its grid
 * slot and a full-form view, where it can be exported as a PNG. The return button swaps this form
 * for a new FrmHr in the same panel and disposes itself.
 */
using SkinTools;
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Windows.Forms.DataVisualization.Charting;
using SkinTools.Forms;
using LorroLin.Properties;

namespace LorroLin
{
    public partial class FrmHRTmQuery : Form
    {
        /// <summary>
        /// Main window reference, passed on to the FrmHr that HRReturn_Click creates.
        /// </summary>
        private FrmMainN frmMainN;
        /// <summary>
        /// Host panel: LoadLocation copies its size onto this form, and HRReturn_Click adds the new
        /// FrmHr to its controls.
        /// </summary>
        private Panel FrmMainpanelm;
        /// <summary>
        /// Set true only after every result table of a query has been drawn, and false when
        /// ShowResult catches an exception; the finally block reports it to the usage log.
        /// </summary>
        private bool QueryFlag = false;
        /// <summary>
        /// Single flag shared by all nine charts' double-click handlers, true while one chart fills
        /// the form. Because the expanded chart covers the others, the next double-click lands on
        /// the same chart and flips it back.
        /// </summary>
        private bool isExpand = false;
        /// <summary>
        /// Screen to return to; HRReturn_Click closes it and then always replaces it with a new
        /// instance.
        /// </summary>
        private FrmHr frmhr;
        /// <summary>
        /// True until a query completes without exception. While true, btnQuery_Click runs
        /// ShowResult inline instead of through the worker thread, so a failed first query keeps
        /// the inline path on the next click.
        /// </summary>
        private bool isFirstQuery = true;
        /// <summary>
        /// Empty whenever no chart is expanded, which makes btnExportPic_Click do nothing.
        /// </summary>
        private string exportChartName = ""; //当前双击图表名称

        /// <summary>
        /// Designer-only constructor: it skips LoadLocation and LoadDepart, so the host references
        /// stay null and the department list stays empty.
        /// </summary>
        public FrmHRTmQuery()
        {
            this.InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get 
            {
                CreateParams result = base.CreateParams;

                // 0x02000000 is the Win32 WS_EX_COMPOSITED extended style, which paints the window
                // and its child controls double-buffered and so reduces flicker when the many
                // charts are resized or brought to front.
                result.ExStyle |= 0x02000000;
                return result;
            }
        }

        /// <summary>
        /// InitializeComponent must run first so the controls exist, and FrmMainpanelm must be
        /// stored before LoadLocation, which reads its width and height.
        /// </summary>
        public FrmHRTmQuery(FrmMainN frmMainN, Panel FrmMainpanelm, FrmHr frmHr)
        {
            this.InitializeComponent();
            this.frmMainN = frmMainN;
            this.FrmMainpanelm = FrmMainpanelm;
            this.frmhr = frmHr;
            this.LoadLocation();
            LoadDepart();
        }

        /// <summary>
        /// 加载部门值
        /// </summary>
        private void LoadDepart()
        {
            // Each item has the form code + '【' + name + '】'; ShowResult later cuts the text at
            // '【' to send only the code, so this format and that parse must change together. Only
            // departments with month results in the login year are listed.
            string ySql = @" select distinct vdepcode + '【' +  b.cdepname + '】' as department from  hr_tm_monthresult a left outer join  department b on a.vdepcode = b.cdepcode   where cyear =  '" + LoginAccinfo._iyear + " ' ";
            LoadlbValue(cbbDepartment, ySql);
        }

        /// <summary>
        /// 判断控件位置和大小
        /// </summary>
        private void LoadLocation()
        {
            // Sizes below are derived from the host panel, so the form must be built after that
            // panel has its final size; the designer positions of these controls are replaced.
            this.Width = FrmMainpanelm.Width;
            this.Height = FrmMainpanelm.Height;
            //第一行
            panelSelect.Left = Convert.ToInt32(0.5 * (this.Width - panelSelect.Width));
            // The separator spans the form less 20 px on each side; e.g. a 1164 px host gives 1124
            // px, and plOne is 40 px narrower again at 1084 px.
            plLine1.Width = this.Width - 40;
            plLine1.Left = this.Left + 20;
            plOne.Left = plLine1.Left + 20;
            plOne.Width = plLine1.Width - 40;

            // Five equal tiles with six equal gaps: step = (plOne width − 5 tile widths) / 6. With
            // 1084 px and 163 px tiles, (1084 − 815) / 6 = 44.83, which Convert.ToInt32 rounds to
            // 45.
            int step = Convert.ToInt32(1.0/6 * (plOne.Width - 5 * lpNormalTimeTotal.Width));
            lpNormalTimeTotal.Left = step;
            lpLeaveTimeTotal.Left = lpNormalTimeTotal.Left + lpNormalTimeTotal.Width + step;
            lpOverTimeTotal.Left = lpLeaveTimeTotal.Left + lpLeaveTimeTotal.Width + step;
            lpbTripTimeTotal.Left = lpOverTimeTotal.Left + lpOverTimeTotal.Width + step;
            lpLossTimeTotal.Left = lpbTripTimeTotal.Left + lpbTripTimeTotal.Width + step;

            plLine2.Left = plLine1.Left;
            plLine2.Width = plLine1.Width;
            //第二行
            chatComeLate.Left = 10;
            chatEarlyLeave.Left = 10;
            chatAbsent.Left = 10;
            chatComeLate.Top = plLine2.Top + plLine2.Height + 5;
            // The chart grid is ten steps wide: left column 2 steps, middle 4.5, right 3.5. For a
            // 1164 px form, step = round((1164 − 40) / 10) = 112, giving widths 224, 504 and 392.
            step = Convert.ToInt32((1.0 / 10) * (this.Width - 4 * chatComeLate.Left));
            chatComeLate.Width = 2 * step;
            // The space under the second separator, less 12 px, is split into three equal rows;
            // e.g. height 819 with the separator at 135 + 3 gives (819 − 138 − 12) / 3 = 223.
            int viewHeight = Convert.ToInt32((1.0 / 3) * (this.Height - plLine2.Top - plLine2.Height - 12));
            chatComeLate.Height = viewHeight;
            chatAttanceMonthInfo.Top = chatComeLate.Top;
            chatAttanceMonthInfo.Height = viewHeight; 
            // Middle and right columns start 10 px after the column before them: lefts 10, 244 and
            // 758 in the 1164 px example, so the right column ends at 758 + 392 = 1150.
            chatAttanceMonthInfo.Left = chatComeLate.Left + chatComeLate.Width + 10;
            chatAttanceMonthInfo.Width = Convert.ToInt32(4.5 * (double)step);
            chatbTripInfo.Top = chatComeLate.Top;
            chatbTripInfo.Height = viewHeight;
            chatbTripInfo.Left = chatAttanceMonthInfo.Left + chatAttanceMonthInfo.Width + 10;
            chatbTripInfo.Width = Convert.ToInt32(3.5 * (double)step);

            //第三行
            chatEarlyLeave.Top = chatComeLate.Top + chatComeLate.Height;
            chatEarlyLeave.Height = viewHeight;
            chatEarlyLeave.Width = chatComeLate.Width;
            chatAttanceDepartInfo.Left = chatAttanceMonthInfo.Left;
            chatAttanceDepartInfo.Top = chatEarlyLeave.Top;
            chatAttanceDepartInfo.Height = viewHeight;
            chatAttanceDepartInfo.Width = chatAttanceMonthInfo.Width;
            chatLeaveInfo.Left = chatbTripInfo.Left;
            chatLeaveInfo.Top = chatEarlyLeave.Top;
            chatLeaveInfo.Height = viewHeight;
            chatLeaveInfo.Width = chatbTripInfo.Width;

            chatAbsent.Top = chatEarlyLeave.Top + chatEarlyLeave.Height;
            chatAbsent.Height = viewHeight;
            chatAbsent.Width = chatComeLate.Width;
            chatAttanceJobsInfo.Left = chatAttanceMonthInfo.Left;
            chatAttanceJobsInfo.Top = chatAbsent.Top;
            chatAttanceJobsInfo.Height = viewHeight;
            chatAttanceJobsInfo.Width = chatAttanceMonthInfo.Width;
            chatOverTimeInfo.Left = chatbTripInfo.Left;
            chatOverTimeInfo.Top = chatAbsent.Top;
            chatOverTimeInfo.Height = viewHeight;
            chatOverTimeInfo.Width = chatbTripInfo.Width;


            // The vertical separators sit 3 px right of the left and middle columns and run to 3
            // px above the form's bottom.
            plLine3.Left = chatComeLate.Left + chatComeLate.Width + 3;
            plLine3.Top = chatComeLate.Top;
            plLine3.Height = this.Height - plLine3.Top - 3;
            plLine4.Left = chatAttanceMonthInfo.Left + chatAttanceMonthInfo.Width + 3;
            plLine4.Top = plLine3.Top;
            plLine4.Height = plLine3.Height;
            //左上角提示信息
            lbDefault.Visible = false;
            lbDefault.Left = panelSelect.Left - lbDefault.Width + 16;

            //没有数据显示的
            btnNoData1.Visible = false;
            btnNoData2.Visible = false;
            btnNoData3.Visible = false;
            btnNoData4.Visible = false;
            btnNoData5.Visible = false;
            btnNoData6.Visible = false;
            btnNoData7.Visible = false;
            btnNoData8.Visible = false;
            btnNoData9.Visible = false;

            // Each placeholder is centered on its chart: offset = (chart size − placeholder size)
            // / 2, e.g. (223 − 122) / 2 = 50.5, which Convert.ToInt32 rounds half-to-even to 50.
            btnNoData1.Top = chatComeLate.Top + Convert.ToInt32(0.5 * (chatComeLate.Height - btnNoData1.Height));
            btnNoData1.Left = chatComeLate.Left + Convert.ToInt32(0.5 * (chatComeLate.Width - btnNoData1.Width));
            btnNoData2.Top = chatEarlyLeave.Top + Convert.ToInt32(0.5 * (chatEarlyLeave.Height - btnNoData2.Height));
            btnNoData2.Left = chatEarlyLeave.Left + Convert.ToInt32(0.5 * (chatEarlyLeave.Width - btnNoData2.Width));
            btnNoData3.Top = chatAbsent.Top + Convert.ToInt32(0.5 * (chatAbsent.Height - btnNoData3.Height));
            btnNoData3.Left = chatAbsent.Left + Convert.ToInt32(0.5 * (chatAbsent.Width - btnNoData3.Width));

            // Placeholders 4–6 follow the middle column and 7–9 the right column, in the same
            // order ShowResult uses for result tables 4–9.
            btnNoData4.Top = chatAttanceMonthInfo.Top + Convert.ToInt32(0.5 * (chatAttanceMonthInfo.Height - btnNoData4.Height));
            btnNoData4.Left = chatAttanceMonthInfo.Left + Convert.ToInt32(0.5 * (chatAttanceMonthInfo.Width - btnNoData4.Width));
            btnNoData5.Top = chatAttanceDepartInfo.Top + Convert.ToInt32(0.5 * (chatAttanceDepartInfo.Height - btnNoData5.Height));
            btnNoData5.Left = chatAttanceDepartInfo.Left + Convert.ToInt32(0.5 * (chatAttanceDepartInfo.Width - btnNoData5.Width));
            btnNoData6.Top = chatAttanceJobsInfo.Top + Convert.ToInt32(0.5 * (chatAttanceJobsInfo.Height - btnNoData6.Height));
            btnNoData6.Left = chatAttanceJobsInfo.Left + Convert.ToInt32(0.5 * (chatAttanceJobsInfo.Width - btnNoData6.Width));

            btnNoData7.Top = chatbTripInfo.Top + Convert.ToInt32(0.5 * (chatbTripInfo.Height - btnNoData7.Height));
            btnNoData7.Left = chatbTripInfo.Left + Convert.ToInt32(0.5 * (chatbTripInfo.Width - btnNoData7.Width));
            btnNoData8.Top = chatLeaveInfo.Top + Convert.ToInt32(0.5 * (chatLeaveInfo.Height - btnNoData8.Height));
            btnNoData8.Left = chatLeaveInfo.Left + Convert.ToInt32(0.5 * (chatLeaveInfo.Width - btnNoData8.Width));
            btnNoData9.Top = chatOverTimeInfo.Top + Convert.ToInt32(0.5 * (chatOverTimeInfo.Height - btnNoData9.Height));
            btnNoData9.Left = chatOverTimeInfo.Left + Convert.ToInt32(0.5 * (chatOverTimeInfo.Width - btnNoData9.Width));
        }

        /// <summary>
        /// 重选（清空所有值）
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Unchecking the radio buttons fires their CheckedChanged handlers, which empty the
            // related combo boxes; a button that is already unchecked raises no event. The year
            // comes from the login and is not reset.
            this.rdbSeason.Checked = false;
            this.rdbMonth.Checked = false;
            this.rdbUserdef.Checked = false;
            this.cbbDepartment.Text = "";
        }

        /// <summary>
        /// 选择季度查询
        /// </summary>
        private void rdbSeason_CheckedChanged(object sender, EventArgs e)
        {
            // The three radio buttons share panelSelect, so checking one unchecks the others and
            // their handlers clear their lists. Items are added only on check and removed on
            // uncheck, so the list never holds the four quarters twice.
            if (this.rdbSeason.Checked)
            {
                this.cbbSeasons.Items.Add("一季度");
                this.cbbSeasons.Items.Add("二季度");
                this.cbbSeasons.Items.Add("三季度");
                this.cbbSeasons.Items.Add("四季度");
            }
            else
            {
                cbbSeasons.Items.Clear();
                cbbSeasons.Text = "";
            }
        }

        /// <summary>
        /// 选择月份查询
        /// </summary>
        private void rdbMonth_CheckedChanged(object sender, EventArgs e)
        {
            // Months are two-digit strings so they fit the VarChar(2) parameter in ShowResult and
            // so string comparison follows numeric order.
            if (this.rdbMonth.Checked)
            {
                this.cbbMonths.Items.Add("01");
                this.cbbMonths.Items.Add("02");
                this.cbbMonths.Items.Add("03");
                this.cbbMonths.Items.Add("04");
                this.cbbMonths.Items.Add("05");
                this.cbbMonths.Items.Add("06");
                this.cbbMonths.Items.Add("07");
                this.cbbMonths.Items.Add("08");
                this.cbbMonths.Items.Add("09");
                this.cbbMonths.Items.Add("10");
                this.cbbMonths.Items.Add("11");
                this.cbbMonths.Items.Add("12");
            }
            else
            {
                this.cbbMonths.Items.Clear();
                this.cbbMonths.Text = "";
            }
        }

        /// <summary>
        /// 选择自定义期间查询
        /// </summary>
        private void rdbUserdef_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbUserdef.Checked)
            {
                // Start and end lists get the same twelve two-digit months; btnQuery_Click
                // compares them as strings, which works because of the zero padding.
                this.cbbStartDate.Items.Add("01");
                this.cbbStartDate.Items.Add("02");
                this.cbbStartDate.Items.Add("03");
                this.cbbStartDate.Items.Add("04");
                this.cbbStartDate.Items.Add("05");
                this.cbbStartDate.Items.Add("06");
                this.cbbStartDate.Items.Add("07");
                this.cbbStartDate.Items.Add("08");
                this.cbbStartDate.Items.Add("09");
                this.cbbStartDate.Items.Add("10");
                this.cbbStartDate.Items.Add("11");
                this.cbbStartDate.Items.Add("12");

                this.cbbEndDate.Items.Add("01");
                this.cbbEndDate.Items.Add("02");
                this.cbbEndDate.Items.Add("03");
                this.cbbEndDate.Items.Add("04");
                this.cbbEndDate.Items.Add("05");
                this.cbbEndDate.Items.Add("06");
                this.cbbEndDate.Items.Add("07");
                this.cbbEndDate.Items.Add("08");
                this.cbbEndDate.Items.Add("09");
                this.cbbEndDate.Items.Add("10");
                this.cbbEndDate.Items.Add("11");
                this.cbbEndDate.Items.Add("12");
            }
            else
            {
                this.cbbStartDate.Items.Clear();
                this.cbbStartDate.Text = "";
                this.cbbEndDate.Items.Clear();
                this.cbbEndDate.Text = "";
            }
        }


        /// <summary>
        /// 查询
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Only the user-defined range is validated; quarter or month mode with an empty
            // selection, or no mode at all, goes straight to the query with empty text values.
            if (this.rdbUserdef.Checked)
            {
                if (this.cbbStartDate.Text.Trim().Length == 0 || this.cbbEndDate.Text.Trim().Length == 0)
                {
                    // A validation failure returns before any thread starts or script runs, so the
                    // button text stays unchanged.
                    new FrmMsgboxN("自选期间不能为空！", "自选期间").Show();
                    return;
                }
                // String order of zero-padded months equals numeric order: '09' against '10'
                // compares below zero and passes, while '11' against '03' compares above zero and
                // is rejected.
                if (this.cbbStartDate.Text.CompareTo(this.cbbEndDate.Text) > 0)
                {
                    new FrmMsgboxN("自选期间，开始期间不能大于截止期间！", "自选期间").ShowDialog();
                    return;
                }
            }
            // Later queries relabel the button, then hand ShowResult to a worker thread that posts
            // it back with BeginInvoke; the click handler returns in between, so the '查询中...' text
            // can paint before the blocking query runs on the UI thread. The first query, from
            // Load, runs inline.
            if (!isFirstQuery)
            {
                this.btnQuery.Text = "查询中...";
                this.btnQuery.ForeColor = Color.LightSkyBlue;
                Thread tym = new Thread(new ThreadStart(QueryResult));
                tym.Start();
            }
            else ShowResult();
        }

        /// <summary>
        /// Fills a combo box with the first column of each row returned by txtsql. Items are
        /// cleared first so a reload does not duplicate entries; a null table leaves the list
        /// empty, and any exception is shown in a modal box instead of propagating.
        /// </summary>
        private void LoadlbValue(ComboBox cbbdepartMent, string txtsql)
        {
            cbbdepartMent.Items.Clear();
            try
            {
                DataTable dt = SqlHelper.QueryTable(LoginAccinfo._connection, txtsql);
                if (dt == null) return;
                else
                {
                    for (int i = 0; i <= dt.Rows.Count - 1; i++)
                    {
                        cbbdepartMent.Items.Add(dt.Rows[i][0]);
                    }
                }
            }
            catch (Exception ex)
            {
                new FrmMsgbox(ex.Message, "异常").ShowDialog();
            }
        }

        /// <summary>
        /// Runs on the worker thread started by btnQuery_Click and touches no controls itself: it
        /// waits 10 ms, queues ShowResult onto the UI thread and ends.
        /// </summary>
        private void QueryResult()
        {
            Thread.Sleep(10);
            this.BeginInvoke(new mydelegate(this.ShowResult));
        }

        /// <summary>
        /// Runs on the UI thread. The order of steps matters: the script creating CP_LorroLin_HrTM is
        /// executed first, the procedure is called, and the finally block always drops it, whether
        /// the query succeeded or not.
        /// </summary>
        private void ShowResult()
        {
            // StopTrace runs here before the script load and again in the finally block before the
            // procedure is dropped.
            SqlHelper.StopTrace(LoginAccinfo._connection);
            SqlHelper.ExecPro("Sql/HRTM.sql", LoginAccinfo._connection); //加载最新执行脚本，
            try
            {
                // The connection string is the stored value from its 19th character on
                // (Substring(18)); the using block closes this connection even when Fill throws.
                using (SqlConnection con = new SqlConnection(LoginAccinfo._connection.Substring(18)))
                {
                    SqlCommand cmd = new SqlCommand("CP_LorroLin_HrTM", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 0; //默认30s， 0不限
                    // The year always comes from the login; each flag mirrors one radio button,
                    // and its value parameter carries the matching combo text, which is empty when
                    // the mode is off because the CheckedChanged handlers clear it.
                    cmd.Parameters.Add("@QueryYear", SqlDbType.Int).Value = LoginAccinfo._iyear;
                    cmd.Parameters.Add("@QueryMonthFlag", SqlDbType.Bit).Value = rdbMonth.Checked;
                    cmd.Parameters.Add("@QueryMonthValue", SqlDbType.VarChar, 2).Value = cbbMonths.Text;
                    cmd.Parameters.Add("@QuerySeasonFlag", SqlDbType.Bit, 3).Value = rdbSeason.Checked;


                    cmd.Parameters.Add("@QuerySeasonValue", SqlDbType.VarChar, 10).Value = cbbSeasons.Text.Trim();
                    cmd.Parameters.Add("@QueryDFlag", SqlDbType.Bit).Value = rdbUserdef.Checked;
                    cmd.Parameters.Add("@QuerySDate", SqlDbType.VarChar, 2).Value = cbbStartDate.Text;


                    cmd.Parameters.Add("@QueryEDate", SqlDbType.VarChar, 2).Value = cbbEndDate.Text;
                    // Department: empty text is sent as empty, text without '【' is sent trimmed,
                    // otherwise only the part before '【' is sent, e.g. 'D01【Sales】' becomes 'D01'.
                    cmd.Parameters.Add("@QueryDempart", SqlDbType.VarChar, 50).Value = cbbDepartment.Text.Trim().Length == 0 ? "" : (cbbDepartment.Text.IndexOf("【") < 0 ? cbbDepartment.Text.Trim() : cbbDepartment.Text.Substring(0, cbbDepartment.Text.IndexOf("【")));
                    DataSet myds = new DataSet();
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    // The procedure's result sets are read by position: 0 totals, 1 late, 2 early
                    // leave, 3 absence, 4 employee monthly attendance, 5 department, 6 job, 7
                    // business trips, 8 leave, 9 overtime. Adding or reordering result sets in the
                    // script shifts all of these.
                    adapter.Fill(myds);

                    if (myds.Tables[0] != null)
                    {
                        // Table 0 feeds the five summary tiles.
                        LoadBasic(myds.Tables[0]);
                    }
                    if (myds.Tables[1] != null)
                    {
                        // Each block draws its chart even when the table is empty, then shows and
                        // raises the placeholder so the cleared chart is covered; a non-empty
                        // table hides a placeholder left from an earlier query.
                        this.GetChatData(myds.Tables[1], this.chatComeLate, "员工迟到次数TOP5", "次数");
                        if (myds.Tables[1].Rows.Count == 0)
                        {
                            btnNoData1.Visible = true; btnNoData1.BringToFront();
                        }
                        else btnNoData1.Visible = false;
                    }
                    else { chatComeLate = null; btnNoData1.Visible = true; btnNoData1.BringToFront(); }
                    if (myds.Tables[2] != null)
                    {
                        this.GetChatData(myds.Tables[2], this.chatEarlyLeave, "员工早退次数TOP5", "次数");
                        if (myds.Tables[2].Rows.Count == 0)
                        {
                            btnNoData2.Visible = true; btnNoData2.BringToFront();
                        }
                        else btnNoData2.Visible = false;
                    }
                    else { chatEarlyLeave = null; btnNoData2.Visible = true; btnNoData2.BringToFront(); }
                    if (myds.Tables[3] != null)
                    {
                        this.GetChatData(myds.Tables[3], this.chatAbsent, "员工旷工次数TOP5", "次数");
                        if (myds.Tables[3].Rows.Count == 0)
                        {
                            btnNoData3.Visible = true; btnNoData3.BringToFront();
                        }
                        else btnNoData3.Visible = false;
                    }
                    else { chatAbsent = null; btnNoData3.Visible = true; btnNoData3.BringToFront(); }
                    if (myds.Tables[4] != null)
                    {
                        // Tables 4–6 are monthly averages in days, per employee, per department
                        // and per job.
                        this.GetChatData(myds.Tables[4], this.chatAttanceMonthInfo, "员工月均出勤天数", "天数");
                        if (myds.Tables[4].Rows.Count == 0)
                        {
                            btnNoData4.Visible = true; btnNoData4.BringToFront();
                        }
                        else btnNoData4.Visible = false;
                    }
                    else { chatAttanceMonthInfo = null; btnNoData4.Visible = true; btnNoData4.BringToFront(); }
                    if (myds.Tables[5] != null)
                    {
                        this.GetChatData(myds.Tables[5], this.chatAttanceDepartInfo, "部门月均出勤天数", "天数");
                        if (myds.Tables[5].Rows.Count == 0)
                        {
                            btnNoData5.Visible = true; btnNoData5.BringToFront();
                        }
                        else btnNoData5.Visible = false;
                    }
                    else { chatAttanceDepartInfo = null; btnNoData5.Visible = true; btnNoData5.BringToFront(); }
                    if (myds.Tables[6] != null)
                    {
                        this.GetChatData(myds.Tables[6], this.chatAttanceJobsInfo, "岗位月均出勤天数", "天数");
                        if (myds.Tables[6].Rows.Count == 0)
                        {
                            btnNoData6.Visible = true; btnNoData6.BringToFront();
                        }
                        else btnNoData6.Visible = false;
                    }
                    else { chatAttanceJobsInfo = null; btnNoData6.Visible = true; btnNoData6.BringToFront(); }
                    if (myds.Tables[7] != null)
                    {
                        // Business trips use two series (columns 1 and 2), leave and overtime
                        // below use three (columns 1–3), and tables 1–6 use one.
                        this.GetChatData1(myds.Tables[7], this.chatbTripInfo, "员工出差Top5");
                        if (myds.Tables[7].Rows.Count == 0)
                        {
                            btnNoData7.Visible = true; btnNoData7.BringToFront();
                        }
                        else btnNoData7.Visible = false;
                    }
                    else { chatbTripInfo = null; btnNoData7.Visible = true; btnNoData7.BringToFront(); }
                    if (myds.Tables[8] != null)
                    {
                        // The last argument chooses the legend captions in GetChatData2 and must
                        // be exactly 'Leave' or 'OverTime'.
                        this.GetChatData2(myds.Tables[8], this.chatLeaveInfo, "员工请假Top5", "Leave");
                        if (myds.Tables[8].Rows.Count == 0)
                        {
                            btnNoData8.Visible = true; btnNoData8.BringToFront();
                        }
                        else btnNoData8.Visible = false;
                    }
                    else { chatLeaveInfo = null; btnNoData6.Visible = true; btnNoData6.BringToFront(); }
                    if (myds.Tables[9] != null)
                    {
                        this.GetChatData2(myds.Tables[9], this.chatOverTimeInfo, "员工加班Top5", "OverTime");
                        if (myds.Tables[9].Rows.Count == 0)
                        {
                            btnNoData9.Visible = true; btnNoData9.BringToFront();
                        }
                        else btnNoData9.Visible = false;
                    }
                    else { chatOverTimeInfo = null; btnNoData9.Visible = true; btnNoData9.BringToFront(); }
                    adapter.Dispose();
                    myds.Dispose();
                    cmd.Dispose();
                    // Reached only after all ten tables are drawn; clearing isFirstQuery here
                    // moves later queries onto the threaded path.
                    QueryFlag = true;
                    this.isFirstQuery = false;
                }
            }
            catch (Exception ex)
            {
                // The message is modal, so the finally block (usage log, button reset, procedure
                // drop) runs only after the user closes it.
                QueryFlag = false;
                new FrmMsgboxN(ex.Message, "员工考勤分析").ShowDialog();
            }
            finally
            {
                getUseLogs us = new getUseLogs();
                // Logs each query attempt with its success flag, whether or not the query threw.
                us.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode, "员工考勤分析", QueryFlag);
                // isFirstQuery is already false after a successful run, so the button is reset to
                // '查询' even on the first query; after a failed first query its text stays as the
                // designer set it.
                if (!isFirstQuery)
                {
                    this.btnQuery.Text = "查询";
                    this.btnQuery.ForeColor = Color.Black;
                }
                SqlHelper.StopTrace(LoginAccinfo._connection);
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_HrTM') Drop  Procedure CP_LorroLin_HrTM  "); //执行完删除过程
            }
        }

        /// <summary>
        /// 请假/加班
        /// </summary>
        /// <param name="dataTable">数据表</param>
        /// <param name="chatEmployee">相应的chart图形</param>
        /// <param name="lCaption">标题</param>
        private void GetChatData2(DataTable dataTable, System.Windows.Forms.DataVisualization.Charting.Chart chatEmployee, string lCaption, string typetext)
        {
            // Rebuilds the chart on every query: titles, series, areas and legends are cleared
            // first, so a repeat call does not stack series. Each row is one category, with column
            // 0 as the X label and columns 1–3 as three side-by-side columns.
            chatEmployee.Titles.Clear();
            chatEmployee.Titles.Add(lCaption);
            chatEmployee.ForeColor = Color.Black;
            chatEmployee.Titles[0].Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular);
            chatEmployee.Series.Clear();
            chatEmployee.ChartAreas.Clear();
            chatEmployee.Legends.Clear();
            Legend legend = new Legend("Ins");
            Legend legendOut = new Legend("Outs");
            Legend legendInOut = new Legend("InOuts");
            ChartArea chartArea = new ChartArea("employees");
            Series seriesIn = new Series("employeesIn");
            Series seriesOut = new Series("employeesOut");
            Series seriesInOut = new Series("employeesInOut");

            // Any other typetext leaves the three legend captions blank.
            if (typetext == "Leave")
            {
                seriesIn.LegendText = "年假(天)";
                seriesOut.LegendText = "调休(天)";
                seriesInOut.LegendText = "事假(天)";
            }
            else if (typetext == "OverTime")
            {
                seriesIn.LegendText = "工作日加班(小时)";
                seriesOut.LegendText = "休息日加班(小时)";
                seriesInOut.LegendText = "节假日加班(小时)";
            }
            else
            {
                seriesIn.LegendText = "";
                seriesOut.LegendText = "";
                seriesInOut.LegendText = "";
            }

            seriesIn.ChartType = SeriesChartType.Column;
            seriesIn.IsValueShownAsLabel = true;
            seriesOut.ChartType = SeriesChartType.Column;
            seriesOut.IsValueShownAsLabel = true;
            seriesInOut.ChartType = SeriesChartType.Column;
            seriesInOut.IsValueShownAsLabel = true;
            // AxisX.Interval = 1 puts a label under every category so no employee name is skipped;
            // Y labels are formatted as whole numbers.
            chartArea.AxisX.MajorGrid.Interval = 0.5;
            chartArea.AxisX.MajorGrid.Enabled = false;
            chartArea.AxisY.MajorGrid.Enabled = false;
            chartArea.AxisX.Interval = 1;
            chartArea.AxisX.IsMarginVisible = true;
            chartArea.AxisY.LabelStyle.Format = "0";
            seriesIn.LabelForeColor = cv.colorRed;
            seriesOut.LabelForeColor = cv.colorBlueSky;
            seriesInOut.LabelForeColor = cv.colorBlueN;
            chartArea.AxisX.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            chartArea.AxisX.TitleForeColor = Color.Red;
            seriesIn.ChartArea = chartArea.Name;
            seriesOut.ChartArea = chartArea.Name;
            seriesInOut.ChartArea = chartArea.Name;
            for (int i = 0; i <= dataTable.Rows.Count - 1; i++)
            {
                // Y values are passed as the cell text, the X value as the raw column 0 object.
                seriesIn.Points.AddXY(dataTable.Rows[i][0], dataTable.Rows[i][1].ToString());
                seriesOut.Points.AddXY(dataTable.Rows[i][0], dataTable.Rows[i][2].ToString());
                seriesInOut.Points.AddXY(dataTable.Rows[i][0], dataTable.Rows[i][3].ToString());
            }
            chatEmployee.Series.Add(seriesIn);
            chatEmployee.Series.Add(seriesOut);
            chatEmployee.Series.Add(seriesInOut);

            chatEmployee.Legends.Add(legend);
            legend.Alignment = System.Drawing.StringAlignment.Far;
            legend.Docking = Docking.Top;
            legend.Font = new System.Drawing.Font("微软雅黑", 8.5F, System.Drawing.FontStyle.Regular);
            chatEmployee.Legends.Add(legendOut);
            legendOut.Alignment = System.Drawing.StringAlignment.Far;
            legendOut.Docking = Docking.Top;
            chatEmployee.Legends.Add(legendInOut);
            legendInOut.Alignment = System.Drawing.StringAlignment.Far;
            legendInOut.Docking = Docking.Top;

            chatEmployee.ChartAreas.Add(chartArea);
            // Legends, area and series are looked up by the names given at creation ('Ins',
            // 'employees', 'employeesIn', ...), so those names and these lookups must stay in
            // step.
            chatEmployee.Legends["Ins"].BackColor = Color.FromArgb(240, 240, 240);
            chatEmployee.Legends["Outs"].BackColor = Color.FromArgb(240, 240, 240);
            chatEmployee.Legends["InOuts"].BackColor = Color.FromArgb(240, 240, 240);
            chatEmployee.ChartAreas["employees"].BackColor = Color.FromArgb(240, 240, 240);
            chatEmployee.Series["employeesIn"].Color = cv.colorRed;
            chatEmployee.Series["employeesOut"].Color = cv.colorBlueSky;
            chatEmployee.Series["employeesInOut"].Color = cv.colorBlueN;
            // PointWidth 0.4 makes each column 40% of the category width, leaving room for the
            // three columns.
            chatEmployee.Series["employeesIn"]["PointWidth"] = "0.4";
            chatEmployee.Series["employeesOut"]["PointWidth"] = "0.4";
            chatEmployee.Series["employeesInOut"]["PointWidth"] = "0.4";
        }

        /// <summary>
        /// 出差
        /// </summary>
        /// <param name="dataTable">数据表</param>
        /// <param name="chatEmployee">相应的chart图形</param>
        /// <param name="lCaption">标题</param>
        private void GetChatData1(DataTable dataTable, System.Windows.Forms.DataVisualization.Charting.Chart chatEmployee, string lCaption)
        {
            // Same rebuild as GetChatData2 but with two series: column 1 as local trips and column
            // 2 as trips elsewhere, both in days.
            chatEmployee.Titles.Clear();
            chatEmployee.Titles.Add(lCaption);
            chatEmployee.ForeColor = Color.Black;
            chatEmployee.Titles[0].Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular);
            chatEmployee.Series.Clear();
            chatEmployee.ChartAreas.Clear();
            chatEmployee.Legends.Clear();
            Legend legend = new Legend("Ins");
            Legend legendOut = new Legend("Outs");
            ChartArea chartArea = new ChartArea("employees");
            Series seriesIn = new Series("employeesIn");
            seriesIn.LegendText = "本地公差(天)";
            Series seriesOut = new Series("employeesOut");
            seriesOut.LegendText = "外地出差(天)";
            seriesIn.ChartType = SeriesChartType.Column;
            seriesIn.IsValueShownAsLabel = true;
            seriesOut.ChartType = SeriesChartType.Column;
            seriesOut.IsValueShownAsLabel = true;
            chartArea.AxisX.MajorGrid.Interval = 0.5;
            chartArea.AxisX.MajorGrid.Enabled = false;
            chartArea.AxisY.MajorGrid.Enabled = false;
            chartArea.AxisX.Interval = 1;
            chartArea.AxisX.IsMarginVisible = true;

            seriesIn.LabelForeColor = cv.colorRed;
            seriesOut.LabelForeColor = cv.colorBlueSky;

            chartArea.AxisY.LabelStyle.Format = "0";
            chartArea.AxisX.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            chartArea.AxisX.TitleForeColor = Color.Red;
            seriesIn.ChartArea = chartArea.Name;
            seriesOut.ChartArea = chartArea.Name;
            // Row order is kept, so the X axis shows employees in the order the procedure returns
            // them.
            for (int i = 0; i <= dataTable.Rows.Count - 1; i++)
            {
                seriesIn.Points.AddXY(dataTable.Rows[i][0], dataTable.Rows[i][1].ToString());
                seriesOut.Points.AddXY(dataTable.Rows[i][0], dataTable.Rows[i][2].ToString());
            }
            chatEmployee.Series.Add(seriesIn);
            chatEmployee.Series.Add(seriesOut);

            chatEmployee.Legends.Add(legend);
            legend.Alignment = System.Drawing.StringAlignment.Far;
            legend.Docking = Docking.Top;
            legend.Font = new System.Drawing.Font("微软雅黑", 8.5F, System.Drawing.FontStyle.Regular);
            chatEmployee.Legends.Add(legendOut);
            legendOut.Alignment = System.Drawing.StringAlignment.Far;
            legendOut.Docking = Docking.Top;

            chatEmployee.ChartAreas.Add(chartArea);
            chatEmployee.Legends["Ins"].BackColor = Color.FromArgb(240, 240, 240);
            chatEmployee.Legends["Outs"].BackColor = Color.FromArgb(240, 240, 240);
            chatEmployee.ChartAreas["employees"].BackColor = Color.FromArgb(240, 240, 240);
            chatEmployee.Series["employeesIn"].Color = cv.colorRed;
            chatEmployee.Series["employeesOut"].Color = cv.colorBlueSky;
            chatEmployee.Series["employeesIn"]["PointWidth"] = "0.4";
            chatEmployee.Series["employeesOut"]["PointWidth"] = "0.4";
        }

        /// <summary>
        /// 获取图表数据1
        /// </summary>
        /// <param name="dataTable">数据表</param>
        /// <param name="chatEmployee">相应的chart图形</param>
        /// <param name="lCaption">标题</param>
        /// <param name="LegendValue">图例说明</param>
        private void GetChatData(DataTable dataTable, System.Windows.Forms.DataVisualization.Charting.Chart chatEmployee, string lCaption, string LegendValue)
        {
            // Single-series version for tables 1–6: column 0 is the category and column 1 the
            // value, titled lCaption with LegendValue as the series legend text.
            chatEmployee.Titles.Clear();
            chatEmployee.Titles.Add(lCaption);
            chatEmployee.ForeColor = Color.Black;
            chatEmployee.Titles[0].Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular);
            chatEmployee.Series.Clear();
            chatEmployee.ChartAreas.Clear();
            chatEmployee.Legends.Clear();
            Legend legend = new Legend("Ins");
            ChartArea chartArea = new ChartArea("employees");
            Series seriesIn = new Series("employeesIn");
            seriesIn.ChartType = SeriesChartType.Column;
            seriesIn.IsValueShownAsLabel = true;
            chartArea.AxisX.MajorGrid.Interval = 0.5;
            chartArea.AxisX.MajorGrid.Enabled = false;
            chartArea.AxisY.MajorGrid.Enabled = false;
            chartArea.AxisX.Interval = 1;
            chartArea.AxisX.IsMarginVisible = true;
            seriesIn.LabelForeColor = cv.colorRed;
            chartArea.AxisY.LabelStyle.Format = "0";
            chartArea.AxisX.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            chartArea.AxisX.TitleForeColor = Color.Red;
            seriesIn.ChartArea = chartArea.Name;
            seriesIn.LegendText = LegendValue;
            // An empty category (DBNull and '' both give '') is labeled '空值' so the column still
            // has a visible label.
            for (int i = 0; i <= dataTable.Rows.Count - 1; i++)
                seriesIn.Points.AddXY(dataTable.Rows[i][0].ToString() == "" ? "空值" : dataTable.Rows[i][0], dataTable.Rows[i][1].ToString());
            chatEmployee.Series.Add(seriesIn);
            chatEmployee.ChartAreas.Add(chartArea);
            // These charts keep a transparent area, unlike the trip, leave and overtime charts,
            // which use light grey.
            chatEmployee.ChartAreas["employees"].BackColor = Color.Transparent;
            chatEmployee.Series["employeesIn"].Color = cv.colorRed;
            // Matched by control Name: department and job labels are drawn at 65 degrees, and
            // renaming either chart drops the rotation. The area was already added above, so this
            // change still reaches the displayed chart.
            if ((chatEmployee.Name == "chatAttanceDepartInfo") || (chatEmployee.Name == "chatAttanceJobsInfo"))
            {
                chartArea.AxisX.LabelStyle.Angle = 65;
            }
            chatEmployee.Series["employeesIn"]["PointWidth"] = "0.4";
        }

        /// <summary>
        /// Draws one cylinder-styled column per row with its value from column 1; each label shows
        /// column 0 with its percentage share, and the legend text shows the integer value.
        /// </summary>
        private void GetPieChatData(DataTable dt, System.Windows.Forms.DataVisualization.Charting.Chart chatData, string scaption, string showType)
        {
            chatData.Titles.Clear();
            chatData.Titles.Add(scaption);
            chatData.Titles[0].ForeColor = System.Drawing.Color.Black;
            chatData.Titles[0].Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular);
            chatData.Titles[0].Alignment = System.Drawing.ContentAlignment.TopCenter;

            chatData.Legends.Clear();
            chatData.Series.Clear();
            chatData.ChartAreas.Clear();
            ChartArea chartArea = new ChartArea("sjreport");
            Series series = new Series("sj");
            series.ChartType = SeriesChartType.Column;
            series.IsValueShownAsLabel = true;
            series.Color = System.Drawing.Color.Cyan;
            series.CustomProperties = "DrawingStyle = Cylinder";
            chartArea.AxisX.MajorGrid.Interval = 0.5;
            chartArea.AxisX.MajorGrid.Enabled = false;
            chartArea.AxisX.Interval = 1;
            chartArea.AxisX.IsMarginVisible = false;
            series.ChartArea = chartArea.Name;
            series.ToolTip = "#VAL{D} 个";
            int total = 0;
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                // AddY returns the new point's index, which equals i because the series starts
                // empty, so series.Points[i] and point refer to the same point.
                int p = series.Points.AddY(Convert.ToDouble(dt.Rows[i][1].ToString()));
                System.Windows.Forms.DataVisualization.Charting.DataPoint point = series.Points[p];
                // Only the third and fourth points get their own colors; the rest stay Cyan.
                if (i == 2) series.Points[i].Color = System.Drawing.Color.FromArgb(200, 125, 1);
                if (i == 3) series.Points[i].Color = System.Drawing.Color.FromArgb(5, 100, 146);
                // The chart replaces #PERCENT{P2} with the point's share of the series total as a
                // percentage with two decimals.
                point.Label = " " + dt.Rows[i][0].ToString() + "(#PERCENT{P2})";
                point.LegendText = dt.Rows[i][0].ToString() + " [ #VAL{D} 个 ]";
                point.BorderWidth = 10;
                total += Convert.ToInt32(dt.Rows[i][1]);
            }
            series["CollectedColor"] = "Gray";
            chartArea.Area3DStyle.Enable3D = false;
            chatData.Series.Add(series);
            chatData.ChartAreas.Add(chartArea);
            chatData.ChartAreas["sjreport"].BackColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Color set shared by all chart builders; series and label colors come from it so columns
        /// and their value labels match.
        /// </summary>
        ColorVar cv = new ColorVar();

        /// <summary>
        /// 加载基础数据
        /// </summary>
        /// <param name="dt"></param>
        private void LoadBasic(DataTable dt)
        {
            // Only the first row is read. A zero total shows '-'; otherwise the value plus its
            // unit: days for attendance, leave and trips, hours for overtime and absence. The zero
            // test uses Convert.ToInt32, so a fractional 0.4 rounds to 0 and shows '-', while the
            // text keeps the original value, e.g. 2.5 shows '2.5天'.
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    lpNormalTimeTotal.Value = Convert.ToInt32(dt.Rows[0]["NormalTimeTotal"]) != 0 ? Convert.ToString(dt.Rows[0]["NormalTimeTotal"]) + "天" : "-";
                    lpLeaveTimeTotal.Value = Convert.ToInt32(dt.Rows[0]["LeaveTimeTotal"]) != 0 ? Convert.ToString(dt.Rows[0]["LeaveTimeTotal"]) + "天" : "-";
                    lpOverTimeTotal.Value = Convert.ToInt32(dt.Rows[0]["OverTimeTotal"]) != 0 ? Convert.ToString(dt.Rows[0]["OverTimeTotal"]) + "小时" : "-";
                    lpbTripTimeTotal.Value = Convert.ToInt32(dt.Rows[0]["bTripTimeTotal"]) != 0 ? Convert.ToString(dt.Rows[0]["bTripTimeTotal"]) + "天" : "-";
                    lpLossTimeTotal.Value = Convert.ToInt32(dt.Rows[0]["LossTimeTotal"]) != 0 ? Convert.ToString(dt.Rows[0]["LossTimeTotal"]) + "小时" : "-";
                }
                else
                {
                    // An empty table resets all tiles to '-' so values from the previous query do
                    // not remain; a null table leaves them untouched.
                    lpNormalTimeTotal.Value = "-";
                    lpLeaveTimeTotal.Value = "-";
                    lpOverTimeTotal.Value = "-";
                    lpbTripTimeTotal.Value = "-";
                    lpLossTimeTotal.Value = "-";
                }
            }
        }



        /// <summary>
        /// 查询界面返回
        /// </summary>
        private void HRReturn_Click(object sender, EventArgs e)
        {
            // An existing FrmHr is closed and disposed first, which makes IsDisposed true, so the
            // next block always builds a new one embedded in the host panel.
            if (frmhr != null)
            {
                frmhr.Close();
                frmhr.Dispose();
            }

            if ((frmhr == null) || (frmhr.IsDisposed))
            {
                // Embedded as a borderless child form filling the host panel; TopLevel must be
                // false before a form can be added to a panel's controls.
                frmhr = new FrmHr(frmMainN, LoginAccinfo._connection, this.FrmMainpanelm);
                frmhr.Dock = DockStyle.Fill;
                frmhr.TopLevel = false;
                frmhr.FormBorderStyle = FormBorderStyle.None;
                FrmMainpanelm.Controls.Add(frmhr);
                frmhr.Show();
            }
            frmhr.Activate();
            frmhr.BringToFront();
            // This form closes and disposes itself last, after the new screen is in front.
            Close();
            this.Dispose();
        }

        private void FrmHRTmQuery_Load(object sender, EventArgs e)
        {
            // Tile captions and values are reset before the first query so the designer's text
            // does not remain; lbPrompt and btnExportPic stay hidden until a chart is expanded.
            lbYear.Text = "年度：" + LoginAccinfo._iyear;
            lbPrompt.Visible = false;
            btnExportPic.Visible = false;
            this.lpNormalTimeTotal.Caption = "累计出勤";
            this.lpLeaveTimeTotal.Caption = "累计请假";
            this.lpOverTimeTotal.Caption = "累计加班";
            this.lpbTripTimeTotal.Caption = "累计出差";
            this.lpLossTimeTotal.Caption = "累计旷工";
            this.lpNormalTimeTotal.Value = "";
            this.lpLeaveTimeTotal.Value = "";
            this.lpOverTimeTotal.Value = "";
            this.lpbTripTimeTotal.Value = "";
            this.lpLossTimeTotal.Value = "";
            SetToolTip();
            // Runs the first query inline, since isFirstQuery is still true.
            this.btnQuery_Click(sender, e);
        }

        /// <summary>
        /// 鼠标提示信息
        /// </summary>
        private void SetToolTip()
        {
            // Delays are in milliseconds: the tip appears after 1 s of hover, stays 5 s, and moves
            // to another chart after 0.5 s; ShowAlways shows it even when the form is not active.
            ToolTip tooltip = new ToolTip();
            tooltip.AutoPopDelay = 5000;
            tooltip.InitialDelay = 1000;
            tooltip.ReshowDelay = 500;

            tooltip.ShowAlways = true;
            tooltip.SetToolTip(this.chatComeLate, "双击放大");
            tooltip.SetToolTip(this.chatAttanceMonthInfo, "双击放大");
            tooltip.SetToolTip(this.chatbTripInfo, "双击放大");
            tooltip.SetToolTip(this.chatEarlyLeave, "双击放大");
            tooltip.SetToolTip(this.chatAttanceDepartInfo, "双击放大");
            tooltip.SetToolTip(this.chatLeaveInfo, "双击放大");
            tooltip.SetToolTip(this.chatAbsent, "双击放大");
            tooltip.SetToolTip(this.chatAttanceJobsInfo, "双击放大");
            tooltip.SetToolTip(this.chatOverTimeInfo, "双击放大");

        }



        /// <summary>
        /// 加密存储过程脚本
        /// </summary>
        private void btnUpdateSql_Click(object sender, EventArgs e)
        {
            // The button wired to this is hidden in the designer; the path is the same script that
            // ShowResult loads.
            SqlHelper.DenSqlFile("Sql/HRTM.sql");
        }

        private void chatComeLate_DoubleClick(object sender, EventArgs e)
        {
            // Ignored while the chart's placeholder shows, so an empty chart cannot be expanded.
            // Each handler flips the shared flag and passes its own chart; the other eight do the
            // same with placeholders 2–9.
            if (btnNoData1.Visible) return;
            isExpand = !isExpand;
            isExpandProce(chatComeLate, isExpand);
        }

        private void chatEarlyLeave_DoubleClick(object sender, EventArgs e)
        {
            if (btnNoData2.Visible) return;
            isExpand = !isExpand;
            isExpandProce(chatEarlyLeave, isExpand);
        }

        private void chatAbsent_DoubleClick(object sender, EventArgs e)
        {
            if (btnNoData3.Visible) return;
            isExpand = !isExpand;
            isExpandProce(chatAbsent, isExpand);
        }

        private void chatAttanceMonthInfo_DoubleClick(object sender, EventArgs e)
        {
            if (btnNoData4.Visible) return;
            isExpand = !isExpand;
            isExpandProce(chatAttanceMonthInfo, isExpand);
        }

        private void chatAttanceDepartInfo_DoubleClick(object sender, EventArgs e)
        {
            if (btnNoData5.Visible) return;
            isExpand = !isExpand;
            isExpandProce(chatAttanceDepartInfo, isExpand);
        }

        private void chatAttanceJobsInfo_DoubleClick(object sender, EventArgs e)
        {
            if (btnNoData6.Visible) return;
            isExpand = !isExpand;
            isExpandProce(chatAttanceJobsInfo, isExpand);
        }

        private void chatbTripInfo_DoubleClick(object sender, EventArgs e)
        {
            if (btnNoData7.Visible) return;
            isExpand = !isExpand;
            isExpandProce(chatbTripInfo, isExpand);
        }
        private void chatLeaveInfo_DoubleClick(object sender, EventArgs e)
        {
            if (btnNoData8.Visible) return;
            isExpand = !isExpand;
            isExpandProce(chatLeaveInfo, isExpand);
        }

        private void chatOverTimeInfo_DoubleClick(object sender, EventArgs e)
        {
            if (btnNoData9.Visible) return;
            isExpand = !isExpand;
            isExpandProce(chatOverTimeInfo, isExpand);
        }


        /// <summary>
        /// 根据chart不同，相应的显示加载不同chart图
        /// </summary>
        private void isExpandProce(System.Windows.Forms.DataVisualization.Charting.Chart chtName, bool isExpand)
        {
            // Expanding stretches the chart over the whole form (offset 0) and shows the prompt
            // and export button at the top right; e.g. for width 1164 and a 56 px prompt, the
            // prompt sits at 1106 and the 74 px export button at 1030.
            if (isExpand)
            {
                chtName.Width = this.Width;
                chtName.Left = Convert.ToInt32(0.5 * (this.Width - chtName.Width));
                chtName.Height = this.Height;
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
                // Remembers which chart is expanded so btnExportPic_Click can find it by name.
                exportChartName = chtName.Name;
            }
            else
            {
                // Collapsing restores the slot by copying geometry from charts in its row (Top,
                // Height) and column (Left, Width), which LoadLocation set equal; e.g.
                // chatComeLate takes its Top from chatAttanceMonthInfo and its size and Left from
                // chatEarlyLeave. This holds because only one chart is expanded at a time.
                if (chtName.Name == "chatComeLate")
                {
                    chtName.Top = chatAttanceMonthInfo.Top;
                    chtName.Height = chatEarlyLeave.Height;
                    chtName.Width = chatEarlyLeave.Width;
                    chtName.Left = chatEarlyLeave.Left;
                }
                else if (chtName.Name == "chatEarlyLeave")
                {
                    chtName.Top = chatAttanceDepartInfo.Top;
                    chtName.Height = chatComeLate.Height;
                    chtName.Width = chatComeLate.Width;
                    chtName.Left = chatComeLate.Left;
                }
                else if (chtName.Name == "chatAbsent")
                {
                    chtName.Top = chatAttanceJobsInfo.Top;
                    chtName.Height = chatComeLate.Height;
                    chtName.Width = chatComeLate.Width;
                    chtName.Left = chatComeLate.Left;
                }
                else if (chtName.Name == "chatAttanceMonthInfo")
                {
                    chtName.Top = chatComeLate.Top;
                    chtName.Height = chatComeLate.Height;
                    chtName.Width = chatAttanceDepartInfo.Width;
                    chtName.Left = chatAttanceDepartInfo.Left;
                }
                else if (chtName.Name == "chatAttanceDepartInfo")
                {
                    chtName.Top = chatEarlyLeave.Top;
                    chtName.Height = chatEarlyLeave.Height;
                    chtName.Width = chatAttanceMonthInfo.Width;
                    chtName.Left = chatAttanceMonthInfo.Left;
                }
                else if (chtName.Name == "chatAttanceJobsInfo")
                {
                    chtName.Top = chatAbsent.Top;
                    chtName.Height = chatAbsent.Height;
                    chtName.Width = chatAttanceMonthInfo.Width;
                    chtName.Left = chatAttanceMonthInfo.Left;
                }
                else if (chtName.Name == "chatbTripInfo")
                {
                    chtName.Top = chatComeLate.Top;
                    chtName.Height = chatComeLate.Height;
                    chtName.Width = chatLeaveInfo.Width;
                    chtName.Left = chatLeaveInfo.Left;
                }
                else if (chtName.Name == "chatLeaveInfo")
                {
                    chtName.Top = chatEarlyLeave.Top;
                    chtName.Height = chatEarlyLeave.Height;
                    chtName.Width = chatbTripInfo.Width;
                    chtName.Left = chatbTripInfo.Left;
                }
                else if (chtName.Name == "chatOverTimeInfo")
                {
                    chtName.Top = chatAbsent.Top;
                    chtName.Height = chatAbsent.Height;
                    chtName.Width = chatbTripInfo.Width;
                    chtName.Left = chatbTripInfo.Left;
                }
                else { }
                // Raising the restored chart covers any placeholder over its neighbours, so the
                // visible placeholders are raised again afterwards.
                chtName.BringToFront();
                lbPrompt.Visible = false;
                btnExportPic.Visible = false;
                exportChartName = "";
                if (btnNoData1.Visible) btnNoData1.BringToFront();
                if (btnNoData2.Visible) btnNoData2.BringToFront();
                if (btnNoData3.Visible) btnNoData3.BringToFront();
                if (btnNoData4.Visible) btnNoData4.BringToFront();
                if (btnNoData5.Visible) btnNoData5.BringToFront();
                if (btnNoData6.Visible) btnNoData6.BringToFront();
                if (btnNoData7.Visible) btnNoData7.BringToFront();
                if (btnNoData8.Visible) btnNoData8.BringToFront();
                if (btnNoData9.Visible) btnNoData9.BringToFront();
            }
        }

        /// <summary>
        /// 导出图片
        /// </summary>
        private void btnExportPic_Click(object sender, EventArgs e)
        {
            // Exports only the currently expanded chart, named after its title plus '.png', e.g.
            // '员工迟到次数TOP5.png'; the title is there because every chart builder adds it first.
            if (exportChartName == "") return;
            if (exportChartName == "chatComeLate")
            {
                ExportChat.ExportChartFile(this.chatComeLate, this.chatComeLate.Titles[0].Text + ".png");
            }
            if (exportChartName == "chatEarlyLeave")
            {
                ExportChat.ExportChartFile(this.chatEarlyLeave, this.chatEarlyLeave.Titles[0].Text + ".png");
            }
            if (exportChartName == "chatAbsent")
            {
                ExportChat.ExportChartFile(this.chatAbsent, this.chatAbsent.Titles[0].Text + ".png");
            }
            if (exportChartName == "chatAttanceMonthInfo")
            {
                ExportChat.ExportChartFile(this.chatAttanceMonthInfo, this.chatAttanceMonthInfo.Titles[0].Text + ".png");
            }
            if (exportChartName == "chatAttanceDepartInfo")
            {
                ExportChat.ExportChartFile(this.chatAttanceDepartInfo, this.chatAttanceDepartInfo.Titles[0].Text + ".png");
            }
            if (exportChartName == "chatAttanceJobsInfo")
            {
                ExportChat.ExportChartFile(this.chatAttanceJobsInfo, this.chatAttanceJobsInfo.Titles[0].Text + ".png");
            }
            if (exportChartName == "chatbTripInfo")
            {
                ExportChat.ExportChartFile(this.chatbTripInfo, this.chatbTripInfo.Titles[0].Text + ".png");
            }
            if (exportChartName == "chatLeaveInfo")
            {
                ExportChat.ExportChartFile(this.chatLeaveInfo, this.chatLeaveInfo.Titles[0].Text + ".png");
            }
            if (exportChartName == "chatOverTimeInfo")
            {
                ExportChat.ExportChartFile(this.chatOverTimeInfo, this.chatOverTimeInfo.Titles[0].Text + ".png");
            }
        }

        /// <summary>
        /// Parameterless delegate QueryResult uses to post ShowResult to the UI thread.
        /// </summary>
        private delegate void mydelegate();
    }
}
