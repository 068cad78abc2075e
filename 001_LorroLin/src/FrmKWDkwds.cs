/*
 * Runs a knowledge-base search form that sits inside the main window's host panel. The constructor
 * stores the host objects, sizes and centers the layout, defines the six grid columns, fills the
 * version, field and year choices, and hides the detail panel. Choosing a field reloads the module
 * list; a query sends the field, year, module and up to three keywords to the stored procedure as
 * JSON, binds the first returned table to the grid, and writes a use-log entry. Double-clicking a
 * row shows its fields in a detail panel laid over the grid, from which the text can be copied.
 * The return button rebuilds the previous view in the host panel and disposes this form.
 */
using netQuery;
using Newtonsoft.Json;
using SkinTools;
using SkinTools.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;


namespace LorroLin
{
    public partial class FrmKWDkwds : Form
    {        
        /// <summary>
        /// Main window, passed on when the return button rebuilds the previous view.
        /// </summary>
        FrmMainN frmMainN;
        /// <summary>
        /// Host panel: this form takes its size and the rebuilt view is added to its controls.
        /// </summary>
        Panel FrmMainpanelm;
        /// <summary>
        /// Previous view. The return button closes it and replaces it with a new instance.
        /// </summary>
        FrmKWD frmkwd;
        /// <summary>
        /// Does not call InitializeComponent, so every control stays unset; only the three-argument
        /// constructor builds a usable form.
        /// </summary>
        public FrmKWDkwds()
        {
        }

