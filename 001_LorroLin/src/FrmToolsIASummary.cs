/*
 * Runs a database check-and-rebuild tool on an embedded form. Every action runs the same SQL
 * script, calls CP_ToolsIASummary with a @bflag mode, and drops the procedure again in a finally
 * block. The modes are "0" for the support check, "1" for the duplicate query and "2" for the
 * rebuild. Both buttons call isSupportTools first and stop if it reports false. Results are
 * appended to a read-only text box, and the query and rebuild record success through QueryFlag in
 * a usage log. The return button puts a new FrmTools in the shared main panel before this form
 * closes itself.
 */
using SkinTools;
using SkinTools.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SelsaRo.U8.Framework.Login;
using SelsaRo.U8.Framework.Login.UI;

namespace LorroLin
{
    public partial class FrmToolsIASummary : Form
    {
        /// <summary>
        /// Parameterless delegate that lets the worker thread marshal ShowResult back onto the
        /// form's UI thread through BeginInvoke.
        /// </summary>
        private delegate void mydelegate();

        /// <summary>
        /// These three references come from the caller; the first two are used again when
        /// HRReturn_Click rebuilds FrmTools in the same panel.
        /// </summary>
        private FrmMainN frmMainN = null;
        private Panel FrmMainpanelm = null;
        private FrmTools frmTools;

        /// <summary>
        /// Shared by the query and the rebuild: each sets it just before its finally block passes
        /// it to the usage log, so it always reflects the last attempt.
        /// </summary>
        private bool QueryFlag = false;

        /// <summary>
        /// Skips InitializeComponent and InitLoad, so the designer controls and the three
        /// references stay null.
        /// </summary>
        public FrmToolsIASummary()
        {
        }
        public FrmToolsIASummary(FrmMainN frmMainN, Panel FrmMainpanelm, FrmTools frmTools)
        {
            this.frmMainN = frmMainN;
            this.FrmMainpanelm = FrmMainpanelm;
            this.frmTools = frmTools;

            // Must come before InitLoad, which reads control sizes, and after FrmMainpanelm is
            // assigned, since InitLoad sizes the form from it.
            InitializeComponent();
            InitLoad();
        }

        /// <summary>
        /// 加载界面显示
        /// </summary>
        private void InitLoad()
        {
            // With the button hidden, btnUpdateSql_Click cannot be reached from the UI.
            btnUpdateSql.Visible = false;
           
            this.Width = FrmMainpanelm.Width;
            this.Height = FrmMainpanelm.Height;


            lbYear.Text = "年度：" + LoginAccinfo._iyear; ;
            plLine1.Width = this.Width;
            // Centers the title; with a 1174-wide form and a 132-wide label this gives 0.5 * 1042
            // = 521.
            sLabel1.Left = (int)Convert.ToInt16(0.5 * (this.Width - sLabel1.Width));
            lbYear.Left = sLabel1.Left + sLabel1.Width + 30;
            // Bottom-aligns the year label with the title so their baselines roughly match.
            lbYear.Top = sLabel1.Top + sLabel1.Height - lbYear.Height;


            // Stacks each section under the one above with a 2–3 pixel gap, so moving or resizing
            // one control shifts everything below it.
            label3.Top = plLine1.Top + plLine1.Height + 3;
            panel3.Top = label3.Top + label3.Height + 2;


            plLine2.Top = panel3.Top + panel3.Height + 3;
            plLine2.Width = plLine1.Width;

            label4.Top = plLine2.Top + plLine2.Height + 3;
            panel1.Top = label4.Top + label4.Height + 2;
            // Centers panel1 using its designer width before the next lines resize it.
            panel1.Left = Convert.ToInt32(0.5 * (this.Width - panel1.Width));

            label1.Left = label4.Left;
            label1.Top = panel1.Top + panel1.Height + 3;
            // With the designer value plLine1.Left = 0, both panel1 and plLine1 become as wide as
            // the form.
            panel1.Width = plLine1.Width = this.Width - 2 * plLine1.Left;

            rtbText.Top = label1.Top + label1.Height + 1;
            // The text box fills the remaining height down to 5 pixels above the bottom edge, with
            // a right margin equal to its left one.
            rtbText.Height = this.Height - rtbText.Top - 5;
            rtbText.Width = this.Width - 2 * rtbText.Left;

            // Together with rtbText_KeyPress, this makes the result area display-only.
            rtbText.ReadOnly = true;
            rtbText.ForeColor = Color.FromArgb(0, 128, 128);
            rtbText.BackColor = Color.White;
        }

