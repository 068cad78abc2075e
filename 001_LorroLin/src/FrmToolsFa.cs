/*
 * Runs fixed-asset checks and ledger recalculation against the current accounting period, shows
 * the results, and lets the user view details or run repairs. Each button handler follows the same
 * order. It calls SqlHelper.StopTrace, passes a script under Sql/Tools to SqlHelper.ExecPro, and
 * then calls a stored procedure by name over a new SqlConnection. Its finally block writes a usage
 * log entry carrying the QueryFlag outcome, calls StopTrace again, and drops the named procedures.
 * The upper grid holds check results, and clicking its detail or repair cells routes to
 * checkDetail or checkRepair. The lower grid holds the recalculated ledger, whose totals gate the
 * ledger repair button.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using SkinTools.Forms;
using LorroLin;

namespace LorroLin
{
    public class FrmToolsFa : Form
    {
        /// <summary>
        /// Main window reference; it is only passed on when HRReturn_Click rebuilds the tools form.
        /// </summary>
        FrmMainN frmMainN;
        /// <summary>
        /// Host panel this form is embedded in. LoadLocation sizes the whole layout from its Width
        /// and Height, and HRReturn_Click adds the rebuilt tools form to it.
        /// </summary>
        Panel FrmMainpanelm;
        /// <summary>
        /// Tools form to return to; HRReturn_Click closes and disposes it, then replaces it with a
        /// new instance.
        /// </summary>
        FrmTools frmTools;
        /// <summary>
        /// Outcome of the most recent database action: true when the try block finished, false when
        /// it threw. Each finally block sends it to WriteToolsLoginlog.
        /// </summary>
        bool QueryFlag;

        private System.Windows.Forms.Panel plLine1;
        private SkinTools.sLabel sLabel1;
        private SkinTools.Controls.sButtonPic HRReturn;
        private System.Windows.Forms.DataGridView UdgView;
        private System.Windows.Forms.DataGridView DdgView;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button BtnCheck;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button BtnSTotal;
        private SkinTools.sButton btnUpdateSql;
        private System.Windows.Forms.Panel plDetail;
        private System.Windows.Forms.RichTextBox rtDetail;
        private SkinTools.Controls.sButtonPic btncover;
        private SkinTools.sLabel sLabel2;
        private System.Windows.Forms.Button BtnSRepair;
        private System.Windows.Forms.TextBox txtSearch;
        private SkinTools.sLabel sLabel3;
        private SkinTools.sLabel sLabel4;
        private SkinTools.sLabel sLabel5;
        private System.Windows.Forms.Panel panel3;
        private SkinTools.sLabel lbDeprT;
        private SkinTools.sLabel lbDepr;
        private SkinTools.sLabel lbBalance;
        private SkinTools.sLabel sLabel6;
        private SkinTools.sLabel sLabel7;

        /// <summary>
        /// Row index where the next Enter search in txtSearch starts scanning DdgView; 0 means
        /// search from the top.
        /// </summary>
        int locationNum = 0;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the form without its controls or layout. Only the three-argument constructor
        /// calls InitializeComponent and the Load* setup methods.
        /// </summary>
        public FrmToolsFa()
        {
        }

        public FrmToolsFa(FrmMainN frmMainN, Panel FrmMainpanelm, FrmTools frmTools)
        {
            this.frmMainN = frmMainN;
            this.FrmMainpanelm = FrmMainpanelm;
            this.frmTools = frmTools;

            // Must run first, because LoadLocation and the grid setup methods read and resize the
            // controls it creates.
            InitializeComponent();

            // Order matters here: LoadLocation sets the grid widths that LoadUdgView and
            // LoadDdgView then split into column widths.
            LoadLocation();
            LoadUdgView();
            LoadDdgView();
        }

        /// <summary>
        /// 界面显示位置
        /// </summary>
        private void LoadLocation() 
        { 
            // Everything that depends on a finished recalculation or a detail lookup starts hidden
            // or disabled. BtnSTotal_Click and checkDetail turn these on only when they have data
            // to show.
            btnUpdateSql.Visible = false;
            lbBalance.Visible = false;
            lbDeprT.Visible = false;
            lbDepr.Visible = false;
            sLabel6.Visible = false;

            BtnSRepair.Enabled = false;

            plDetail.Visible = false;
            rtDetail.ReadOnly = true;    

            // The form fills its host panel, and every position below is derived from this size
            // rather than from the design-time coordinates.
            this.Width = FrmMainpanelm.Width;
            this.Height = FrmMainpanelm.Height;

            // Centres the title in the width left after taking 50 pixels off, which puts it 25
            // pixels left of true centre. The period label then sits 20 pixels to its right.
            sLabel1.Left = Convert.ToInt32(0.5 * (this.Width - sLabel1.Width-50));
            sLabel5.Text = "当前期间：" + LoginAccinfo._iyear + "." + LoginAccinfo._imonth;
            sLabel5.Left = sLabel1.Left + sLabel1.Width + 20;

            // plLine1 and panel1 get the same width, leaving a margin equal to plLine1.Left on
            // both sides.
            plLine1.Width = panel1.Width = this.Width - 2 * plLine1.Left;
            panel1.Top = plLine1.Top + plLine1.Height + 3;
            sLabel7.Left = panel1.Width - sLabel7.Width - 20;

            //固定资产UdgView
            UdgView.Top = panel1.Top + panel1.Height + 3;
            UdgView.Width = this.Width - 2 * UdgView.Left;
            // Gives the upper grid 30% of the height below it, after reserving the lower panels
            // and 9 pixels of gaps. Example with Height 800: panel1.Top = 43+3+3 = 49 and
            // UdgView.Top = 49+41+3 = 93. Then 800-93-41-26-9 = 631, and 0.3×631 rounds to 189.
            UdgView.Height = Convert.ToInt32(0.3 * (this.Height - UdgView.Top - panel1.Height-panel3.Height-9));

            // Centres the hidden detail panel over the upper grid, so checkDetail can show it in
            // place without moving it.
            plDetail.Top = UdgView.Top + Convert.ToInt32(0.5 * (UdgView.Height - plDetail.Height));
            plDetail.Left = UdgView.Left + Convert.ToInt32(0.5 * (UdgView.Width - plDetail.Width));

            //固定资产总账
            panel2.Top = UdgView.Top + UdgView.Height + 3;
            panel2.Left = panel1.Left;
            // panel3 holds the totals row and is given the same width as the line and the two
            // toolbar panels.
            panel3.Width = panel2.Width = plLine1.Width;           
            sLabel3.Left = panel2.Width - sLabel3.Width - 20;

            DdgView.Left = UdgView.Left;
            DdgView.Width = UdgView.Width;
            DdgView.Top = panel2.Top + panel2.Height + 3;
            // The lower grid is 2.3 times the upper one. Continuing the example: 189×2.3 = 434.7,
            // which rounds to 435. DdgView.Top is 93+189+3+41+3 = 329, and panel3.Top is 329+435+1
            // = 765.
            DdgView.Height = Convert.ToInt32(UdgView.Height * 2.3);
            // panel3 sits just under the ledger grid. BtnSTotal_Click places the total labels
            // inside it using column fractions.
            panel3.Top = DdgView.Top + DdgView.Height+1;
        }

        /// <summary>
        /// 固定资产检查
        /// </summary>
        private void LoadUdgView()
        {
            // Rows are 40 pixels tall because each row is one check item with clickable detail and
            // repair cells.
            UdgView.RowTemplate.Height = 40;
            UdgView.ReadOnly = true;
            UdgView.RowHeadersVisible = false;
            // AutoGenerateColumns is off, so only the five columns below appear. Each binds to the
            // result table by DataPropertyName: autoId, checkID, checkResult, checkDetail and
            // checkRepair.
            UdgView.AutoGenerateColumns = false;
            UdgView.AllowUserToOrderColumns = true;
            UdgView.AllowUserToAddRows = false;
            UdgView.AllowUserToDeleteRows = false;
            UdgView.AllowUserToResizeColumns = false;
            UdgView.AllowUserToResizeRows = false;          
            UdgView.MultiSelect = false;
            UdgView.SelectionMode = DataGridViewSelectionMode.CellSelect;      
            UdgView.VirtualMode = true;

            DataGridViewTextBoxColumn Col1 = new DataGridViewTextBoxColumn();
            Col1.DataPropertyName = "autoId";
            Col1.HeaderText = "序号";
            Col1.Name = "自增长序号";
            Col1.Width = 50;
            Col1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Col1.ReadOnly = true;
            UdgView.Columns.Add(Col1);

            DataGridViewTextBoxColumn Col2 = new DataGridViewTextBoxColumn();
            Col2.DataPropertyName = "checkID";
            Col2.HeaderText = "巡检项";
            Col2.Name = "检查的业务";
            // Both text columns share what is left after 220 pixels are reserved, using integer
            // division. For example, a width of 1081 gives (1081-220)/2 = 430 each.
            Col2.Width = Convert.ToInt32((UdgView.Width - 220) / 2);
            Col2.SortMode = DataGridViewColumnSortMode.NotSortable;
            Col2.ReadOnly = true;
            UdgView.Columns.Add(Col2);

            DataGridViewTextBoxColumn Col3 = new DataGridViewTextBoxColumn();
            Col3.DataPropertyName = "checkResult";
            Col3.HeaderText = "结果";
            Col3.Name = "checkResult";
            Col3.Width = Convert.ToInt32((UdgView.Width - 220) / 2);
            Col3.SortMode = DataGridViewColumnSortMode.NotSortable;
            Col3.ReadOnly = true;
            UdgView.Columns.Add(Col3);

            DataGridViewTextBoxColumn Col4 = new DataGridViewTextBoxColumn();
            Col4.DataPropertyName = "checkDetail";
            Col4.HeaderText = "详情";
            Col4.Name = "checkDetail";
            // Column index 3 is the detail cell and index 4 is the repair cell. UdgView_CellClick
            // dispatches on these exact indexes, so reordering the columns changes which action a
            // click runs.
            Col4.Width = 55;
            Col4.SortMode = DataGridViewColumnSortMode.NotSortable;
            UdgView.Columns.Add(Col4);

            DataGridViewTextBoxColumn Col5 = new DataGridViewTextBoxColumn();
            Col5.DataPropertyName = "checkRepair";
            Col5.HeaderText = "";
            Col5.Name = "checkRepair";
            Col5.Width = 50;
            Col5.SortMode = DataGridViewColumnSortMode.NotSortable;
            UdgView.Columns.Add(Col5);
        
            UdgView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Column indexes 0–4 here follow the Add order above.
            UdgView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            UdgView.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            UdgView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            UdgView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            UdgView.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        
            UdgView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            UdgView.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            UdgView.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            UdgView.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// 固定资产总账
        /// </summary>
        private void LoadDdgView()
        {
            // The ledger grid allows multi-row full-row selection, which txtSearch_KeyDown relies
            // on when it highlights a found row.
            DdgView.RowTemplate.Height = 25;
            DdgView.ReadOnly = true;
            DdgView.RowHeadersVisible = false;        
            DdgView.AutoGenerateColumns = false;
            DdgView.AllowUserToOrderColumns = true;    
            DdgView.AllowUserToAddRows = false;         
            DdgView.AllowUserToDeleteRows = false;     
            DdgView.AllowUserToResizeColumns = false;   
            DdgView.AllowUserToResizeRows = false;      
            DdgView.ScrollBars = ScrollBars.Both;
            DdgView.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            DdgView.MultiSelect = true;
            DdgView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DdgView.VirtualMode = true;

            DataGridViewTextBoxColumn Col1 = new DataGridViewTextBoxColumn();
            Col1.DataPropertyName = "seqNo";
            Col1.HeaderText = "序号";
            Col1.Name = "自增长序号";
            Col1.Width = 50;
            Col1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Col1.ReadOnly = true;
            DdgView.Columns.Add(Col1);

            DataGridViewTextBoxColumn Col2 = new DataGridViewTextBoxColumn();
            Col2.DataPropertyName = "sDeptName";
            Col2.HeaderText = "部门编码";
            Col2.Name = "部门编码";
            // The six proportional columns share Width minus 200, the sum of the fixed 50, 65 and
            // 85 pixel columns. Their fractions are 0.2, 0.2, 0.1, 0.15, 0.15 and 0.15, which add
            // up to 0.95.
            Col2.Width = Convert.ToInt32(0.2*(DdgView.Width - 200));
            Col2.SortMode = DataGridViewColumnSortMode.Automatic;
            Col2.ReadOnly = true;
            DdgView.Columns.Add(Col2);

            // Col9 is added third, so the category column is index 2 and the period column that
            // follows is index 3.
            DataGridViewTextBoxColumn Col9 = new DataGridViewTextBoxColumn();
            Col9.DataPropertyName = "sTypeName";
            Col9.HeaderText = "类别编码";
            Col9.Name = "资产类别编码";
            Col9.Width = Convert.ToInt32(0.2 * (DdgView.Width - 200));
            Col9.SortMode = DataGridViewColumnSortMode.Automatic;
            Col9.ReadOnly = true;
            DdgView.Columns.Add(Col9);

            DataGridViewTextBoxColumn Col3 = new DataGridViewTextBoxColumn();
            Col3.DataPropertyName = "iperiod";
            Col3.HeaderText = "期间";
            Col3.Name = "月份";
            Col3.Width = Convert.ToInt32(0.1 * (DdgView.Width - 200));
            Col3.SortMode = DataGridViewColumnSortMode.NotSortable;           
            DdgView.Columns.Add(Col3);

            DataGridViewTextBoxColumn Col4 = new DataGridViewTextBoxColumn();
            Col4.DataPropertyName = "dblBalanceValue";
            Col4.HeaderText = "原值";
            Col4.Name = "资产原值";
            Col4.Width = Convert.ToInt32(0.15 * (DdgView.Width - 200));
            Col4.SortMode = DataGridViewColumnSortMode.NotSortable;
            DdgView.Columns.Add(Col4);

            DataGridViewTextBoxColumn Col5 = new DataGridViewTextBoxColumn();
            Col5.DataPropertyName = "dblDeprt";
            Col5.HeaderText = "累计折旧";
            Col5.Name = "累计折旧";
            Col5.Width = Convert.ToInt32(0.15 * (DdgView.Width - 200));
            Col5.SortMode = DataGridViewColumnSortMode.NotSortable;
            DdgView.Columns.Add(Col5);

            DataGridViewTextBoxColumn Col6 = new DataGridViewTextBoxColumn();
            Col6.DataPropertyName = "dblDepr";
            Col6.HeaderText = "本月折旧";
            Col6.Name = "本月折旧";
            Col6.Width = Convert.ToInt32(0.15 * (DdgView.Width - 200));
            Col6.SortMode = DataGridViewColumnSortMode.NotSortable;
            DdgView.Columns.Add(Col6);

            DataGridViewTextBoxColumn Col7 = new DataGridViewTextBoxColumn();
            Col7.DataPropertyName = "lcount";
            Col7.HeaderText = "数量";
            Col7.Name = "数量";
            Col7.Width = 65;
            Col7.SortMode = DataGridViewColumnSortMode.NotSortable;
            DdgView.Columns.Add(Col7);

            DataGridViewTextBoxColumn Col8 = new DataGridViewTextBoxColumn();
            Col8.DataPropertyName = "iyear";
            Col8.HeaderText = "年度";
            Col8.Name = "年";
            Col8.Width =85;
            Col8.SortMode = DataGridViewColumnSortMode.NotSortable;
            DdgView.Columns.Add(Col8);

            DdgView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;       
            // Indexes 0–8 cover all nine columns in Add order, with Col9 at index 2.
            DdgView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;          
            DdgView.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DdgView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DdgView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DdgView.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DdgView.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DdgView.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DdgView.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DdgView.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                 
        }


        /// <summary>
        /// 返回至工具类主界面
        /// </summary>
        private void HRReturn_Click(object sender, EventArgs e)
        {
            // Closing and disposing the old tools form marks it IsDisposed, so the next check
            // always builds a fresh instance when one existed.
            if (frmTools != null)
            {
                frmTools.Close();
                frmTools.Dispose();
            }
            if (frmTools == null || frmTools.IsDisposed)
            {
                // The new tools form is embedded as a borderless child of the host panel, not
                // opened as a separate window.
                frmTools = new FrmTools(frmMainN, LoginAccinfo._connection, FrmMainpanelm);
                frmTools.Dock = DockStyle.Fill;
                frmTools.TopLevel = false;
                frmTools.FormBorderStyle = FormBorderStyle.None;
                FrmMainpanelm.Controls.Add(frmTools);
                frmTools.Show();
            }
            frmTools.Activate();
            frmTools.BringToFront();
            // This form closes itself only after the tools form has been shown and brought to the
            // front in the same panel.
            this.Close();
            this.Dispose();
        }


        /// <summary>
        ///固定资产检查
        /// </summary>
        private void BtnCheck_Click(object sender, EventArgs e)
        {
            // ExecPro gets the check script before CP_FA_CheckService is called by name below. The
            // finally block drops that procedure again.
            SqlHelper.StopTrace(LoginAccinfo._connection); 
            SqlHelper.ExecPro("Sql/Tools/ToolsFAaCheck.sql",LoginAccinfo._connection);

            try
            {
                // The first 18 characters of the stored connection string are cut off before the
                // rest is used as the SqlConnection connection string. The same cut is used in
                // every handler here.
                using (SqlConnection conn = new SqlConnection(LoginAccinfo._connection.Substring(18)))
                {
                    SqlCommand CheckFA = new SqlCommand("CP_FA_CheckService", conn);
                    CheckFA.CommandType = CommandType.StoredProcedure;
                    // A CommandTimeout of 0 lets the check run without an ADO.NET time limit.
                    CheckFA.CommandTimeout = 0;

                    CheckFA.Parameters.Add("@iyear", SqlDbType.Int).Value = LoginAccinfo._iyear;
                    CheckFA.Parameters.Add("@imonth", SqlDbType.Int).Value = LoginAccinfo._imonth;
                    CheckFA.Parameters.Add("@loginDate", SqlDbType.DateTime).Value = Convert.ToDateTime(LoginAccinfo._loginDate);
                    CheckFA.Parameters.Add("@acc_id", SqlDbType.VarChar, 3).Value = LoginAccinfo._accID;

                    //返回检查结果包
                    DataSet ds = new DataSet();
                    SqlDataAdapter ad = new SqlDataAdapter(CheckFA);
                    // Fill opens and closes the connection itself, so no explicit Open is needed
                    // here.
                    ad.Fill(ds);

                    // Only the first result table is shown. Its column names must match the
                    // DataPropertyName values set in LoadUdgView.
                    UdgView.DataSource = ds.Tables[0];
                }

                // Reached only when the procedure and Fill succeed. The catch sets false, and the
                // finally logs whichever value applies.
                QueryFlag = true;

            }
            catch (System.Exception ex)
            {
                new FrmMsgboxN(ex.Message, "固定资产检查").ShowDialog();
                QueryFlag = false;                
            }
            finally
            {
                //查询记录存表
                getUseLogs LogIN = new getUseLogs();
                // Runs whether the check succeeded or not, so every attempt is logged with its
                // outcome.
                LogIN.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode, "工具-固定资产-常见问题-检查", QueryFlag);

                SqlHelper.StopTrace(LoginAccinfo._connection); 
                // Drops CP_FA_CheckService after each run, success or failure, so the procedure is
                // recreated through ExecPro on the next click.
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_FA_CheckService') Drop  Procedure CP_FA_CheckService  ");
            }
        }


        /// <summary>
        /// sql加密
        /// </summary>
        private void btnUpdateSql_Click(object sender, EventArgs e)
        {
            // Passes each of the four script paths used by this form to SqlHelper.DenSqlFile. The
            // button is hidden in LoadLocation, so it cannot be clicked while that setting stands.
            SqlHelper.DenSqlFile("Sql/Tools/ToolsFAaCheck.sql");
            SqlHelper.DenSqlFile("Sql/Tools/ToolsFAaRepair.sql");
            SqlHelper.DenSqlFile("Sql/Tools/ToolsFAbCheck.sql");
            SqlHelper.DenSqlFile("Sql/Tools/ToolsFAbRepair.sql");
        }

        /// <summary>
        /// 点击列中值触发事件
        /// </summary>
        private void UdgView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores header clicks (negative indexes) and empty cells. Both branches below also
            // cast cells 0 and 2 to string, so those columns must hold string values.
            if (e.ColumnIndex < 0 || e.RowIndex < 0 || UdgView[e.ColumnIndex, e.RowIndex].Value == null)
                return;

            string gyName;
            string result;
            string id;

            //信息详情
            if (e.ColumnIndex ==3)
            {
                // Rows whose result text is one of the two passing messages have nothing to show
                // or repair, so the click does nothing.
                result = (string)UdgView.Rows[e.RowIndex].Cells[2].Value;

                if (result == "检查通过！" || result == "检查到：0条异常数据")
                    return;

                // The row's autoId value selects which check the detail or repair applies to. For
                // example, "3" maps to "DZ", and any other id shows an error box and stops.
                id = (string)UdgView.Rows[e.RowIndex].Cells[0].Value;

                switch (id)      //id代表对应的异常情况
                {
                    case "1":
                        gyName = "KP";
                        break;
                    case "2":
                        gyName = "YJ";
                        break;
                    case "3":
                        gyName = "DZ";
                        break;
                    case "4":
                        gyName = "SJ";
                        break;
                    case "5":
                        gyName = "Resum";
                        break;

                    default:
                        gyName = "";
                        new FrmMsgboxN("查看详情出现错误，请与开发人员联系！", "查看详情").ShowDialog();
                        break;
                }
                // gyName is only empty in the default branch, where the error has already been
                // shown.
                if (!string.IsNullOrEmpty(gyName))
                {
                    // Passes "True" when this cell's text is blue and "False" otherwise, as the
                    // second argument of checkDetail.
                    string colorFlag = (UdgView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor == Color.Blue) ? "True" : "False";   //获取单元格字体颜色
                    checkDetail(gyName, colorFlag);
                }

            }

            //修复异常
            if (e.ColumnIndex == 4)
            {
                // Same pass-message test as the detail branch, so repair is offered only for rows
                // that reported a problem.
                result = (string)UdgView.Rows[e.RowIndex].Cells[2].Value;

                if (result == "检查通过！" || result == "检查到：0条异常数据")
                    return;

                id = (string)UdgView.Rows[e.RowIndex].Cells[0].Value;

                switch (id)      //id代表对应的异常情况
                {
                    case "1":
                        gyName = "KP";
                        break;
                    case "2":
                        gyName = "YJ";
                        break;
                    case "3":
                        gyName = "DZ";
                        break;
                    case "4":
                        gyName = "SJ";
                        break;
                    case "5":
                        gyName = "Resum";
                        break;

                    default:
                        gyName = "";
                        new FrmMsgboxN("修复异常出现错误，请与开发人员联系！", "查看详情").ShowDialog();
                        break;
                }
                if (!string.IsNullOrEmpty(gyName))
                {
                    // Same blue-text test as in the detail branch, passed to checkRepair.
                    string colorFlag = (UdgView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor == Color.Blue) ? "True" : "False";   //获取单元格字体颜色
                    checkRepair(gyName, colorFlag);
                }

            }
        }

        /// <summary>
        /// 修复
        /// </summary>
        /// <param name="flag"></param>
        /// <param name="isBuleColor"></param>
        private void checkRepair(string flag, string isBuleColor)
        {
            // Nothing runs unless the user confirms with OK in the period and backup dialog.
            if (!isOKCancel())
                return;

            // This method and checkDetail both pass ToolsFAaRepair.sql to ExecPro. Both finally
            // blocks drop CP_FA_CheckDetail and CP_FA_CheckRePair, whichever one was used.
            SqlHelper.StopTrace(LoginAccinfo._connection); 
            SqlHelper.ExecPro("Sql/Tools/ToolsFAaRepair.sql",LoginAccinfo._connection);

            try
            {
                //修复
                using (SqlConnection conn = new SqlConnection(LoginAccinfo._connection.Substring(18)))
                {
                    using (SqlCommand repair = conn.CreateCommand())
                    {
                        repair.CommandText = "CP_FA_CheckRePair";
                        repair.CommandType = CommandType.StoredProcedure;
                        repair.CommandTimeout = 0;                      
                        repair.Parameters.Add("@iyear", SqlDbType.Int).Value = LoginAccinfo._iyear;
                        repair.Parameters.Add("@imonth", SqlDbType.Int).Value = LoginAccinfo._imonth;
                        repair.Parameters.Add("@acc_id", SqlDbType.VarChar, 3).Value = LoginAccinfo._accID;
                        // The mapped code from UdgView_CellClick, such as "KP" or "Resum", is
                        // passed as @selRepair, at most 20 characters.
                        repair.Parameters.Add("@selRepair", SqlDbType.VarChar, 20).Value = flag;
                        // The output @msg parameter holds up to 200 characters and is read after
                        // execution, then shown to the user as the repair result.
                        repair.Parameters.Add("@msg", SqlDbType.VarChar, 200);
                        repair.Parameters["@msg"].Direction = ParameterDirection.Output;

                        // ExecuteScalar needs an open connection, unlike SqlDataAdapter.Fill, so
                        // the connection is opened explicitly here.
                        conn.Open();
                        repair.ExecuteScalar();
                        string msg = repair.Parameters["@msg"].Value.ToString();

                        new FrmMsgboxN(msg,"数据修复").ShowDialog();
                    }
                }
                // Reached only after the message box is closed. Any exception from the procedure
                // skips it, and the catch logs false instead.
                QueryFlag = true;
            }
            catch (System.Exception ex)
            {
                new FrmMsgboxN("修复出现异常！" + ex.Message, "常见问题修复").ShowDialog();         
                QueryFlag = false;
            }
            finally
            {
                //查询记录存表
                getUseLogs LogIN = new getUseLogs();
                LogIN.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode, "工具-固定资产-常见问题-修复", QueryFlag);
                SqlHelper.StopTrace(LoginAccinfo._connection); 
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_FA_CheckDetail') Drop  Procedure CP_FA_CheckDetail  ");
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_FA_CheckRePair') Drop  Procedure CP_FA_CheckRePair  ");

            }
        }

        /// <summary>
        /// 异常详情
        /// </summary>
        /// <param name="flag"></param>
        /// <param name="isBuleColor"></param>
        private void checkDetail(string flag, string isBuleColor)
        {
            // No confirmation is asked here, because this path only reads details and fills the
            // detail panel.
            SqlHelper.StopTrace(LoginAccinfo._connection); 
            SqlHelper.ExecPro("Sql/Tools/ToolsFAaRepair.sql",LoginAccinfo._connection);
            
            try
            {
                // Collects one block per result row, and each block is the first column's text
                // followed by a line holding a single space.
                StringBuilder detailsbu = new StringBuilder();

                using (SqlConnection conn = new SqlConnection(LoginAccinfo._connection.Substring(18)))
                {
                    using (SqlCommand detail = conn.CreateCommand())
                    {
                        detail.CommandText = "CP_FA_CheckDetail";
                        detail.CommandType = CommandType.StoredProcedure;
                        detail.Parameters.Add("@FAtype", SqlDbType.VarChar, 10).Value = flag;

                        DataSet ds = new DataSet();
                        SqlDataAdapter ad = new SqlDataAdapter(detail);
                        // The timeout is set before Fill, so the 0 (no limit) value applies to
                        // this query.
                        detail.CommandTimeout = 0;
                        ad.Fill(ds);

                        // When the first table has no rows, the panel stays hidden and nothing is
                        // shown.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // For the "Resum" code the panel is never shown, even when rows come
                            // back.
                            if (flag != "Resum")   //重算无需显示具体问题详情
                            {
                                for (int a = 0; a < ds.Tables[0].Rows.Count; a++)
                                {                               
                                    detailsbu.AppendLine(ds.Tables[0].Rows[a][0].ToString());
                                    detailsbu.AppendLine(" ");
                                }
                                rtDetail.Text = detailsbu.ToString();
                                plDetail.Visible = true;
                            }                       
                        }                     
                    }
                }
            }
            catch (System.Exception ex)
            {
                new FrmMsgboxN("详情异常！" + ex.Message, "常见问题查看").ShowDialog();
            }
            finally
            {
                SqlHelper.StopTrace(LoginAccinfo._connection);
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_FA_CheckDetail') Drop  Procedure CP_FA_CheckDetail  ");
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_FA_CheckRePair') Drop  Procedure CP_FA_CheckRePair  ");
            }
        }

        /// <summary>
        /// 关闭详情窗口
        /// </summary>
        private void btncover_Click(object sender, EventArgs e)
        {
            // Hides the detail panel. The panel can also be closed by double-clicking the text,
            // and the text stays in rtDetail until the next detail load.
            plDetail.Visible = false;
        }

        /// <summary>
        /// 关闭详情窗口
        /// </summary>
        private void rtDetail_DoubleClick(object sender, EventArgs e)
        {
            plDetail.Visible = false;
        }

        /// <summary>
        /// 固定资产总账重算按钮
        /// </summary>
        private void BtnSTotal_Click(object sender, EventArgs e)
        {
            // Passes the ledger check script to ExecPro before CP_FA_GetSumData is called. The
            // finally block drops that procedure.
            SqlHelper.StopTrace(LoginAccinfo._connection); 
            SqlHelper.ExecPro("Sql/Tools/ToolsFAbCheck.sql",LoginAccinfo._connection);

            // Old totals are hidden and ledger repair is disabled before the query runs. If the
            // query fails or returns a zero balance, no stale totals or repair option remain from
            // an earlier run.
            lbBalance.Visible = false;
            lbDeprT.Visible = false;
            lbDepr.Visible = false;
            sLabel6.Visible = false;
            BtnSRepair.Enabled = false;
            
            try
            {
                using (SqlConnection conn = new SqlConnection(LoginAccinfo._connection.Substring(18)))
                {
                    SqlCommand ChToGetSum = new SqlCommand("CP_FA_GetSumData", conn);
                    ChToGetSum.CommandType = CommandType.StoredProcedure;
                    ChToGetSum.CommandTimeout = 0;

                    ChToGetSum.Parameters.Add("@iyear", SqlDbType.Int).Value = LoginAccinfo._iyear;
                    ChToGetSum.Parameters.Add("@imonth", SqlDbType.Int).Value = LoginAccinfo._imonth;
                    ChToGetSum.Parameters.Add("@loginDate", SqlDbType.DateTime).Value = Convert.ToDateTime(LoginAccinfo._loginDate);
                    ChToGetSum.Parameters.Add("@acc_id", SqlDbType.VarChar, 3).Value = LoginAccinfo._accID;

                    // The two level options are always passed as -1 and the two child options as
                    // 0. No control on this form changes them.
                    ChToGetSum.Parameters.Add("@IDEPTLEVEL", SqlDbType.Int).Value = -1;
                    ChToGetSum.Parameters.Add("@ITYPELEVEL", SqlDbType.Int).Value = -1;
                    ChToGetSum.Parameters.Add("@LDEPTCHILDS", SqlDbType.Int).Value = 0;
                    ChToGetSum.Parameters.Add("@LTYPECHILDS", SqlDbType.Int).Value = 0;
                    //返回检查结果包
                    DataSet Getds = new DataSet();
                    SqlDataAdapter getad = new SqlDataAdapter(ChToGetSum);
                    getad.Fill(Getds);

                    // The first result table fills the ledger grid. Its column names must match
                    // the DataPropertyName values set in LoadDdgView.
                    DdgView.DataSource = Getds.Tables[0];

                    // The second result table carries a single totals row. If the procedure
                    // returns only one table, indexing Tables[1] throws and the catch reports the
                    // error after the grid has already been filled.
                    if (Getds.Tables[1].Rows.Count > 0)
                    {
                        // Totals are shown, and ledger repair is enabled, only when the total
                        // original value is non-zero. A zero or empty total leaves the repair
                        // button disabled.
                        if (Convert.ToDouble(Getds.Tables[1].Rows[0]["dblBalanceValue"]) != 0)    //和0比较  不引用系统函数了
                        {
                            // Rounds to 2 decimal places with Math.Round's default banker's
                            // rounding. For example, 12.345 becomes 12.34 and 12.355 becomes
                            // 12.36.
                            lbBalance.Text = Math.Round(Convert.ToDecimal(Getds.Tables[1].Rows[0]["dblBalanceValue"]), 2).ToString();
                            // Each total's right edge is placed at a cumulative fraction of (Width
                            // − 200), not counting the 50-pixel 序号 column. The fractions are 0.65
                            // after the 原值 column, then 0.8 and 0.95 for the two depreciation
                            // columns. With a width of 1084, 0.65×884 = 574.6, so a 67-pixel label
                            // starts at about 508.
                            lbBalance.Left = Convert.ToInt32(0.65 * (DdgView.Width - 200) - lbBalance.Width);
                            lbDeprT.Text = Math.Round(Convert.ToDecimal(Getds.Tables[1].Rows[0]["dblDeprT"]), 2).ToString();
                            lbDeprT.Left = Convert.ToInt32(0.8 * (DdgView.Width - 200) - lbDeprT.Width);
                            lbDepr.Text = Math.Round((Convert.ToDecimal(Getds.Tables[1].Rows[0]["dblDepr"])), 2).ToString();
                            lbDepr.Left = Convert.ToInt32(0.95 * (DdgView.Width - 200) - lbDepr.Width);
                            lbBalance.Visible = true;
                            lbDeprT.Visible = true;
                            lbDepr.Visible = true;
                            sLabel6.Visible = true;

                            // This is the only line that enables ledger repair, so
                            // BtnSRepair_Click can run only after a successful recalculation that
                            // returned a non-zero balance.
                            BtnSRepair.Enabled = true;
                        }
                    }
                }
                QueryFlag = true;
            }
            catch (System.Exception ex)
            {
                new FrmMsgboxN(ex.Message, "固定资产总账检查").ShowDialog();
                QueryFlag = false;
            }
            finally
            {
                //查询记录存表
                getUseLogs LogIN = new getUseLogs();
                LogIN.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode, "工具-固定资产-固定资产总账-检查", QueryFlag);

                SqlHelper.StopTrace(LoginAccinfo._connection); 
                // The ledger procedure is dropped after each run, success or failure.
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_FA_GetSumData') Drop  Procedure CP_FA_GetSumData  ");
            }
        }

        private bool isOKCancel()
        {
            // The dialog shows the current year and month from LoginAccinfo, so the user sees
            // which period the repair will change.
            Form msg = new FrmMsgboxN("注：1、当前修复期间：" + LoginAccinfo._iyear + "." + LoginAccinfo._imonth +
            ".\r\n 2、确定做好账套备份. \r\n\r\n确认要做修复吗？", "数据修复",MessageBoxButtons.OKCancel);
            msg.ShowDialog();

            // Only OK returns true. Closing the dialog any other way counts as cancel.
            if (msg.DialogResult == DialogResult.OK)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        ///总账更新修复
        /// </summary>
        private void BtnSRepair_Click(object sender, EventArgs e)
        {
            // Requires the same confirmation as checkRepair before anything is executed.
            if (!isOKCancel())
                return;

            // The button is disabled before the run, so another ledger repair needs a new
            // recalculation through BtnSTotal_Click first.
            BtnSRepair.Enabled = false;

            SqlHelper.StopTrace(LoginAccinfo._connection); 
            // Passes the ledger repair script to ExecPro. The finally block drops both
            // CP_FA_GetSumData and CP_FA_UpdateSumData.
            SqlHelper.ExecPro("Sql/Tools/ToolsFAbRepair.sql",LoginAccinfo._connection);

            try
            {
                // The same period, login date and account parameters as the recalculation are
                // passed, so the repair applies to the period shown in sLabel5.
                using (SqlConnection conn = new SqlConnection(LoginAccinfo._connection.Substring(18)))
                {
                    SqlCommand UpdateSum = new SqlCommand("CP_FA_UpdateSumData", conn);
                    UpdateSum.CommandType = CommandType.StoredProcedure;
                    UpdateSum.CommandTimeout = 0;

                    UpdateSum.Parameters.Add("@iyear", SqlDbType.Int).Value = LoginAccinfo._iyear;
                    UpdateSum.Parameters.Add("@imonth", SqlDbType.Int).Value = LoginAccinfo._imonth;
                    UpdateSum.Parameters.Add("@loginDate", SqlDbType.DateTime).Value = Convert.ToDateTime(LoginAccinfo._loginDate);
                    UpdateSum.Parameters.Add("@acc_id", SqlDbType.VarChar, 3).Value = LoginAccinfo._accID;
                    UpdateSum.Parameters.Add("@msg", SqlDbType.VarChar, 200);
                    UpdateSum.Parameters["@msg"].Direction = ParameterDirection.Output;

                    conn.Open();
                    UpdateSum.ExecuteScalar();
                    // The procedure's output @msg is read after execution and shown to the user as
                    // the only report of the repair outcome.
                    string msg = UpdateSum.Parameters["@msg"].Value.ToString();

                    Form msgShow = new FrmMsgboxN(msg, "数据修复");
                    msgShow.ShowDialog();

                }
                QueryFlag = true;
            }
            catch (System.Exception ex)
            {
                new FrmMsgboxN(ex.Message, "固定资产总账检查").ShowDialog();
                QueryFlag = false;
            }
            finally
            {
                //查询记录存表
                getUseLogs LogIN = new getUseLogs();
                LogIN.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode, "工具-固定资产-固定资产总账-修复", QueryFlag); 
                
                SqlHelper.StopTrace(LoginAccinfo._connection); 
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_FA_GetSumData') Drop  Procedure CP_FA_GetSumData  ");
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_FA_UpdateSumData') Drop  Procedure CP_FA_UpdateSumData  ");
            }
        }


        /// <summary>
        /// 定位搜索
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter (key value 13) searches. Any other key, and an Enter search that finds
            // nothing, both fall through and reset the start row to 0.
            if (e.KeyValue == 13)
            {
                // The scan starts at locationNum and checks every cell of each row for a
                // case-sensitive substring match with the search text.
                for (int i = locationNum; i < DdgView.Rows.Count; i++)
                {
                    for (int j = 0; j < DdgView.Columns.Count; j++)
                    {
                        if (DdgView.Rows[i].Cells[j].Value.ToString().Contains(txtSearch.Text))
                        {
                            // Moves the current cell to the first column of the matching row and
                            // selects that row, which makes the grid scroll to it.
                            DdgView.CurrentCell = DdgView[0, i];    //定位单元格
                            DdgView.Rows[i].Selected = true;      //选中行

                            // The next Enter search resumes after the match. If the search started
                            // on the last row, it restarts from 0. For example, with 10 rows,
                            // locationNum 2 and a match in row 5, the next search starts at row 6.
                            locationNum = (locationNum == (DdgView.Rows.Count - 1)) ? 0 : (i + 1);  //防止数组越界               
                            return;
                        }
                    }
                }
            }
            // Reached on any key other than Enter, or when no remaining row matched. The next
            // search then starts from the first row.
            locationNum = 0;
        }

        /// <summary>
        /// Tooltips are attached on Load, after the constructor has built and laid out the grids.
        /// </summary>
        private void FrmToolsFa_Load(object sender, EventArgs e)
        {
            SetToolTip();
        }

        /// <summary>
        /// 设置控件悬浮事件
        /// </summary>
        private void SetToolTip()
        {
            // One ToolTip instance serves both grids. It appears after 1 second, hides after 5
            // seconds, and shows even when the form is not active.
            System.Windows.Forms.ToolTip toolTip1 = new System.Windows.Forms.ToolTip();
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 1000;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
            toolTip1.SetToolTip(DdgView, "重算结果");
            toolTip1.SetToolTip(UdgView, "检查结果");
        }

        /// <summary>
        /// Disposes the components container when there is one, then lets the Form base class
        /// dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, gives each a design-time position, size, font and text, and wires
        /// the click, key and load handlers. LoadLocation then overwrites most of these positions
        /// and sizes from the host panel's size. Layout is suspended while controls are added to
        /// their panels, and BeginInit/EndInit bracket the two grids.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmToolsFa));
            this.plLine1 = new System.Windows.Forms.Panel();
            this.sLabel1 = new SkinTools.sLabel();
            this.HRReturn = new SkinTools.Controls.sButtonPic();
            this.UdgView = new System.Windows.Forms.DataGridView();
            this.DdgView = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sLabel7 = new SkinTools.sLabel();
            this.BtnCheck = new System.Windows.Forms.Button();
            this.btnUpdateSql = new SkinTools.sButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.sLabel4 = new SkinTools.sLabel();
            this.sLabel3 = new SkinTools.sLabel();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.BtnSRepair = new System.Windows.Forms.Button();
            this.BtnSTotal = new System.Windows.Forms.Button();
            this.plDetail = new System.Windows.Forms.Panel();
            this.btncover = new SkinTools.Controls.sButtonPic();
            this.sLabel2 = new SkinTools.sLabel();
            this.rtDetail = new System.Windows.Forms.RichTextBox();
            this.sLabel5 = new SkinTools.sLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbDeprT = new SkinTools.sLabel();
            this.lbDepr = new SkinTools.sLabel();
            this.lbBalance = new SkinTools.sLabel();
            this.sLabel6 = new SkinTools.sLabel();
            ((System.ComponentModel.ISupportInitialize)(this.UdgView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DdgView)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.plDetail.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // plLine1
            // 
            this.plLine1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.plLine1.Location = new System.Drawing.Point(9, 43);
            this.plLine1.Name = "plLine1";
            this.plLine1.Size = new System.Drawing.Size(1225, 3);
            this.plLine1.TabIndex = 28;
            // 
            // sLabel1
            // 
            this.sLabel1.AutoSize = true;
            this.sLabel1.BackColor = System.Drawing.Color.Transparent;
            this.sLabel1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel1.Location = new System.Drawing.Point(486, 13);
            this.sLabel1.Name = "sLabel1";
            this.sLabel1.Size = new System.Drawing.Size(172, 27);
            this.sLabel1.TabIndex = 27;
            this.sLabel1.Text = "固定资产检测修复";
            // 
            // HRReturn
            // 
            this.HRReturn.BackColor = System.Drawing.Color.Transparent;
            this.HRReturn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.BackgroundImage")));
            this.HRReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.HRReturn.Caption = "";
            this.HRReturn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HRReturn.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.HRReturn.Location = new System.Drawing.Point(29, 17);
            this.HRReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.HRReturn.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseDownImage")));
            this.HRReturn.MouseMoveImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.MouseMoveImage")));
            this.HRReturn.Name = "HRReturn";
            this.HRReturn.NormalImage = ((System.Drawing.Image)(resources.GetObject("HRReturn.NormalImage")));
            this.HRReturn.Size = new System.Drawing.Size(37, 19);
            this.HRReturn.TabIndex = 26;
            this.HRReturn.Click += new System.EventHandler(this.HRReturn_Click);
            // 
            // UdgView
            // 
            this.UdgView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.UdgView.Location = new System.Drawing.Point(12, 96);
            this.UdgView.Name = "UdgView";
            this.UdgView.RowTemplate.Height = 23;
            this.UdgView.Size = new System.Drawing.Size(1081, 256);
            this.UdgView.TabIndex = 30;
            this.UdgView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.UdgView_CellClick);
            // 
            // DdgView
            // 
            this.DdgView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DdgView.Location = new System.Drawing.Point(9, 405);
            this.DdgView.Name = "DdgView";
            this.DdgView.RowTemplate.Height = 23;
            this.DdgView.Size = new System.Drawing.Size(1084, 314);
            this.DdgView.TabIndex = 32;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.sLabel7);
            this.panel1.Controls.Add(this.BtnCheck);
            this.panel1.Location = new System.Drawing.Point(15, 52);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1078, 41);
            this.panel1.TabIndex = 33;
            // 
            // sLabel7
            // 
            this.sLabel7.AutoSize = true;
            this.sLabel7.BackColor = System.Drawing.Color.Transparent;
            this.sLabel7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel7.ForeColor = System.Drawing.Color.Red;
            this.sLabel7.Location = new System.Drawing.Point(523, 26);
            this.sLabel7.Name = "sLabel7";
            this.sLabel7.Size = new System.Drawing.Size(370, 12);
            this.sLabel7.TabIndex = 35;
            this.sLabel7.Text = "注：1、修复月份为最新会计期间；2、修复前请做好账套备份！";
            // 
            // BtnCheck
            // 
            this.BtnCheck.Location = new System.Drawing.Point(9, 4);
            this.BtnCheck.Name = "BtnCheck";
            this.BtnCheck.Size = new System.Drawing.Size(115, 34);
            this.BtnCheck.TabIndex = 30;
            this.BtnCheck.Text = "常见问题检查";
            this.BtnCheck.UseVisualStyleBackColor = true;
            this.BtnCheck.Click += new System.EventHandler(this.BtnCheck_Click);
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
            this.btnUpdateSql.Location = new System.Drawing.Point(71, 6);
            this.btnUpdateSql.Name = "btnUpdateSql";
            this.btnUpdateSql.Size = new System.Drawing.Size(78, 30);
            this.btnUpdateSql.TabIndex = 31;
            this.btnUpdateSql.Click += new System.EventHandler(this.btnUpdateSql_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.sLabel4);
            this.panel2.Controls.Add(this.sLabel3);
            this.panel2.Controls.Add(this.txtSearch);
            this.panel2.Controls.Add(this.BtnSRepair);
            this.panel2.Controls.Add(this.BtnSTotal);
            this.panel2.Location = new System.Drawing.Point(15, 360);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1078, 41);
            this.panel2.TabIndex = 34;
            // 
            // sLabel4
            // 
            this.sLabel4.AutoSize = true;
            this.sLabel4.BackColor = System.Drawing.Color.Transparent;
            this.sLabel4.Location = new System.Drawing.Point(261, 14);
            this.sLabel4.Name = "sLabel4";
            this.sLabel4.Size = new System.Drawing.Size(41, 12);
            this.sLabel4.TabIndex = 35;
            this.sLabel4.Text = "定位：";
            // 
            // sLabel3
            // 
            this.sLabel3.AutoSize = true;
            this.sLabel3.BackColor = System.Drawing.Color.Transparent;
            this.sLabel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel3.ForeColor = System.Drawing.Color.Red;
            this.sLabel3.Location = new System.Drawing.Point(590, 25);
            this.sLabel3.Name = "sLabel3";
            this.sLabel3.Size = new System.Drawing.Size(370, 12);
            this.sLabel3.TabIndex = 34;
            this.sLabel3.Text = "注：1、修复月份为最新会计期间；2、修复前请做好账套备份！";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(302, 10);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(129, 21);
            this.txtSearch.TabIndex = 32;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // BtnSRepair
            // 
            this.BtnSRepair.Location = new System.Drawing.Point(146, 3);
            this.BtnSRepair.Name = "BtnSRepair";
            this.BtnSRepair.Size = new System.Drawing.Size(91, 34);
            this.BtnSRepair.TabIndex = 31;
            this.BtnSRepair.Text = "更新修复";
            this.BtnSRepair.UseVisualStyleBackColor = true;
            this.BtnSRepair.Click += new System.EventHandler(this.BtnSRepair_Click);
            // 
            // BtnSTotal
            // 
            this.BtnSTotal.Location = new System.Drawing.Point(9, 3);
            this.BtnSTotal.Name = "BtnSTotal";
            this.BtnSTotal.Size = new System.Drawing.Size(115, 34);
            this.BtnSTotal.TabIndex = 30;
            this.BtnSTotal.Text = "固定资产总账重算";
            this.BtnSTotal.UseVisualStyleBackColor = true;
            this.BtnSTotal.Click += new System.EventHandler(this.BtnSTotal_Click);
            // 
            // plDetail
            // 
            this.plDetail.BackColor = System.Drawing.Color.Wheat;
            this.plDetail.Controls.Add(this.btncover);
            this.plDetail.Controls.Add(this.sLabel2);
            this.plDetail.Controls.Add(this.rtDetail);
            this.plDetail.Location = new System.Drawing.Point(143, 110);
            this.plDetail.Name = "plDetail";
            this.plDetail.Size = new System.Drawing.Size(695, 232);
            this.plDetail.TabIndex = 36;
            // 
            // btncover
            // 
            this.btncover.BackColor = System.Drawing.Color.Transparent;
            this.btncover.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btncover.BackgroundImage")));
            this.btncover.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btncover.Caption = "";
            this.btncover.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btncover.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btncover.Location = new System.Drawing.Point(14, 9);
            this.btncover.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btncover.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btncover.MouseDownImage")));
            this.btncover.MouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btncover.MouseMoveImage")));
            this.btncover.Name = "btncover";
            this.btncover.NormalImage = ((System.Drawing.Image)(resources.GetObject("btncover.NormalImage")));
            this.btncover.Size = new System.Drawing.Size(26, 18);
            this.btncover.TabIndex = 38;
            this.btncover.Click += new System.EventHandler(this.btncover_Click);
            // 
            // sLabel2
            // 
            this.sLabel2.AutoSize = true;
            this.sLabel2.BackColor = System.Drawing.Color.Transparent;
            this.sLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel2.Location = new System.Drawing.Point(292, 5);
            this.sLabel2.Name = "sLabel2";
            this.sLabel2.Size = new System.Drawing.Size(74, 22);
            this.sLabel2.TabIndex = 37;
            this.sLabel2.Text = "异常明细";
            // 
            // rtDetail
            // 
            this.rtDetail.Location = new System.Drawing.Point(5, 32);
            this.rtDetail.Name = "rtDetail";
            this.rtDetail.Size = new System.Drawing.Size(685, 195);
            this.rtDetail.TabIndex = 36;
            this.rtDetail.Text = "";
            this.rtDetail.DoubleClick += new System.EventHandler(this.rtDetail_DoubleClick);
            // 
            // sLabel5
            // 
            this.sLabel5.AutoSize = true;
            this.sLabel5.BackColor = System.Drawing.Color.Transparent;
            this.sLabel5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.sLabel5.Location = new System.Drawing.Point(680, 21);
            this.sLabel5.Name = "sLabel5";
            this.sLabel5.Size = new System.Drawing.Size(109, 19);
            this.sLabel5.TabIndex = 37;
            this.sLabel5.Text = "期间：2020.02";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lbDeprT);
            this.panel3.Controls.Add(this.lbDepr);
            this.panel3.Controls.Add(this.lbBalance);
            this.panel3.Controls.Add(this.sLabel6);
            this.panel3.Location = new System.Drawing.Point(9, 721);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1083, 26);
            this.panel3.TabIndex = 38;
            // 
            // lbDeprT
            // 
            this.lbDeprT.AutoSize = true;
            this.lbDeprT.BackColor = System.Drawing.Color.Transparent;
            this.lbDeprT.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDeprT.Location = new System.Drawing.Point(430, 4);
            this.lbDeprT.Name = "lbDeprT";
            this.lbDeprT.Size = new System.Drawing.Size(58, 17);
            this.lbDeprT.TabIndex = 3;
            this.lbDeprT.Text = "lbDeprT";
            // 
            // lbDepr
            // 
            this.lbDepr.AutoSize = true;
            this.lbDepr.BackColor = System.Drawing.Color.Transparent;
            this.lbDepr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDepr.Location = new System.Drawing.Point(279, 4);
            this.lbDepr.Name = "lbDepr";
            this.lbDepr.Size = new System.Drawing.Size(50, 17);
            this.lbDepr.TabIndex = 2;
            this.lbDepr.Text = "lbDepr";
            // 
            // lbBalance
            // 
            this.lbBalance.AutoSize = true;
            this.lbBalance.BackColor = System.Drawing.Color.Transparent;
            this.lbBalance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbBalance.Location = new System.Drawing.Point(134, 5);
            this.lbBalance.Name = "lbBalance";
            this.lbBalance.Size = new System.Drawing.Size(67, 17);
            this.lbBalance.TabIndex = 1;
            this.lbBalance.Text = "lbBalance";
            // 
            // sLabel6
            // 
            this.sLabel6.AutoSize = true;
            this.sLabel6.BackColor = System.Drawing.Color.Transparent;
            this.sLabel6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabel6.Location = new System.Drawing.Point(13, 4);
            this.sLabel6.Name = "sLabel6";
            this.sLabel6.Size = new System.Drawing.Size(44, 17);
            this.sLabel6.TabIndex = 0;
            this.sLabel6.Text = "合计：";
            // 
            // FrmToolsFa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1105, 793);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btnUpdateSql);
            this.Controls.Add(this.sLabel5);
            this.Controls.Add(this.plDetail);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.DdgView);
            this.Controls.Add(this.UdgView);
            this.Controls.Add(this.plLine1);
            this.Controls.Add(this.sLabel1);
            this.Controls.Add(this.HRReturn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmToolsFa";
            this.Text = "FrmToolsFa";
            this.Load += new System.EventHandler(this.FrmToolsFa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UdgView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DdgView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.plDetail.ResumeLayout(false);
            this.plDetail.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
