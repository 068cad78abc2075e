/*
 * Runs an inventory storage-location check and repair tool on a form hosted inside the main
 * window's panel. The check and the repair follow the same sequence: the stored procedure
 * CP_ToolsGoods is created from a SQL script, run with @bflag 0 to check or 1 to repair, and then
 * dropped again in a finally block. A check fills the text box and two grids from the procedure's
 * result tables. It also sets repairFlag, which the repair button requires. The return button
 * rebuilds the parent tools form and closes this one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SkinTools;
using SkinTools.Forms;
using System.Data.SqlClient;

namespace LorroLin
{
    public partial class FrmToolsGoods : Form
    {
        #region<定义变量>


        /// <summary>
        /// Host objects passed in by the caller; initLoacation and HRReturn_Click read them, so the
        /// constructor must store them before it calls initLoacation.
        /// </summary>
        private FrmMainN frmMainN;
        private Panel FrmMainpanelm;
        private FrmTools frmtools;
        /// <summary>
        /// Outcome of the last check or repair; the finally blocks send it to the usage log as the
        /// success value.
        /// </summary>
        private bool QueryFlag = false;
        /// <summary>
        /// True only after a check returns rows in its third result table, and false again after a
        /// successful repair; btnRepair_Click refuses to run while it is false.
        /// </summary>
        private bool repairFlag = false;

        #endregion<定义变量>

        /// <summary>
        /// Leaves every control and host field unset, so only the three-argument constructor yields
        /// a working form.
        /// </summary>
        public FrmToolsGoods()
        {
        }

        #region<初始化表内各个控件>

        public FrmToolsGoods(FrmMainN frmMainN, Panel FrmMainpanelm, FrmTools frmtools)
        {
            this.frmMainN = frmMainN;
            this.FrmMainpanelm = FrmMainpanelm;
            this.frmtools = frmtools;


            InitializeComponent();

            // Must run after InitializeComponent, because it resizes and positions controls that
            // InitializeComponent creates.
            initLoacation();


        }

        /******************************************************
       * 定义方法: 窗体控件位置初始化
      ********************************************************/
        void initLoacation()
        {
            // The form takes the host panel's size, so the centring below is done against that
            // panel.
            this.Width = FrmMainpanelm.Width;
            this.Height = FrmMainpanelm.Height;
            // Hides the script button at startup, so btnUpdateSql_Click has no way to be clicked
            // from this form as built.
            btnUpdateSql.Visible = false;
            plLine1.Width = panel4.Width + 6;
            // Centres horizontally with banker's rounding; for example, a width of 1287 and a
            // title width of 132 give 0.5 * 1155 = 577.5, which rounds to 578.
            sLabel1.Left = Convert.ToInt32(0.5 * (this.Width - sLabel1.Width));
            plLine1.Left = Convert.ToInt32(0.5 * (this.Width - plLine1.Width));
            panel4.Left = Convert.ToInt32(0.5 * (this.Width - panel4.Width));
            panel4.Top = Convert.ToInt32(0.5 * (this.Height - panel4.Height));
            // When the vertically centred panel would leave too little room above it for the
            // title, the title, the divider and the panel are stacked down from the top edge
            // instead.
            if (panel4.Top < sLabel1.Height)
            {
                panel4.Top = sLabel1.Height + 2;
                sLabel1.Top = 0;
                plLine1.Top = sLabel1.Height + 1;
            }
            else
            {
                // Otherwise the divider and the title are placed upward from panel4's top, each
                // with a 5-pixel gap.
                plLine1.Top = panel4.Top - plLine1.Height - 5;
                sLabel1.Top = plLine1.Top - sLabel1.Height - 5;
            }
            //折叠按钮
            Btnfold.Caption = "展开";

            // Sets the collapsed text, which matches the "展开" caption set above, so
            // Btnfold_Click's first click expands it.
            sLabel2.Text = "  1、检测货位明细异常的各种情况：";
            sLabel2.Text += "\n  1.1 检测货位指定累计数量大于对应出入库单上的数量；";
            sLabel2.Text += "\n  1.2 检测货位明细表记录对应的仓库目前是否货位管理；";
            sLabel2.Text += "\n                                         ......";


        }

        #endregion<初始化表内各个控件>

        #region<注册事件:点击查询按钮,查询库存明细表和货位明细表>

        private void btnCheck_Click(object sender, EventArgs e)
        {
            // StopTrace runs before the procedure is loaded and again in the finally block, so
            // both ends of the operation are covered.
            SqlHelper.StopTrace(LoginAccinfo._connection);

            //0.加载存储过程
            SqlHelper.ExecPro("Sql/Tools/ToolsSTGoods.sql", LoginAccinfo._connection);

            try
            {
                // Opens its own connection on the text of _connection after its first 18
                // characters, while the SqlHelper calls get the whole string.
                using (SqlConnection cn = new SqlConnection(LoginAccinfo._connection.Substring(18)))
                {
                    //创建SqlCommand对象
                    SqlCommand cmd = new SqlCommand("CP_ToolsGoods", cn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // A timeout of 0 lets the procedure run without a time limit.
                    cmd.CommandTimeout = 0;
                    cmd.Parameters.Add("@bflag", SqlDbType.Bit).Value = 0;
                    //初始化DataAdapter对象
                    DataSet ds = new DataSet();
                    SqlDataAdapter adpater = new SqlDataAdapter(cmd);
                    // The code expects at least three result tables; if fewer come back, indexing
                    // Tables throws, the catch shows the message and QueryFlag becomes false.
                    adpater.Fill(ds);

                    rtbText.Clear();
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Column 1 of each row in table 0 is appended as one line of the text
                        // report.
                        rtbText.Text += ds.Tables[0].Rows[i][1];
                        rtbText.Text += "\n";
                    }

                    // Table 1 goes to the upper grid, whose label describes documents without an
                    // assigned location; an empty table unbinds the grid.
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        dgvData1.DataSource = ds.Tables[1];
                        this.setDataGrid(dgvData1);
                    }
                    else
                        dgvData1.DataSource = null;

                    if (ds.Tables[2].Rows.Count > 0)
                    {
                        // Only the second of these two colour assignments takes effect.
                        dgvData2.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.InactiveCaptionText;
                        dgvData2.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.Control;
                        dgvData2.AllowUserToAddRows = false;
                        // Repair is unlocked only when the check finds mismatch rows in table 2. A
                        // check that finds none locks it again.
                        repairFlag = true;
                        dgvData2.DataSource = ds.Tables[2];
                        this.setDataGrid(dgvData2);
                    }
                    else
                    {
                        dgvData2.DataSource = null;
                        repairFlag = false;
                    }

                }

                QueryFlag = true;
            }
            catch (Exception ee)
            {

                new FrmMsgboxN(ee.Message, "检测").ShowDialog();
                QueryFlag = false;
            }
            finally
            {
                //打日志
                getUseLogs uselogscla = new getUseLogs();
                // Logs on both success and failure, passing QueryFlag as the result.
                uselogscla.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode, "工具-货位检测-检查", QueryFlag);

                SqlHelper.StopTrace(LoginAccinfo._connection);

                //删除存储过程
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_ToolsGoods') Drop  Procedure CP_ToolsGoods  ");

            }

        }

        //设置grid的列属性
        void setDataGrid(DataGridView dgvData)
        {
            //设置只读
            dgvData.ReadOnly = true;
            //去掉前段多余列宽
            dgvData.RowHeadersVisible = false;
            //不能自动创建列表
            dgvData.AutoGenerateColumns = false;
            //允许列排序
            dgvData.AllowUserToOrderColumns = true;
            //不允许手动增加列表行
            dgvData.AllowUserToAddRows = false;
            //不允许删除列表行
            dgvData.AllowUserToDeleteRows = false;
            //不允许改变列表列宽
            dgvData.AllowUserToResizeColumns = false;
            //不允许改变列表行宽
            dgvData.AllowUserToResizeRows = false;
            //显示滚动条
            dgvData.ScrollBars = ScrollBars.Both;
            //隔行背景色
            dgvData.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.Control;
            //可以多选dgvData列表
            dgvData.MultiSelect = true;
            //点击行所有的格子都被选中
            dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvData.VirtualMode = true;

            //设置各个列宽
            if (dgvData.Name == "dgvData1")
            {
                // Needs at least five columns in table 1, or the indexing throws inside
                // btnCheck_Click's try. For a width of 1184, the first four columns get 118 pixels
                // each and the fifth gets 237 (236.8 rounded).
                dgvData.Columns[0].Width = Convert.ToInt32(0.1 * dgvData.Width);
                dgvData.Columns[1].Width = Convert.ToInt32(0.1 * dgvData.Width);
                dgvData.Columns[2].Width = Convert.ToInt32(0.1 * dgvData.Width);
                dgvData.Columns[3].Width = Convert.ToInt32(0.1 * dgvData.Width);
                dgvData.Columns[4].Width = Convert.ToInt32(0.2 * dgvData.Width);

            }
        }
        #endregion<注册事件:点击查询按钮,查询库存明细表和货位明细表>

        //折叠提示信息
        private void Btnfold_Click(object sender, EventArgs e)
        {
            // The caption itself holds the expanded or collapsed state; each click switches both
            // the caption and the full or short help text.
            if (Btnfold.Caption == "展开")
            {
                Btnfold.Caption = "折叠";
                sLabel2.Text = "  1、检测货位明细异常的各种情况：";
                sLabel2.Text += "\n  1.1 检测货位指定累计数量大于对应出入库单上的数量；";
                sLabel2.Text += "\n  1.2 检测货位明细表记录对应的仓库目前是否货位管理；";
                sLabel2.Text += "\n  1.3 检测货位明细表记录是否有对应的出入库单据记录；";
                sLabel2.Text += "\n  1.4 检测存在货位明细表日期与对应的出入库单据日期不一致记录；";
                sLabel2.Text += "\n  注：以上几种特殊情况请通过ISD提交问题具体分析数据；";
                sLabel2.Text += "\n  1.5 检测存在有货位管理的出入库单据记录是否全部指定货位；";
                sLabel2.Text += "\n  注：此情况客户可以自行处理。按查询结果找到未指定货位单据去指定相应的货位。";
                sLabel2.Text += "\n  ";
                sLabel2.Text += "\n  2、按照货位明细重算货位汇总";
                sLabel2.Text += "\n  2.1 检测是否存在货位明细与货位汇总不一致的记录；";
                sLabel2.Text += "\n  2.2 按照货位明细重算货位汇总；";


            }
            else
            {
                Btnfold.Caption = "展开";
                sLabel2.Text = "  1、检测货位明细异常的各种情况：";
                sLabel2.Text += "\n  1.1 检测货位指定累计数量大于对应出入库单上的数量；";
                sLabel2.Text += "\n  1.2 检测货位明细表记录对应的仓库目前是否货位管理；";
                sLabel2.Text += "\n                                         ......";
            }
            // The panel is sized to the auto-sized label's height plus the label's top offset
            // above and below it; for example, a top of 7 and a height of 57 give 71.
            panel3.Height = 2 * sLabel2.Top + sLabel2.Height;

        }

        //修改存储过程中sql的加密方式
        private void btnUpdateSql_Click(object sender, EventArgs e)
        {
            // Passes the same script path that ExecPro loads for the check and the repair.
            SqlHelper.DenSqlFile("Sql/Tools/ToolsSTGoods.sql");
          
        }

        //窗体返回上级菜单
        private void HRReturn_Click(object sender, EventArgs e)
        {
            if (frmtools != null)
            {
                // After Close and Dispose the old form reports IsDisposed, so the next branch
                // always builds a fresh FrmTools, whether or not one existed before.
                frmtools.Close();
                frmtools.Dispose();

            }
            if ((frmtools == null) || (frmtools.IsDisposed))
            {
                frmtools = new FrmTools(frmMainN, LoginAccinfo._connection, FrmMainpanelm);
                frmtools.Dock = DockStyle.Fill;
                // A non-top-level, borderless form can be added as a child control of the main
                // panel and fill it.
                frmtools.TopLevel = false;
                frmtools.FormBorderStyle = FormBorderStyle.None;
                FrmMainpanelm.Controls.Add(frmtools);
                frmtools.Show();
            }
            frmtools.Activate();
            frmtools.BringToFront();
            // This form is closed and disposed only after the replacement has been shown and
            // brought to the front.
            this.Close();
            Dispose();
        }

        //修复货位汇总
        private void btnRepair_Click(object sender, EventArgs e)
        {

            // Blocks repair until a check has found mismatch rows; a check that found none, or a
            // finished repair, also leaves it blocked.
            if (!repairFlag)
            {
                new FrmMsgboxN("请先检测或者不存在需要修复的记录！", "货位工具").ShowDialog();
                return;
            }

            SqlHelper.StopTrace(LoginAccinfo._connection);

            //0.加载存储过程
            SqlHelper.ExecPro("Sql/Tools/ToolsSTGoods.sql", LoginAccinfo._connection);

            try
            {
                using (SqlConnection cn = new SqlConnection(LoginAccinfo._connection.Substring(18)))
                {
                    //创建SqlCommand对象
                    SqlCommand cmd = new SqlCommand("CP_ToolsGoods", cn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 0;
                    // With the bit set to 1 the same procedure performs the repair; the returned
                    // DataSet is filled but not read.
                    cmd.Parameters.Add("@bflag", SqlDbType.Bit).Value = 1;
                    //初始化DataAdapter对象
                    DataSet ds = new DataSet();
                    SqlDataAdapter adpater = new SqlDataAdapter(cmd);
                    adpater.Fill(ds);

                    new FrmMsgboxN("修复成功！", "修复").ShowDialog();


                }

                QueryFlag = true;
                // Clearing the flag forces a new check before the next repair; on failure it stays
                // true, so the repair can be retried.
                repairFlag = false;
            }
            catch (Exception ee)
            {

                new FrmMsgboxN(ee.Message, "修复").ShowDialog();
                QueryFlag = false;
            }
            finally
            {
                //打日志
                getUseLogs uselogscla = new getUseLogs();
                uselogscla.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode, "工具-货位检测-检查", QueryFlag);

                SqlHelper.StopTrace(LoginAccinfo._connection);

                //删除存储过程
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_ToolsGoods') Drop  Procedure CP_ToolsGoods  ");

            }
        }

        //富文本触发事件：禁止输入
        private void rtbText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press as handled discards typed characters, while the check still
            // writes to the box through code.
            e.Handled = true;
        }
    }




}