        /// <summary>
        /// 知识库查询
        /// </summary>
        /// <param name="frmMainN">主界面</param>
        /// <param name="FrmMainpanelm">父容器</param>
        public FrmKWDkwds(FrmMainN frmMainN,Panel FrmMainpanelm,FrmKWD frmkwd)
        {
            // The fields are stored before SetPostion runs because it reads FrmMainpanelm, and
            // InitializeComponent runs before the layout and grid setup because those steps use
            // its controls.
            this.frmMainN = frmMainN;
            this.FrmMainpanelm = FrmMainpanelm;
            this.frmkwd = frmkwd;
            InitializeComponent();
            SetPostion();
            LoadDdgView();
            Getvalue();
            SetToolTip();
            plDetail.Visible = false;
            sLabel3.Visible = false;
        }
        /// <summary>
        /// 位置设置
        /// </summary>
        private void SetPostion()
        {

            // Matches the host panel's size so the centering below works from the real available
            // width.
            this.Width = FrmMainpanelm.Width;
            this.Height = FrmMainpanelm.Height;
            // Centers horizontally. With a width of 1238 and panel1 at 1067, 0.5 × 171 = 85.5,
            // which Convert.ToInt16 rounds to the even value 86.
            plLine1.Left = Convert.ToInt16(0.5 * (this.Width - plLine1.Width));
            sLabel1.Left = Convert.ToInt16(0.5 * (this.Width - sLabel1.Width));
            panel1.Left = Convert.ToInt16(0.5 * (this.Width - panel1.Width));
            HRReturn.Left = plLine1.Left + 22;

            int iheightnew;
            // Vertical slack below panel1. If the host were 811 high, 811 − 53 − 679 = 79.
            iheightnew = this.Height - panel1.Top - panel1.Height;

            // Every header element moves down by the same 30% of the slack (79 gives 23.7, rounded
            // to 24), so they keep their places relative to each other.
            plLine1.Top = plLine1.Top + Convert.ToInt16(0.3 * iheightnew);
            sLabel1.Top = sLabel1.Top + Convert.ToInt16(0.3 * iheightnew);
            panel1.Top = panel1.Top + Convert.ToInt16(0.3 * iheightnew);
            HRReturn.Top = HRReturn.Top + Convert.ToInt16(0.3 * iheightnew);
        }
        /// <summary>
        /// 加载数据列表
        /// </summary>
        private void LoadDdgView()
        {    
            //设置DataGridView样式                                                         
            DdgView.RowTemplate.Height = 20;
            DdgView.ReadOnly = true;
            DdgView.RowHeadersVisible = false;
            // Only the six columns defined here appear. Each is bound through DataPropertyName, so
            // those names must match the result-set column names.
            DdgView.AutoGenerateColumns = false;
            DdgView.AllowUserToOrderColumns = true;
            DdgView.AllowUserToAddRows = false;
            DdgView.AllowUserToDeleteRows = false;
            DdgView.AllowUserToResizeColumns = false;
            DdgView.AllowUserToResizeRows = false;
            DdgView.DefaultCellStyle.Font = new Font("微软雅黑", 9F);
            DdgView.ScrollBars = ScrollBars.Both;
            DdgView.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.InactiveCaptionText;
            DdgView.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.Control;
            DdgView.MultiSelect = false;
            DdgView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DdgView.VirtualMode = true;
            DataGridViewTextBoxColumn Column1 = new DataGridViewTextBoxColumn();
            Column1.DataPropertyName = "aid";
            Column1.HeaderText = "序号";
            Column1.Name = "序号";
            Column1.Width = 50;
            Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column1.ReadOnly = true;
            // The order in which columns are added sets their indexes 0–5. The alignment lines
            // below and the double-click detail text both read cells by these positions.
            DdgView.Columns.Add(Column1);
            DataGridViewTextBoxColumn Column2 = new DataGridViewTextBoxColumn();
            Column2.DataPropertyName = "kProductClass";
            Column2.HeaderText = "产品版本";
            Column2.Name = "产品版本";
            Column2.Width = Convert.ToInt32(0.1 * DdgView.Width);
            Column2.SortMode = DataGridViewColumnSortMode.Automatic;
            Column2.ReadOnly = true;
            DdgView.Columns.Add(Column2);
            DataGridViewTextBoxColumn Column3 = new DataGridViewTextBoxColumn();
            Column3.DataPropertyName = "kProductField";
            Column3.HeaderText = "产品领域";
            Column3.Name = "产品领域";
            Column3.Width = Convert.ToInt32(0.1 * DdgView.Width);
            Column3.SortMode = DataGridViewColumnSortMode.Automatic;
            Column3.ReadOnly = true;
            DdgView.Columns.Add(Column3);
            DataGridViewTextBoxColumn Columns4 = new DataGridViewTextBoxColumn();
            Columns4.DataPropertyName = "kProductMoudule";
            Columns4.HeaderText = "产品模块";
            Columns4.Name = "产品模块";
            Columns4.Width = Convert.ToInt32(0.1 * DdgView.Width);
            Columns4.SortMode = DataGridViewColumnSortMode.NotSortable;
            DdgView.Columns.Add(Columns4);
            DataGridViewTextBoxColumn Column4 = new DataGridViewTextBoxColumn();
            Column4.DataPropertyName = "kProblemDescribe";
            Column4.HeaderText = "问题描述";
            Column4.Name = "问题描述";
            Column4.Width = Convert.ToInt32(0.3 * DdgView.Width);
            Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            DdgView.Columns.Add(Column4);
            
            DataGridViewTextBoxColumn Column5 = new DataGridViewTextBoxColumn();
            Column5.DataPropertyName = "kSolution";
            Column5.HeaderText = "解决方案";
            Column5.Name = "解决方案";
            Column5.Width = Convert.ToInt32(0.3 * DdgView.Width);
            Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
            DdgView.Columns.Add(Column5);


            //设置DataGridView表头和单元格的对齐样式
            DdgView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Indexes 0 through 5 cover exactly the six columns added above.
            DdgView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DdgView.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DdgView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DdgView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DdgView.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DdgView.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

        }
        private void Getvalue()
        {            
            // The version is display-only text, since cmbVersion is disabled in the designer.
            cmbVersion.Text = "U8V" + FrmKWDBuDing.VersionCut(LoginAccinfo._versionFlag);
            //加载领域
            string strsql;
            // Fields are grouped so each appears once, and ordered by row count so the most common
            // field is listed first.
            strsql = "select   kProductField from KD_Data  where kProductLine = 'U8'  group by  kProductField order by COUNT(*) desc  ";
            cmbAdditem(cmbField, strsql);

            int nowYear;
            nowYear = DateTime.Now.Year;
            // Offers the current year and the four before it, newest first.
            for (int i = 0; i < 5; i++)
            {
                cmbYear.Items.Add(nowYear - i);
            }
        }
        private void cmbField_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strsqlfield;
            strsqlfield = "";
            // Clears the module list on every field change so it only holds modules for the
            // selected field.
            cmdMoudule.Text = "";
            cmdMoudule.Items.Clear();

            // If the login version flag or the field is empty, no SQL is built and the module list
            // stays empty.
            if (LoginAccinfo._versionFlag != "" && cmbField.Text != "")
                strsqlfield = "select  kProductMoudule  from KD_Data  where kProductLine = 'U8' and kProductField =  '" +
                 cmbField.Text.Trim().Replace("'", "''") + "'   group by  kProductMoudule order by COUNT(*) desc  ";

            if (strsqlfield.Length > 0)
                cmbAdditem(cmdMoudule, strsqlfield);
        }

