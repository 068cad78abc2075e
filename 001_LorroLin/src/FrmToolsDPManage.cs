/*
 * A task-management screen embedded in the main window's panel: it lists tasks for the logged-in
 * account and year, filters them by operator and module, deletes the marked ones and clears
 * abnormal locks for the ticked modules. The query, filter, delete and clear buttons all funnel
 * into DPMHandler, which differs only in the mode number and arguments it passes to the stored
 * procedure CP_DP_tManage. That procedure is created from a script file before each call and
 * dropped again afterwards. Row selection lives as the text "Y" in the grid's first column; the
 * header box and double-clicks write it, and the delete button reads it.
 */
using SkinTools;
using SkinTools.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace LorroLin
{
    public partial class FrmToolsDPManage : Form
    {
        /// <summary>
        /// Main window, host panel and tools form passed in by the caller; they are needed again
        /// when the return button rebuilds the tools form.
        /// </summary>
        private FrmMainN frmMainN;
        private Panel FrmMainpanelm;
        private FrmTools frmTools;
        /// <summary>
        /// Set to true only after a procedure call finishes without an exception, and to false on
        /// failure; DPMHandler passes it to the usage log as the success flag.
        /// </summary>
        private bool QueryFlag=false;

        /// <summary>
        /// Builds only the designer controls; no layout or grid columns are set up and the three
        /// host references stay null.
        /// </summary>
        public FrmToolsDPManage()
        {            InitializeComponent();
        } 

        /// <summary>
        /// The host references must be stored before LoadLocation runs, because the layout is sized
        /// from FrmMainpanelm.
        /// </summary>
        public FrmToolsDPManage(FrmMainN frmMainN, Panel FrmMainpanelm, FrmTools frmTools)
        {
            this.frmMainN = frmMainN;
            this.FrmMainpanelm = FrmMainpanelm;
            this.frmTools = frmTools;

            InitializeComponent();
            LoadLocation();
            LoadUdgView();

            //将选择文字设置到表头的左边
            this.cbSelAll.Left = this.DdgView.Left + 50 - this.cbSelAll.Width - 1;
            // Centres the box vertically in the header row and lifts it 2 pixels, e.g. header
            // height 30 and box height 14 give DdgView.Top + 8 - 2.
            this.cbSelAll.Top = this.DdgView.Top + System.Convert.ToInt16(0.5 * (this.DdgView.ColumnHeadersHeight - this.cbSelAll.Height)) - 2;

            // Each module box starts ticked when QueryRight grants that module and disabled when
            // it does not.
            cbEnable(this.cbGL, "GL");
            cbEnable(this.cbFA, "FA");
            cbEnable(this.cbSC, "SC");
            cbEnable(this.cbIA, "IA");
            cbEnable(this.cbCA, "CA");
            cbEnable(this.cbAR, "AR");
            // AR is checked a second time against AP, so the payables right is also needed; if it
            // is missing, cbEnable disables the box.
            if (cbAR.Checked)
                cbEnable(this.cbAR, "AP");
            //合同管理
            cbEnable(this.cbCM, "CM");
        }

        /// <summary>
        /// Only ever disables or ticks; it never clears a box, so a box left at its designer
        /// default stays unticked when disabled.
        /// </summary>
        private void cbEnable(CheckBox cbml,string txtml)
        {           
            if (QueryRight.MoudleRight(txtml) == false)
            {
                cbml.Enabled = false;
            }
            else//启用
            {
                cbml.Checked = true;
            }
        }

        /// <summary>
        /// Stacks the controls top to bottom, each placed 1 or 2 pixels under the one before, so
        /// the order of these assignments matters: every Top reads a Top set earlier in this
        /// method.
        /// </summary>
        private void LoadLocation()
        {
            // The form fills the host panel it is embedded in.
            this.Width = FrmMainpanelm.Width;
            this.Height = FrmMainpanelm.Height;
            //标题
            sLabel1.Left = System.Convert.ToInt32(0.5 * (this.Width - this.sLabel1.Width));


            //第一条线
            this.plLine2.Width = this.plLine1.Width = this.Width - 2 * this.plLine1.Left;
            // Because the width already subtracts twice the left margin, this recomputes the same
            // margin, e.g. form width 1067 and left 9 give width 1049 and left 9 again.
            this.plLine2.Left = this.plLine1.Left = System.Convert.ToInt32(0.5 * (this.Width - this.plLine1.Width));
            this.plLine1.Top = this.sLabel1.Top + this.sLabel1.Height + 1;

            this.sLabel2.Top = plLine1.Top + this.plLine1.Height + 1;
            this.sLabel3.Left = this.sLabel2.Left = this.plLine1.Left + 2;
            this.sLabel6.Left = this.sLabel2.Left + this.sLabel2.Width + 1;
            // Centres sLabel6 vertically against sLabel2, to the right of it.
            this.sLabel6.Top = this.sLabel2.Top + System.Convert.ToInt16(0.5 * (this.sLabel2.Height - this.sLabel6.Height));
            this.plClearAbnormal.Left = System.Convert.ToInt32(0.5 * (this.Width - this.plClearAbnormal.Width));
            this.plClearAbnormal.Top = this.sLabel2.Top + this.sLabel2.Height + 1;

            //第二条线
            this.plLine2.Top = this.plClearAbnormal.Top + this.plClearAbnormal.Height+2;

            this.sLabel3.Top =this.plLine2.Top+ this.plLine2.Height + 1;
            this.sLabel7.Left = this.sLabel3.Left + this.sLabel3.Width + 1;
            this.sLabel7.Top = this.sLabel3.Top + System.Convert.ToInt16(0.5 * (this.sLabel3.Height - this.sLabel7.Height));
            this.plManage.Top = this.sLabel3.Top + this.sLabel3.Height;
            this.plManage.Left = System.Convert.ToInt32(0.5 * (this.Width - this.plManage.Width));

            //查询队列
            this.DdgView.Width = this.Width - 2 * this.DdgView.Left;
            this.DdgView.Top = this.plManage.Top + plManage.Height + 1;
            // Grid top is plManage.Top + plManage.Height + 1, so this height puts its bottom edge
            // 5 pixels above the form's bottom.
            this.DdgView.Height = this.Height - this.plManage.Height - this.plManage.Top - 6;

            // The total label sits just above the grid and stays hidden until the first load.
            this.lbSum.Top = this.DdgView.Top - this.lbSum.Height - 2;

            this.lbSum.Visible = false;

            // The filter panel only appears when an operator or module header is clicked, and the
            // SQL button is never shown by this form.
            this.PanleOrder.Visible = false;
            this.btnUpdateSql.Visible = false;

            QueryFlag = false;
            
        }

      

        /// <summary>
        /// Columns are defined by hand with AutoGenerateColumns off, so only fields whose names
        /// match a DataPropertyName are displayed from the bound table.
        /// </summary>
        private void LoadUdgView()
        {
            this.DdgView.RowTemplate.Height = 30;
            this.DdgView.ReadOnly = true;
            this.DdgView.RowHeadersVisible = false;
            this.DdgView.AutoGenerateColumns = false;
            this.DdgView.AllowUserToOrderColumns = true;
            this.DdgView.AllowUserToAddRows = false;
            this.DdgView.AllowUserToDeleteRows = false;
            this.DdgView.AllowUserToResizeColumns = false;
            this.DdgView.AllowUserToResizeRows = false;
            this.DdgView.DefaultCellStyle.Font = new Font("微软雅黑", 9f);
            this.DdgView.ScrollBars = ScrollBars.Both;
            this.DdgView.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            this.DdgView.MultiSelect = true;
            this.DdgView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // With VirtualMode on, cells may hold values not stored in the bound table, which is
            // how the "Y" marks can be written into the selection column.
            this.DdgView.VirtualMode = true;

            //选择列
            DataGridViewTextBoxColumn C_0 = new DataGridViewTextBoxColumn();
            // Column 0 carries the "Y" selection mark read by BtnDelete_Click, cbSelAll_Click and
            // the double-click handler.
            C_0.DataPropertyName = "SelID";
            C_0.HeaderText = "全选";
            C_0.Name = "选择列";
            C_0.Width = 60;
            C_0.SortMode = DataGridViewColumnSortMode.NotSortable;
            C_0.ReadOnly = true;
            this.DdgView.Columns.Add(C_0);

            //账套名
            DataGridViewTextBoxColumn C_1 = new DataGridViewTextBoxColumn();
            C_1.DataPropertyName = "acctName";
            C_1.HeaderText = "账套号";
            C_1.Name = "账套信息";
            // Widths are fractions of the grid width using integer division, e.g. a 1049-pixel
            // grid gives 10490 / 45 = 233 here and 1049 / 8 = 131 for the client column.
            C_1.Width =Convert.ToInt16(this.DdgView.Width * 10 / 45);
            C_1.SortMode = DataGridViewColumnSortMode.NotSortable;
            C_1.ReadOnly = true;
            this.DdgView.Columns.Add(C_1);

            //客户端名
            DataGridViewTextBoxColumn C_3 = new DataGridViewTextBoxColumn();
            C_3.DataPropertyName = "ClientD";
            C_3.HeaderText = "客户端";
            C_3.Name = "客户端名称";
            C_3.Width = Convert.ToInt16(this.DdgView.Width / 8);
            C_3.SortMode = DataGridViewColumnSortMode.NotSortable;
            C_3.ReadOnly = true;
            this.DdgView.Columns.Add(C_3);

            //操作员
            DataGridViewTextBoxColumn C_4 = new DataGridViewTextBoxColumn();
            // As the fourth column (index 3) this header, and the module header at index 4, open
            // the filter panel in DdgView_CellClick.
            C_4.DataPropertyName = "operPerson";
            C_4.HeaderText = "操作员";
            C_4.Name = "操作人员";
            C_4.Width = Convert.ToInt16(this.DdgView.Width / 7);
            C_4.SortMode = DataGridViewColumnSortMode.NotSortable;
            C_4.ReadOnly = true;
            this.DdgView.Columns.Add(C_4);

            //模块
            DataGridViewTextBoxColumn C_5 = new DataGridViewTextBoxColumn();
            C_5.DataPropertyName = "loginSub";
            C_5.HeaderText = "模块";
            C_5.Name = "登录的模块";
            C_5.Width = Convert.ToInt16(this.DdgView.Width / 9);
            C_5.SortMode = DataGridViewColumnSortMode.NotSortable;
            C_5.ReadOnly = true;
            this.DdgView.Columns.Add(C_5);

            //登录年度
            DataGridViewTextBoxColumn C_9 = new DataGridViewTextBoxColumn();
            C_9.DataPropertyName = "loginYear";
            C_9.HeaderText = "登录年度";
            C_9.Name = "登录的模块";
            C_9.Width = Convert.ToInt16(this.DdgView.Width / 9);
            C_9.SortMode = DataGridViewColumnSortMode.NotSortable;
            C_9.ReadOnly = true;
            this.DdgView.Columns.Add(C_9);

            //登录系统时间
            DataGridViewTextBoxColumn C_6 = new DataGridViewTextBoxColumn();
            C_6.DataPropertyName = "loginSysDate";
            C_6.HeaderText = "登录系统时间";
            C_6.Name = "登录系统时间";
            C_6.Width = Convert.ToInt16(this.DdgView.Width / 7);
            C_6.SortMode = DataGridViewColumnSortMode.NotSortable;
            C_6.ReadOnly = true;
            this.DdgView.Columns.Add(C_6);

            //任务号
            DataGridViewTextBoxColumn C_7 = new DataGridViewTextBoxColumn();
            // The task number ends up at index 7 and is what BtnDelete_Click collects for
            // deletion.
            C_7.DataPropertyName = "AutoID";
            C_7.HeaderText = "任务号";
            C_7.Name = "任务号";
            C_7.Width =Convert.ToInt16(this.DdgView.Width / 10);
            C_7.SortMode = DataGridViewColumnSortMode.NotSortable;
            C_7.ReadOnly = true;
            this.DdgView.Columns.Add(C_7);
     

            this.DdgView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.DdgView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.DdgView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.DdgView.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.DdgView.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.DdgView.BorderStyle = BorderStyle.None;
        }

        private void btnClearAbnormal_Click(object sender, EventArgs e)
        {
            string selModule = "";
            if (cbGL.Checked == true)
                selModule += "GL";
            if (cbAR.Checked == true)
                selModule += "AR";
            if (cbFA.Checked == true)
                selModule += "FA";
            if (cbSC.Checked == true)
                selModule += "SC";
            if (cbIA.Checked == true)
                selModule += "IA";
            if (cbCM.Checked == true)
                selModule += "CM";
            if (cbCA.Checked == true)
                selModule += "CA";
            // With no module ticked, a message is shown and the procedure is not created or
            // called.
            if (selModule.Trim().Length == 0)
            {
                new FrmMsgboxN("请选择需要清除异常锁定的模块！", "提示").Show();
                return;
            }
            else
                DPMHandler("", selModule, 2, "", "清异常");//2：清除异常锁定
        }

        private void BtnQuery_Click(object sender, EventArgs e)
        {
            DPMHandler("", "", 0, "", "查询");//刷新任务队列      
        }

        private void BtnFilter_Click(object sender, EventArgs e)
        {
            // The text box named txt_Oper goes in as the first argument (cuserID) and txt_Sub as
            // the second (selModule); the argument order decides which filter each value drives.
            DPMHandler(this.txt_Oper.Text.Trim(), this.txt_Sub.Text.Trim(),0, "","过滤");//刷新任务队列
        }

        /// <summary>
        /// Gathers the task numbers of rows marked "Y" and sends them in one delete call.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            List<string> ls_taskid = new List<string>();
            ls_taskid.Clear();
            for (int i = 0; i < DdgView.Rows.Count; i++)
            {
                // Empty marks are normalised to "" before the "Y" test below.
                if (DdgView.Rows[i].Cells[0].Value.ToString() == null || DdgView.Rows[i].Cells[0].Value.ToString() == "")
                {
                    DdgView.Rows[i].Cells[0].Value = "";
                }

                if (DdgView.Rows[i].Cells[0].Value.ToString() == ("Y"))
                {
                    ls_taskid.Add(DdgView.Rows[i].Cells[7].Value.ToString());
                }
            }

            if (ls_taskid.Count == 0)
            {
                new FrmMsgboxN("请先选择需要删除的任务！", "删除").ShowDialog();
                return;
            }
            else
            {
                StringBuilder strb_TaskId = new StringBuilder();

                // Builds a quoted, comma-separated list, e.g. tasks 12 and 15 become '12','15',
                // which is passed as @ctaskid.
                for (int i = 0; i < ls_taskid.Count; i++)
                {
                    if (i != 0)
                    {
                        strb_TaskId.AppendFormat("{0}", ",");
                    }

                    strb_TaskId.AppendFormat("{0}{1}{2}", "'", ls_taskid[i], "'");
                }

                string s_taskid = strb_TaskId.ToString();

                DPMHandler("", "", 1, s_taskid, "删除");//删除任务                                   
            }
        }

        /// <summary>
        /// Modes: 0 lists tasks (filtered by cuserID and selModule when they are non-empty), 1
        /// deletes the tasks in cTaskid, 2 clears abnormal locks for the modules in selModule;
        /// wLogs only names the action in the usage log.
        /// </summary>
        private void DPMHandler(string cuserID,string selModule, int ctype,string cTaskid,string wLogs)
        {
            SqlHelper.StopTrace(LoginAccinfo._connection);
            // Creates the procedure CP_DP_tManage from the script; it must exist before the
            // command below runs, and the finally block drops it again.
            SqlHelper.ExecPro("Sql/Tools/ToolsDPTManage.sql", LoginAccinfo._connection);
            
            try
            {
                // The connection string is used with its first 18 characters removed.
                using (SqlConnection con = new SqlConnection(LoginAccinfo._connection.Substring(18)))
                {
                    SqlCommand com = new SqlCommand("CP_DP_tManage", con);
                    com.CommandType = CommandType.StoredProcedure;
                    // A timeout of 0 lets the procedure run without a client-side time limit.
                    com.CommandTimeout = 0;
                    com.Parameters.Add("@iyear", SqlDbType.Int).Value = LoginAccinfo._iyear;
                    com.Parameters.Add("@cacc_id", SqlDbType.VarChar).Value = LoginAccinfo._accID;
                    com.Parameters.Add("@cuser_id", SqlDbType.VarChar).Value = cuserID;
                    com.Parameters.Add("@cSub_id", SqlDbType.VarChar).Value = selModule;
                    com.Parameters.Add("@Ctype", SqlDbType.Int).Value = ctype;
                    com.Parameters.Add("@ctaskid", SqlDbType.VarChar).Value = cTaskid;

                    DataSet Ds = new DataSet();
                    SqlDataAdapter Da = new SqlDataAdapter(com);
                    Da.Fill(Ds);

                    // In mode 2 the first cell of the first result table is shown as the outcome
                    // message and the grid is left unchanged.
                    if (ctype == 2)
                    {
                        string a = Ds.Tables[0].Rows[0][0].ToString();
                        new FrmMsgboxN(a, "清除异常").ShowDialog();
                    }
                    else
                    {
                        // Modes 0 and 1 rebind the grid to the returned table, show the row count
                        // and untick the header box for the new rows.
                        this.DdgView.DataSource = Ds.Tables[0];
                        this.lbSum.Visible = true;
                        this.lbSum.Text = "总任务数：" + Ds.Tables[0].Rows.Count.ToString();
                        this.cbSelAll.CheckState = CheckState.Unchecked;
                    }

                    QueryFlag = true;
                    Da.Dispose();
                    Ds.Dispose();
                    com.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from the procedure, is shown as a message instead of
                // propagating, and marks the action as failed for the log.
                new FrmMsgboxN(ex.Message, "任务管理").ShowDialog();
                QueryFlag = false;//sql执行出错
            }
            finally
            {
                // Runs whether or not the call succeeded: the usage record is sent first, then the
                // procedure created above is dropped.
                getUseLogs a = new getUseLogs();

                a.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs",LoginAccinfo._barCode,LoginAccinfo._serviceCode, "任务管理-" + wLogs, QueryFlag);

                SqlHelper.StopTrace(LoginAccinfo._connection);
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_DP_tManage') Drop  Procedure CP_DP_tManage  ");
            }
           
        }

        

        /// <summary>
        /// Reads the check state the click has just set and writes "Y" or "" into column 0 of every
        /// row.
        /// </summary>
        private void cbSelAll_Click(object sender, EventArgs e)
        {
            if (cbSelAll.CheckState == CheckState.Checked)
            {
                for (int i = 0; i < DdgView.RowCount; i++)
                {
                    DdgView.Rows[i].Cells[0].Value = "Y";
                }

            }
            else
            {
                for (int i = 0; i < DdgView.RowCount; i++)
                {
                    DdgView.Rows[i].Cells[0].Value = "";
                }
            }
        }

        private void DdgView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on header rows or columns give negative indexes and are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }

            // Double-clicking any cell of a row toggles that row's mark between "Y" and "".
            if (DdgView.Rows[e.RowIndex].Cells[0].Value.ToString() == "Y")
                DdgView.Rows[e.RowIndex].Cells[0].Value = "";
            else
                DdgView.Rows[e.RowIndex].Cells[0].Value = "Y";
        }

        private void DdgView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a header click (row -1) on the operator or module column shows the filter
            // panel; any other click hides it.
            if ((e.ColumnIndex == 3 || e.ColumnIndex == 4) && e.RowIndex == -1)
            {
                this.PanleOrder.Top = this.DdgView.Top;
                // Places the panel 60 pixels past the selection column plus 125/360 of the grid
                // width.
                this.PanleOrder.Left = this.DdgView.Left + 60 + Convert.ToInt16(this.DdgView.Width * 125 / 360);
                this.PanleOrder.Visible = true;
            }
            else
            {
                this.PanleOrder.Visible = false;
            }
        }

        /// <summary>
        /// The button is hidden by LoadLocation, so this handler runs only if something else makes
        /// the button visible.
        /// </summary>
        private void btnUpdateSql_Click(object sender, EventArgs e)
        {
            SqlHelper.DenSqlFile("Sql/Tools/ToolsDPTManage.sql");
        }

        /// <summary>
        /// After Close and Dispose the old tools form is always disposed, so the second check
        /// always builds a new FrmTools in the host panel before this form closes.
        /// </summary>
        private void HRReturn_Click(object sender, EventArgs e)
        {
            if (this.frmTools != null)
            {
                this.frmTools.Close();
                this.frmTools.Dispose();
            }
            if ((this.frmTools == null) || this.frmTools.IsDisposed)
            {
                // The new tools form is embedded like this one: borderless, not top-level and
                // docked to fill the host panel.
                this.frmTools = new FrmTools(this.frmMainN, LoginAccinfo._connection, this.FrmMainpanelm);
                this.frmTools.Dock = DockStyle.Fill;
                this.frmTools.TopLevel = false;
                this.frmTools.FormBorderStyle = FormBorderStyle.None;
                this.FrmMainpanelm.Controls.Add(this.frmTools);
                this.frmTools.Show();
            }

            frmTools.Activate();
            frmTools.BringToFront();
            this.Close();
            this.Dispose();
        }
    }
}
