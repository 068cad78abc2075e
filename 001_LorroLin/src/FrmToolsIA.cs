/*
 * Shows one known inventory-costing problem as a page hosted inside the main form's panel, with a
 * button that runs a repair. The constructor stores the host references and sizes and arranges the
 * controls to fit that panel. The repair runs a SQL script file, calls the stored procedure
 * CP_IA_QueryLossYear, reports success or the error, then logs the outcome and drops the
 * procedure. The return button puts a new tools page into the same panel and closes this one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SkinTools;
using SkinTools.Forms;
using System.Data.SqlClient;
using netQuery;
namespace LorroLin
{
    public partial class FrmToolsIA : Form
    {
        private FrmMainN frmMainN;
        private Panel FrmMainpanelm;
        private FrmTools frmTools;
        /// <summary>
        /// Set only by the repair handler: true when the procedure call finished, false when it
        /// threw; sent to the usage log.
        /// </summary>
        private bool QueryFlag;
        public FrmToolsIA()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// The host fields are assigned before LoadLocation runs, because it reads FrmMainpanelm's
        /// size.
        /// </summary>
        public FrmToolsIA(FrmMainN frmMainN, Panel FrmMainpanelm, FrmTools frmTools)
        {
            this.frmMainN = frmMainN;
            this.FrmMainpanelm = FrmMainpanelm;
            this.frmTools = frmTools;
            InitializeComponent();
            LoadLocation();
           
        }

        private void btnUpdateSql_Click(object sender, EventArgs e)
        {
            SqlHelper.DenSqlFile("Sql/Tools/ToolsIAHighfreq.sql");
        }

        private void LoadLocation()
        {
            Width = FrmMainpanelm.Width;
            Height = FrmMainpanelm.Height;
            // The picture starts one third of the free width from the left; with width 1088 and
            // picture width 436, Left = 652 / 3 ≈ 217.
            this.pictureBox1.Left = Convert.ToInt16(1.0 / 3.0 * (this.Width - this.pictureBox1.Width));
            this.sLabel1.Left = pictureBox1.Left + Convert.ToInt16(0.5 * (pictureBox1.Width - sLabel1.Width - sLabel2.Width));
            this.sLabel2.Left = sLabel1.Left + sLabel1.Width;
            this.sLabel5.Left = this.sLabel3.Left= sLabel1.Left;
            this.sLabel4.Left = sLabel3.Left + sLabel3.Width;
            this.sLabel6.Left = sLabel5.Left + sLabel5.Width;
            this.BtnHandle.Left = sLabel6.Left + sLabel6.Width + 15 ;

            // The 39 covers the three 13-pixel gaps below; with height 769, label height 22 and
            // picture height 399, Top = (769 − 526) / 3 = 81.
            this.sLabel1.Top = this.sLabel2.Top= Convert.ToInt16(1.0 / 3.0 * (this.Height - (4 * sLabel1.Height + pictureBox1.Height+39)));
            this.pictureBox1.Top = sLabel1.Top + sLabel1.Height + 13;
            this.sLabel3.Top = this.sLabel4.Top = pictureBox1.Top + pictureBox1.Height + 13;
            this.sLabel5.Top = this.sLabel6.Top = sLabel4.Top + sLabel4.Height + 13;
            this.BtnHandle.Top = sLabel5.Top + Convert.ToInt16(0.5 * (sLabel5.Height - BtnHandle.Height));
            this.btnUpdateSql.Visible = false;
            this.QueryFlag = false;
         
        }

        private void BtnHandle_Click(object sender, EventArgs e)
        {
            SqlHelper.StopTrace(LoginAccinfo._connection);
            // Runs outside the try, so a failure here skips the finally block below.
            SqlHelper.ExecPro("Sql/Tools/ToolsIAHighfreq.sql", LoginAccinfo._connection);
            try
            {
                // Only the text after the first 18 characters of the stored connection string is
                // used.
                using (SqlConnection myConnection = new SqlConnection(LoginAccinfo._connection.Substring(18)))
                {
                    SqlCommand cmd = new SqlCommand("CP_IA_QueryLossYear", myConnection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // Zero means the call waits without a time limit.
                    cmd.CommandTimeout = 0;
                    DataSet ds = new DataSet();
                    SqlDataAdapter ap = new SqlDataAdapter(cmd);
                    // Fill executes the procedure; the returned DataSet is not read.
                    ap.Fill(ds);
                    new FrmMsgboxN("修复完成，请核对！", "修复").ShowDialog();
                    QueryFlag = true;
                }
            }
            catch (Exception ex)
            {
                new FrmMsgboxN(ex.Message, "修复").ShowDialog();
                QueryFlag = false;
            }
            finally
            {
                // Runs whether or not the call succeeded, so the log always records QueryFlag and
                // the procedure is dropped.
                getUseLogs jc = new getUseLogs();
                jc.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode, "工具-存货高频问题—缺少年度", QueryFlag);
                SqlHelper.StopTrace(LoginAccinfo._connection);
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = " +
                        "'CP_IA_QueryLossYear') Drop  Procedure CP_IA_QueryLossYear  ");
            }
        }

        private void HRReturn_Click(object sender, EventArgs e)
        {
            if (frmTools != null)
            {
                frmTools.Close();
                frmTools.Dispose();
            }

            // The old page was just disposed, so a fresh FrmTools is built either way.
            if (frmTools == null || frmTools.IsDisposed)
            {
                frmTools = new FrmTools(frmMainN, LoginAccinfo._connection, FrmMainpanelm);
                frmTools.Dock = System.Windows.Forms.DockStyle.Fill;
                frmTools.TopLevel = false;
                frmTools.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                FrmMainpanelm.Controls.Add(frmTools);
                frmTools.Show();
            }
            frmTools.Activate();
            frmTools.BringToFront();
            this.Close();
            this.Dispose();
        }
    }
}