        /// <summary>
        /// Appends the first column of each result row to the combo box. It never clears the list,
        /// so callers that reload must clear it first.
        /// </summary>
        private void cmbAdditem(sCombox cmbtools,string txtsql)
        {
            try
            {
                getBDData bdData = new getBDData();
                DataTable dtblsql = bdData.getBDValues(txtsql);

                if (dtblsql.Rows.Count > 0)
                {
                    for (int i = 0; i < dtblsql.Rows.Count; i++)
                    {
                        cmbtools.Items.Add(dtblsql.Rows[i][0]);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only these two message patterns produce a notice. Any other exception is dropped
                // and the combo box is left as it was.
                if (ex.Message.Contains("禁止 HTTP 请求") || ex.Message.Contains("Anonymous"))
                {
                    new FrmMsgboxN("服务器开小差了，暂时查询不到您需要的数据。", "提示").ShowDialog();
                }
            }
        }
        /// <summary>
        /// Shared between the try and the finally so the use log records whether the last query
        /// succeeded.
        /// </summary>
        bool QueryFlag;
        private void BtnQuery_Click(object sender, EventArgs e)
        {
            // The field is the only required input. Year, module and keywords fall back to empty
            // strings.
            if (cmbField.Text.Length == 0)
            {
                new FrmMsgboxN("请先选择领域！", "知识库查询").ShowDialog();              
                return;
            }          
                        
            
            // Starts as false so any exception before the grid is bound gets logged as a failure.
            QueryFlag = false;
            try
            {
                spusQuery spusquery = new spusQuery();
                //存储过程名称
                spusquery.ProName = "CP_KWDData_Query_BQ";
                spusquery.spusFlag = cmbYear.Text == null ? "" : cmbYear.Text.Trim();
                spusquery.spusLine = cmbField.Text == null ? "" : cmbField.Text.Trim();
                spusquery.spusmsMoudle = cmdMoudule.Text == null ? "" : cmdMoudule.Text.Trim();
                if (txtQC.Text != "")
                {
                    // Splits on spaces into at most three parts and drops empties. "a  b c d"
                    // gives "a", "b" and "c d", so anything after the second space goes into the
                    // third keyword.
                    string[] keywords = txtQC.Text.Split(new char[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                    spusquery.spusDef1 = keywords.Length >= 1 ? keywords[0] : "";
                    spusquery.spusDef2 = keywords.Length >= 2 ? keywords[1] : "";
                    spusquery.spusDef3 = keywords.Length >= 3 ? keywords[2] : "";
                }
                else
                {
                    spusquery.spusDef1 = "";
                    spusquery.spusDef2 = "";
                    spusquery.spusDef3 = "";

                }

                // The whole query object, including the procedure name, is sent as one JSON
                // string, and the first returned table is bound to the grid.
                string strJson = Newtonsoft.Json.JsonConvert.SerializeObject(spusquery);
                getBDData bdData = new getBDData();
                DataSet dsRecord = bdData.getBDRecord(strJson);
                DdgView.DataSource = dsRecord.Tables[0];
                // Hides any open detail panel, since it described a row from the previous result.
                plDetail.Visible = false;
                QueryFlag = true;

            }
            catch (Exception ex)
            {
                new FrmMsgboxN(ex.Message, "知识库查询").ShowDialog();
                QueryFlag = false;
            }
            finally
            {
                // Runs for every query that gets past the field check, whether it succeeded or
                // failed, and logs the field name with the outcome. The early return above skips
                // it.
                getUseLogs useO = new getUseLogs();
                useO.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs",
                    LoginAccinfo._barCode, LoginAccinfo._serviceCode,
                    "知识库查询—" + cmbField.Text, QueryFlag);
            }
        }
        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HRReturn_Click(object sender, EventArgs e)
        {
            // An existing previous view is closed and disposed, so the check below is then true
            // and a fresh view is always built.
            if (frmkwd != null)
            {
                frmkwd.Close();
                frmkwd.Dispose();
            }
            if (frmkwd == null || frmkwd.IsDisposed)
            {
                frmkwd = new FrmKWD(frmMainN, LoginAccinfo._connection, FrmMainpanelm);
                frmkwd.Dock = DockStyle.Fill;
                // TopLevel is set to false so the form can be hosted as a child control of the
                // panel.
                frmkwd.TopLevel = false;
                frmkwd.FormBorderStyle = FormBorderStyle.None;
                FrmMainpanelm.Controls.Add(frmkwd); 
                frmkwd.Show();
            }
            frmkwd.Activate();
            frmkwd.BringToFront();
            // This form is closed and disposed after the new view is in front, so it is not
            // reused.
            this.Close();
            this.Dispose();
 
        }

        private void txtQC_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, which runs the same path as the query button.
            if (e.KeyValue == 13)
            {
                BtnQuery_Click(sender, e);
            }

        }

        private void DdgView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
            // Header clicks report index −1, and empty cells are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0 ||
                    DdgView[e.ColumnIndex, e.RowIndex].Value == null)
            {
                return;
            }
            if (DdgView.Columns[e.ColumnIndex].HeaderCell.Value.ToString().Contains("解决方案"))
            {
            }
        }