        private void HRReturn_Click(object sender, EventArgs e)
        {
            // Dispose marks the old FrmTools as disposed, so the check below always builds a fresh
            // one in this case, and also when none was given.
            if (frmTools != null)
            {
                frmTools.Close();
                frmTools.Dispose();
            }
            if (frmTools == null || frmTools.IsDisposed)
            {
                frmTools = new FrmTools(frmMainN, LoginAccinfo._connection, FrmMainpanelm);

                frmTools.Dock = System.Windows.Forms.DockStyle.Fill;
                // TopLevel must be false before the form can be added as a child control of the
                // panel.
                frmTools.TopLevel = false;
                frmTools.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                FrmMainpanelm.Controls.Add(frmTools);
                frmTools.Show();
            }
            frmTools.Activate();
            frmTools.BringToFront();
            // This form closes only after FrmTools is shown and in front, so the panel never shows
            // an empty gap.
            this.Close();
            this.Dispose();
        }

        private void btnUpdateSql_Click(object sender, EventArgs e)
        {
            //加密
            SqlHelper.DenSqlFile(@"Sql/Tools/ToolsIASummary.sql"); ;
        }

        /// <summary>
        /// 重复项目检测
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnQuery_Click(object sender, EventArgs e)
        {

            // The support check recreates and drops the procedure on its own, so this method runs
            // the script again below.
            if (!isSupportTools())
                return;
            
            // The existing text is captured so new results are appended rather than replacing
            // earlier output.
            string test=rtbText.Text;
            SqlHelper.StopTrace(LoginAccinfo._connection);
            SqlHelper.ExecPro(@"Sql/Tools/ToolsIASummary.sql", LoginAccinfo._connection);
            try
            {
                using (SqlConnection conn = new SqlConnection("" + LoginAccinfo._connection.Substring(18) + ""))
                {
                    SqlCommand cmd = new SqlCommand("CP_ToolsIASummary", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // A timeout of 0 lets the procedure run without a time limit on large data.
                    cmd.CommandTimeout = 0;
                    cmd.Parameters.Add("@bflag", System.Data.SqlDbType.VarChar, 60).Value = "1";
                    cmd.Parameters.Add("@iyear", System.Data.SqlDbType.VarChar, 20).Value = Convert.ToInt16(LoginAccinfo._iyear); ;
                    DataSet ds = new DataSet();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    DataTable dt = ds.Tables[0];
                    // Each row becomes one line, "col0 col1" when the table has more than one
                    // column and otherwise col0 alone; two rows A,1 and B,2 give "\r\nA 1\r\nB
                    // 2\r\n" after the heading.
                    if (dt.Rows.Count > 0)
                    {
                        System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
                        strBuilder.AppendLine();
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (dt.Columns.Count > 1)
                            {
                                strBuilder.Append($"{dt.Rows[i][0]} {dt.Rows[i][1]}");
                            }
                            else
                            {
                                strBuilder.Append($"{dt.Rows[i][0]}");
                            }
                            strBuilder.AppendLine();
                        }
                        rtbText.Text = test + "\r\n检查结果：" + strBuilder.ToString();
                    }
                    else
                    {
                        rtbText.Text = test+ "\r\n\r\n检查结果：未发现重复数据。";
                    }

                    QueryFlag = true;
                }
            }
            catch (Exception ex)
            {
                // The early return still runs the finally block, so the failure is logged with
                // QueryFlag false and the procedure is dropped.
                new FrmMsgboxN(ex.Message, "存货总账-查询 ").ShowDialog();
                QueryFlag = false;
                return;
            }
            finally
            {
                getUseLogs getUseLogs = new getUseLogs();
                getUseLogs.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode, "工具-存货总账-查询", QueryFlag);

                SqlHelper.StopTrace(LoginAccinfo._connection);
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_ToolsIASummary') Drop  Procedure CP_ToolsIASummary  ");
            }
        }

