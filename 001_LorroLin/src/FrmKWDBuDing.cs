/*
 * A patch-query page embedded in a host panel of the main window. The constructor sizes it to that
 * panel, builds the grid columns and fills the field list from a SQL query filtered by the login's
 * version. Picking a field fills the module list, and the query button sends a JSON request whose
 * first returned table is bound to the grid. Double-clicking a description cell opens an overlay
 * showing the full text, which can be copied to the clipboard. The return button rebuilds the
 * FrmKWD page in the same host panel and closes this page.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using SkinTools;
using SkinTools.Forms;

namespace LorroLin
{
    public partial class FrmKWDBuDing : Form
    {
        /// <summary>
        /// Creates no controls; only the three-argument constructor below prepares the form for
        /// use.
        /// </summary>
        public FrmKWDBuDing()
        {

        }

        private FrmMainN frmMainN;
        private Panel FrmMainpanelm;
        private FrmKWD frmkwd;
        /// <summary>
        /// Reset to false before each query and set true only after results are bound, so the usage
        /// log in the finally block records whether that query succeeded.
        /// </summary>
        private bool QueryFlag = false;

        /// <summary>
        /// Order matters: InitializeComponent creates the controls, SetPostion resizes the grid to
        /// the host panel, and LoadDdgView then sizes columns as fractions of that new width. The
        /// detail overlay and keyword hint start hidden.
        /// </summary>
        public FrmKWDBuDing(FrmMainN frmMainN,Panel FrmMainpanelm,FrmKWD frmkwd)
        {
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

        #region 基本方法
        /// <summary>
        /// AutoGenerateColumns is off, so only these five columns appear, each filled from the
        /// returned table column named in its DataPropertyName. Width fractions total 0.99, so a
        /// 1000 px grid gets columns of 80, 80, 150, 80 and 600 px.
        /// </summary>
        private void LoadDdgView()
        {
            //基本属性
            this.DdgView.RowTemplate.Height = 20;
            this.DdgView.ReadOnly = true;
            this.DdgView.RowHeadersVisible = false;
            this.DdgView.AutoGenerateColumns = false;
            this.DdgView.AllowUserToOrderColumns = true;
            this.DdgView.AllowUserToAddRows = false;
            this.DdgView.AllowUserToDeleteRows = false;
            this.DdgView.AllowUserToResizeColumns = false;
            this.DdgView.AllowUserToResizeRows = false;
            this.DdgView.DefaultCellStyle.Font = new Font("微软雅黑", 9);
            this.DdgView.ScrollBars = ScrollBars.Both;
            this.DdgView.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.InactiveCaptionText;
            this.DdgView.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.Control;  //隔行变色

            this.DdgView.MultiSelect = false;  //single式：允许单行选择
            this.DdgView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;  //整行选择
            this.DdgView.VirtualMode = true;

            //添加列
            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.DataPropertyName = "spusmsFlag";
            col1.HeaderText = "产品版本";
            col1.Name = "产品版本";
            col1.Width = Convert.ToInt32(0.08 * DdgView.Width);
            col1.SortMode = DataGridViewColumnSortMode.NotSortable;
            col1.ReadOnly = true;
            this.DdgView.Columns.Add(col1);

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.DataPropertyName = "spusmsMoudle";
            col2.HeaderText = "补丁模块";
            col2.Name = "补丁模块";
            col2.Width = Convert.ToInt32(0.08 * DdgView.Width);
            col2.SortMode = DataGridViewColumnSortMode.Automatic;
            col2.ReadOnly = true;
            this.DdgView.Columns.Add(col2);

            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            col3.DataPropertyName = "spusmsNo";
            col3.HeaderText = "补丁号";
            col3.Name = "补丁号";
            col3.Width = Convert.ToInt32(0.15 * DdgView.Width);
            col3.SortMode = DataGridViewColumnSortMode.Automatic;
            col3.ReadOnly = true;
            this.DdgView.Columns.Add(col3);

            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
            col4.DataPropertyName = "spusmsPublishDate";
            col4.HeaderText = "发布时间";
            col4.Name = "发布时间";
            col4.Width = Convert.ToInt32(0.08 * DdgView.Width);
            col4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.DdgView.Columns.Add(col4);


            // The header text contains "补丁描述", which is what the click handlers test; they check
            // the header text, not the column Name.
            DataGridViewTextBoxColumn col5 = new DataGridViewTextBoxColumn();
            col5.DataPropertyName = "Spusmsdetail";
            col5.HeaderText = "补丁描述   (双击查看详情)";
            col5.Name = "补丁描述";
            col5.Width = Convert.ToInt32(0.6 * DdgView.Width);
            col5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.DdgView.Columns.Add(col5);


            this.DdgView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // These indexes follow the order in which the columns were added above.
            this.DdgView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            this.DdgView.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            this.DdgView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            this.DdgView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            this.DdgView.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// The page takes the host panel's size, centres the title, and stretches the rule and
        /// content panel with equal side margins. Example: a width of 1112 and a title width of 138
        /// give title Left = 0.5 × 974 = 487. The query button's right edge sits 8 px inside the
        /// filter bar's right edge, and the grid fills the content panel below the bar with a 2 px
        /// gap.
        /// </summary>
        private void SetPostion()
        {
            this.Width = FrmMainpanelm.Width;
            this.Height = FrmMainpanelm.Height;

            sLabel1.Left = Convert.ToInt16(0.5 * (this.Width - sLabel1.Width));
            plLine1.Width = this.Width - 2 * plLine1.Left;


            panel1.Top = plLine1.Top + plLine1.Height + 2;
            panel1.Height = this.Height - panel1.Top - 2;
            panel1.Width = this.Width - 2*panel1.Left;
            sPanel1.Left = Convert.ToInt16(0.5 * (panel1.Width - sPanel1.Width));
            BtnQuery.Left = sPanel1.Left + sPanel1.Width - BtnQuery.Width - 8;

            DdgView.Width = panel1.Width - 2 * DdgView.Left;
            DdgView.Top = sPanel1.Top + sPanel1.Height + 2;
            DdgView.Height = panel1.Height - DdgView.Top -2;
        }

        private void Getvalue()
        {
            #region 产品版本，领域与模块

                // The version combo is disabled and only displays the shortened login version.
                cmbVersion.Text = "U8V" + VersionCut(LoginAccinfo._versionFlag);
                string sSQL;
                // The version is matched as a substring through LIKE, and single quotes are
                // doubled before being placed in the SQL text.
                if (LoginAccinfo._versionFlag != "")
                    sSQL = "select distinct productline  from  SpusmsData  where versionflag  like '%" + VersionCut(LoginAccinfo._versionFlag).Replace("'", "''") + "%'  order by  1 ";  //领域
                else
                    sSQL = "select distinct productline  from  SpusmsData  order by  1 ";  //领域

                cmbAdditem(cmbField, sSQL);  //领域
            #endregion

        }

        /// <summary>
        /// Keeps the text up to and including the first character after the first dot. "13.0.1" has
        /// its dot at 2, so it keeps Min(6, 4) = 4 characters: "13.0". "12." keeps "12.", and text
        /// with no dot, including "", is returned whole.
        /// </summary>
        internal static string VersionCut(string v)
        {
            int dot = v.IndexOf(".");
            return dot < 0 ? v : v.Substring(0, Math.Min(v.Length, dot + 2));
        }

        /// <summary>
        /// The module list is cleared first because cmbAdditem only appends. The module query runs
        /// only when both the version and the field are non-empty; otherwise the list stays empty.
        /// </summary>
        private void cmbField_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sSQL1 = "";
            cmdMoudule.Text = "";
            cmdMoudule.Items.Clear();
            if (LoginAccinfo._versionFlag != "" && cmbField.Text != "")
                sSQL1 = "select distinct mouduleInfo  from  SpusmsData  where versionflag  like '%" + VersionCut(LoginAccinfo._versionFlag).Trim().Replace("'", "''")
                        + "%'   and   productline =  '" + cmbField.Text.Trim().Replace("'", "''") + "'  order by  1 ";
            if (sSQL1.Length > 0) cmbAdditem(cmdMoudule, sSQL1);
        }

        //添加Item
        private void cmbAdditem(ComboBox cmdMoudule, string txtsql)
        {
            // Appends the first column of every returned row to the given combo without clearing
            // it. Any exception is caught. A message box appears only when the error text contains
            // one of the two markers; other failures leave the combo as it was, with no message.
            try
            {
                DataTable dtDP;
                netQuery.getBDData bDData = new netQuery.getBDData();
                dtDP = bDData.getBDValues(txtsql);
                if (dtDP.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDP.Rows.Count; i++)
                    {
                        cmdMoudule.Items.Add(dtDP.Rows[i][0]);
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("禁止 HTTP 请求") || ex.Message.Contains("Anonymous"))
                {
                    FrmMsgboxN frmx = new FrmMsgboxN("服务器开小差了，暂时查询不到您需要的数据。", "提示");
                    frmx.ShowDialog();
                }
            }
        }
        #endregion

        //查询
        private void BtnQuery_Click(object sender, EventArgs e)
        {
            // A field and a module are required. Keywords are optional.
            if (cmbField.Text.Length == 0 || cmdMoudule.Text.Length == 0)
            {
                FrmMsgboxN frmx = new FrmMsgboxN("请先选择领域和模块！", "补丁查询");
                frmx.ShowDialog();
            }
            else
            {
                QueryFlag = false;
                try
                {

                #region 查询
                    #region  序列化参数
                    spusQuery spusquery = new spusQuery();
                    spusquery.ProName = "CP_SPData_Query_BQ";
                    spusquery.spusFlag = VersionCut(LoginAccinfo._versionFlag).Trim();
                    spusquery.spusLine = cmbField.Text == null ? "" : cmbField.Text;
                    spusquery.spusmsMoudle = cmdMoudule.Text == null ? "" : cmdMoudule.Text;
                    
                    // Splits the text into at most three keywords, and any extra words remain in
                    // the third: "a b c d" gives "a", "b" and "c d". Text of only spaces gives an
                    // empty array, so all three keywords are "".
                    if (txtQC.Text != "")
                    {
                        string[] def = txtQC.Text.Split(new char[1] { ' ' },3 ,StringSplitOptions.RemoveEmptyEntries);
                        spusquery.spusDef1 = def.Length >= 1 ? def[0] : "";
                        spusquery.spusDef2 = def.Length >= 2 ? def[1] : "";
                        spusquery.spusDef3 = def.Length >= 3 ? def[2] : "";
                    }
                    else
                    {
                        spusquery.spusDef1 = "";
                        spusquery.spusDef2 = "";
                        spusquery.spusDef3 = "";
                    }
                    // The stored procedure name travels inside the serialized request together
                    // with the filters. Only the first table of the returned set is shown.
                    string postString = JsonConvert.SerializeObject(spusquery);
                    netQuery.getBDData bdDatan = new netQuery.getBDData();
                    DataSet dataset = bdDatan.getBDRecord(postString);

                    DdgView.DataSource = dataset.Tables[0];
                    // Hides any open overlay, because its text belongs to the previous results.
                    plDetail.Visible = false;

                    QueryFlag = true;
                    #endregion

                #endregion
                }
                catch (Exception ex)
                {
                    FrmMsgboxN frmx = new FrmMsgboxN(ex.Message, "补丁查询");
                    frmx.ShowDialog();
                    QueryFlag = false;
                }
                finally
                {
                    // Runs for every query that passed validation, whether it succeeded or failed,
                    // and tags the log entry with the selected field.
                    getUseLogs getuselogs = new getUseLogs();
                    getuselogs.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode, "补丁查询—" + cmbField.Text, QueryFlag);
                }
            }
        }

        private void DdgView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have a row index of -1. They, and empty cells, are ignored before the
            // cell value is read.
            if (e.ColumnIndex < 0 || e.RowIndex < 0 || DdgView[e.ColumnIndex, e.RowIndex].Value == null) return;
            if (DdgView.Columns[e.ColumnIndex].HeaderCell.Value.ToString().Contains("补丁描述"))
            {
            }
        }

        private void DdgView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0 || DdgView[e.ColumnIndex, e.RowIndex].Value == null) return;
            // Only the description column opens the overlay, which shows that cell's full text
            // read-only.
            if (DdgView.Columns[e.ColumnIndex].HeaderCell.Value.ToString().Contains("补丁描述"))
            {
                SetplDetail();
                rtxtDetail.Text = DdgView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                plDetail.Visible = true;
            }

        }
        //设置plDetail
        private void SetplDetail()
        {
            // Places the overlay exactly over the grid; both are children of panel1, so their
            // coordinates match.
            plDetail.Top = DdgView.Top;
            plDetail.Height = DdgView.Height;
            plDetail.Left = DdgView.Left;
            plDetail.Width = DdgView.Width;
            sLabel2.Left = Convert.ToInt16(0.5 * (plDetail.Width - sLabel2.Width));
            btnres.Left = plDetail.Left + 5;
            BtnCopytxt.Left = plDetail.Left + plDetail.Width - BtnCopytxt.Width - 50;

            // The text box fills the overlay below the title row, with equal side margins.
            rtxtDetail.Height = plDetail.Height - rtxtDetail.Top;
            rtxtDetail.Width = plDetail.Width - 2 * rtxtDetail.Left;
            rtxtDetail.ReadOnly = true;

        }

        private void HRReturn_Click(object sender, EventArgs e)
        {
            // When frmkwd is non-null it is disposed here, so the check below is then always true.
            // Either way, a fresh FrmKWD is built as a borderless child form filling the host
            // panel.
            if (frmkwd != null)
            {
                frmkwd.Close();
                frmkwd.Dispose();
            }
            if (frmkwd == null || frmkwd.IsDisposed)
            {
                frmkwd = new FrmKWD(frmMainN, LoginAccinfo._connection, FrmMainpanelm);
                frmkwd.Dock = DockStyle.Fill;
                frmkwd.TopLevel = false;
                frmkwd.FormBorderStyle = FormBorderStyle.None;
                FrmMainpanelm.Controls.Add(frmkwd);
                frmkwd.Show();
            }
            frmkwd.Activate();
            frmkwd.BringToFront();
            // This page then closes and disposes itself, leaving the rebuilt page in front.
            this.Close();
            this.Dispose();
        }

        private void btnres_Click(object sender, EventArgs e)
        {
            plDetail.Visible = false;
        }

        private void plDetail_DoubleClick(object sender, EventArgs e)
        {
            plDetail.Visible = false;
        }

        private void SetToolTip()
        {
            // AutoPopDelay, InitialDelay and ReshowDelay are in milliseconds.
            ToolTip toolTip = new ToolTip();
            toolTip.AutoPopDelay = 5000;        //设置ToolTip可见时间
            toolTip.InitialDelay = 1000;        //设置鼠标停留在关联控件上多长时间后弹出ToolTip
            toolTip.ReshowDelay = 500;          //设置鼠标离开关联控件再回到关联控件时多长时间后弹出ToolTip
            toolTip.ShowAlways = true;          //设置ToolTip是否总可见
            toolTip.SetToolTip(DdgView, "双击补丁详情查看详情！");
            toolTip.SetToolTip(txtQC, "支持3个关键字查询，关键字通过空格隔开");
            toolTip.ForeColor = Color.Red;
        }

        private void txtQC_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter. It runs the same path as the query button, including
            // validation and logging.
            if (e.KeyValue == 13)
            {
                BtnQuery_Click(sender, e);
            }
        }

        private void BtnCopytxt_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            // Every space becomes a CR/LF pair, so space-separated items are pasted one per line.
            // Spaces inside an item split it as well.
            Clipboard.SetDataObject(rtxtDetail.Text.Replace(" ","\r\n"));
        }

        private void txtQC_MouseEnter(object sender, EventArgs e)
        {
            // The hint appears only while the box is empty. It is right-aligned with the query
            // button's right edge.
            if (txtQC.Text.Trim().Length == 0)
            {
                sLabel3.Left = BtnQuery.Left + BtnQuery.Width - sLabel3.Width; 
                sLabel3.Visible = true;
            }
            else
            { 
                sLabel3.Visible = false;
            }
        }

        private void txtQC_MouseLeave(object sender, EventArgs e)
        {
            sLabel3.Visible = false;
        }


    }
}