        private void DdgView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0 || DdgView[e.ColumnIndex, e.RowIndex].Value == null)
            {
                return;
            }
            // The panel is laid over the grid before it is filled, so it takes the grid's current
            // bounds.
            SetplDetail();
            // Cells 1 through 5 are read by position and follow the column order set in
            // LoadDdgView: version, field, module, description, solution.
            rtxtDetail.Text = "  \r\n\r\n【产品版本】：" + DdgView.Rows[e.RowIndex].Cells[1].Value.ToString() + "  \r\n\r\n";
            rtxtDetail.Text = rtxtDetail.Text + "【产品领域】：" + DdgView.Rows[e.RowIndex].Cells[2].Value.ToString() + "  \r\n\r\n";
            rtxtDetail.Text = rtxtDetail.Text + "【产品模块】：" + DdgView.Rows[e.RowIndex].Cells[3].Value.ToString() + "  \r\n\r\n";
            rtxtDetail.Text = rtxtDetail.Text + "【问题描述】： \r\n" + DdgView.Rows[e.RowIndex].Cells[4].Value.ToString() + "  \r\n\r\n";
            rtxtDetail.Text = rtxtDetail.Text + "【解决方案】： \r\n" + DdgView.Rows[e.RowIndex].Cells[5].Value.ToString();

            plDetail.Visible = true;        
        }
        private void SetplDetail()
        {
            // Covers the grid exactly, hiding it until the panel is closed.
            plDetail.Top = DdgView.Top;
            plDetail.Height = DdgView.Height;
            plDetail.Left = DdgView.Left;
            plDetail.Width = DdgView.Width;

            sLabel2.Left = Convert.ToInt16(0.5 * (plDetail.Width - sLabel2.Width));
            btnres.Left = plDetail.Left + 5;
            BtnCopytxt.Left = plDetail.Left + plDetail.Width - BtnCopytxt.Width - 50;
            // The text box fills the panel below its top offset of 29, with a margin on each side
            // equal to its left offset.
            rtxtDetail.Height = plDetail.Height - rtxtDetail.Top;
            rtxtDetail.Width = plDetail.Width - 2 * rtxtDetail.Left;
            // Read-only so the details cannot be edited, but they can still be selected and
            // copied.
            rtxtDetail.ReadOnly = true;
            
        }

        private void BtnCopytxt_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();//先清空剪贴板，然后重新存放数据
            // The rich text box reports line breaks as bare "\n". They are widened to "\r\n" so
            // each break survives when the text is pasted into other programs.
            Clipboard.SetDataObject(rtxtDetail.Text.Replace("\n","\r\n"));
            
        }

        private void btnres_Click(object sender, EventArgs e)
        {
            // Closing the panel shows the grid underneath again without clearing the results.
            plDetail.Visible = false;
        }

        private void plDetail_DoubleClick(object sender, EventArgs e)
        {
            plDetail.Visible = false;
        }
        private void txtQC_MouseEnter(object sender, EventArgs e)
        {
            // The hint is hidden only when the box already has text.
            if (txtQC.Text.Trim().Length != 0)
            {
                sLabel3.Visible = false;
            }
        }

        private void txtQC_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the box always hides the hint. Neither mouse handler makes it visible again.
            sLabel3.Visible = false;
        }
        private void SetToolTip()
        {
            ToolTip _tooltip = new ToolTip();
            // The tip appears after 1 s, stays 5 s, and takes 0.5 s to reappear when moving
            // between controls. ShowAlways also shows it while the form is not active.
            _tooltip.AutoPopDelay = 5000;
            _tooltip.InitialDelay = 1000;
            _tooltip.ReshowDelay = 500;
            _tooltip.ShowAlways = true;
            _tooltip.SetToolTip(this.DdgView, "双击补丁详情查看详情！");
            _tooltip.SetToolTip(this.txtQC, "支持3个关键字查询，关键字通过空格隔开");
            _tooltip.ForeColor = Color.Red;
        }
    }
}