        private Boolean isSupportTools()
        {
            Boolean isSupport=false;
            SqlHelper.StopTrace(LoginAccinfo._connection);
            SqlHelper.ExecPro(@"Sql/Tools/ToolsIASummary.sql", LoginAccinfo._connection);
            // A database error is shown to the user and the check reports no support; the
            // procedure is still dropped in the finally block.
            try
            {
                using (SqlConnection conn = new SqlConnection("" + LoginAccinfo._connection.Substring(18) + ""))
                {
                    SqlCommand cmd = new SqlCommand("CP_ToolsIASummary", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 0;
                    cmd.Parameters.Add("@bflag", System.Data.SqlDbType.VarChar, 60).Value = "0";
                    cmd.Parameters.Add("@iyear", System.Data.SqlDbType.VarChar, 20).Value = Convert.ToInt16(LoginAccinfo._iyear); ;
                    DataSet ds = new DataSet();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    DataTable dt = ds.Tables[0];
                    // Only an exact "0" in the first cell counts as supported; an empty result
                    // makes Rows[0] throw, which the catch turns into false.
                    if (dt.Rows[0][0].ToString()== "0")
                    {
                        isSupport = true;
                        // Returning here still runs the finally block before the caller sees true.
                        return isSupport;
                    }
                    else
                    {
                        isSupport = false;
                        Form frmMsgBox= new FrmMsgboxN("工具不支持：1、在启用:标准成本、分项成本、计价方式为：计划价法情况下存货总账重算；\r\n2、最新会计月存货有期末处理情况下，需先恢复期末处理。", "重算存货总账", MessageBoxButtons.OK);
                        frmMsgBox.ShowDialog();

                    }

                }
            }
            catch (Exception ex)
            {
                isSupport = false;
                new FrmMsgboxN(ex.Message, "重算存货总账").ShowDialog();
            }
            finally
            {
                SqlHelper.StopTrace(LoginAccinfo._connection);
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_ToolsIASummary') Drop  Procedure CP_ToolsIASummary  ");
            }
            return isSupport;
        }
        /// <summary>
        /// 修复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRepair_Click(object sender, EventArgs e)
        {
            if (!isSupportTools())
                return;

            // Disabling the button guards against a second rebuild starting; every exit path
            // below, or the finally block in ShowResult, enables it again.
            BtnRepair.Enabled = false;

            Form frmMsgBoxD = new FrmMsgboxN("确定要重算存货总账吗？", "重算存货总账", MessageBoxButtons.OKCancel);
            frmMsgBoxD.ShowDialog();
            if (frmMsgBoxD.DialogResult == DialogResult.Cancel)
            {
                if (BtnRepair.Enabled == false)
                    BtnRepair.Enabled = true;

                return;
            }

            string test = rtbText.Text;
            rtbText.Text = test + "\r\n\r\n修复中...... 请稍等！\r\n温馨提示：修复时间与数据量大小有关，请您耐心等待！";
            // The worker thread only waits 10 ms and then queues ShowResult, so the progress text
            // set above is already in the box when the rebuild starts.
            Thread WorkThread = new Thread(new ThreadStart(QueryResult));
            WorkThread.Start();
            return;
        }

        private void QueryResult()
        {
            Thread.Sleep(10);
            // BeginInvoke runs ShowResult on the UI thread, so the database call and the text
            // updates there run on that thread, not on the worker.
            this.BeginInvoke(new mydelegate(ShowResult));
        }

        private void ShowResult()
        {
            SqlHelper.StopTrace(LoginAccinfo._connection);
            SqlHelper.ExecPro(@"Sql/Tools/ToolsIASummary.sql", LoginAccinfo._connection);
            try
            {
                using (SqlConnection conn = new SqlConnection("" + LoginAccinfo._connection.Substring(18) + ""))
                {
                    SqlCommand cmd = new SqlCommand("CP_ToolsIASummary", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 0;
                    // Mode "2" performs the rebuild; the filled DataSet is not read, and success
                    // is reported whenever Fill returns without throwing.
                    cmd.Parameters.Add("@bflag", System.Data.SqlDbType.VarChar, 60).Value = "2";
                    cmd.Parameters.Add("@iyear", System.Data.SqlDbType.Int).Value = Convert.ToInt16(LoginAccinfo._iyear); ;
                    DataSet ds = new DataSet();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    rtbText.Text = rtbText.Text + "\r\n\r\n修复结果：修复成功！";
                    
                }

                QueryFlag = true;
            }
            catch (Exception ex)
            {
                new FrmMsgboxN(ex.Message, "存货总账-重算 ").ShowDialog();
                QueryFlag = false;
                rtbText.Text = rtbText.Text + "\r\n\r\n修复结果：修复失败！";
                return;
            }
            finally
            {
                getUseLogs getUseLogs = new getUseLogs();
                getUseLogs.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode
                    , LoginAccinfo._serviceCode, "工具-存货总账-重算", QueryFlag);
                SqlHelper.StopTrace(LoginAccinfo._connection);
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_ToolsIASummary') Drop  Procedure CP_ToolsIASummary  ");
                // Enables the button again on success and on failure, ending the guard set in
                // BtnRepair_Click.
                if(BtnRepair.Enabled==false)
                    BtnRepair.Enabled = true;
            }
        }

        private void rtbText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press as handled throws away typed characters, so the result area
            // stays display-only.
            e.Handled = true;
        }
    }
}
