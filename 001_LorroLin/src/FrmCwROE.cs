/*
 * Lets the user sort the year's general-ledger account codes into fourteen category lists spread
 * over four tabs, saves those lists per account set in an XML file, and charts financial ratios
 * computed by a stored procedure. The constructor sizes the form and calls GetSetData, which reads
 * the XML, fills the selected lists and fills the candidate list with the remaining top-level
 * accounts. The fourteen sel fields are the shared state between these steps: getSelRecord
 * rebuilds them from the list boxes, btnOK_Click saves them, and ShowResult passes them to the
 * procedure. A query runs the SQL script, calls CP_LorroLin_ROE with the year, the code lists and
 * the period, sends each returned table to GetChatData, and then lays out the charts with
 * setQueryResultPosition. The industry combo boxes add an industry-average series, which is read
 * from a separate table through AccessHelper.
 */
using SkinTools;
using SkinTools.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace LorroLin
{
    public partial class FrmCwROE : Form
    {
        /// <summary>
        /// Host main window. HRReturn_Click passes it to the FrmCw it recreates.
        /// </summary>
        private FrmMainN frmMainN;
        /// <summary>
        /// Container panel. LoadLocation sizes this form to it, and HRReturn_Click docks the new
        /// FrmCw inside it.
        /// </summary>
        private Panel FrmMainpanelm;
        /// <summary>
        /// The FrmCw this form returns to. HRReturn_Click closes it and replaces it with a new
        /// instance.
        /// </summary>
        private FrmCw frmcw;

        /// <summary>
        /// Success flag sent to the usage log in ShowResult's finally block. It becomes true only
        /// after every chart and the layout are done, and false when an exception is caught.
        /// </summary>
        private bool QueryFlag = false;
        /// <summary>
        /// Stays true until the first query completes. While it is true, btnQuery_Click calls
        /// ShowResult directly, radOne_CheckedChanged does not query, and the button caption is not
        /// reset.
        /// </summary>
        private bool isFirstQuery = true;
        /// <summary>
        /// One expand/collapse toggle shared by all three charts. Each double-click handler flips
        /// it before calling isExpandProce.
        /// </summary>
        private bool isExpand = false;

        /// <summary>
        /// Name of the chart currently shown full size, or "" when none is. btnExportPic_Click uses
        /// it to choose which chart to save.
        /// </summary>
        private string exportChartName;

        //查询参数
        private string selMInComeCode = "";
        /// <summary>
        /// Each sel field holds a comma-separated list of single-quoted codes, such as
        /// '6001','6051'. The same text goes into SQL IN / NOT IN lists and into the procedure's
        /// varchar parameters. After GetSetData or getSelRecord, an empty list is the two-character
        /// "''" rather than "".
        /// </summary>
        private string selQInComeCode = "";
        private string selMInCostCode = "";
        /// <summary>
        /// selQyZxCode through selQyDistrCode belong to the second tab (index 1), one field per
        /// list box in order. selMInComeCode, selQInComeCode and selMInCostCode belong to the first
        /// tab.
        /// </summary>
        private string selQyZxCode = "";
        private string selQyJxCode = "";
        private string selQyProfitCode = "";
        private string selQyDistrCode = "";
        /// <summary>
        /// These three fields belong to the third tab (index 2): increase items, decrease items and
        /// the debt list.
        /// </summary>
        private string selFlowAssetsZxCode = "";
        private string selFlowAssetsJxCode = "";
        private string selFlowDebtCode = "";
        /// <summary>
        /// The third tab's group ends above. The inventory increase/decrease pair and
        /// selYsCode/selYfCode below make up the fourth tab (index 3).
        /// </summary>
        private string selInventoryZxCode = "";
        private string selInventoryJxCode = "";
        private string selYsCode = "";
        private string selYfCode = "";

        /// <summary>
        /// Supplies the chart colours GetChatData uses for series, axes and the formula subtitle.
        /// </summary>
        ColorVar cv = new ColorVar();

        /// <summary>
        /// Parameterless delegate that QueryResult uses with BeginInvoke to run ShowResult back on
        /// the UI thread.
        /// </summary>
        private delegate void mydelegate();

        /// <summary>
        /// Adds an extended window style to every window handle this form creates.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // With this composited style, Windows paints the form and its children together,
                // double-buffered. This reduces flicker when the charts and panels are moved and
                // resized.
                cp.ExStyle |= 0x02000000;// WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Does not call InitializeComponent. A form built this way has no controls, and its
        /// handlers would fail on null fields.
        /// </summary>
        public FrmCwROE()
        {
        }

        /// <summary>
        /// The order matters. InitializeComponent must create the controls before LoadLocation
        /// positions them, and FrmMainpanelm must be assigned before LoadLocation reads its size.
        /// </summary>
        public FrmCwROE(FrmMainN frmMainN, Panel FrmMainpanelm, FrmCw frmCw)
        {
            this.InitializeComponent();
            this.frmMainN = frmMainN;
            this.FrmMainpanelm = FrmMainpanelm;
            this.frmcw = frmCw;
            // GetSetData runs after layout and fills the list boxes from the database at
            // construction time, before the form's Load event.
            this.LoadLocation();
            this.GetSetData();
        }

        /// <summary>
        /// 读取配置信息
        /// </summary>
        private void GetSetData()
        {
            // Holds each SQL statement in turn before it is handed to LoadlbValue.
            string dbAccount = "";
            string path = Application.StartupPath + "/xml";
            // The settings file lives in a folder named after the current account id under the xml
            // folder beside the executable, so each account set keeps its own lists.
            string pathAccountId = Application.StartupPath + "/xml/" + LoginAccinfo._accID;
            // On the first run for an account, the template GLROE.xml is copied in and nothing is
            // read. All fourteen fields stay "", become "''" below, and the candidate list shows
            // every top-level account.
            if (!File.Exists(pathAccountId + "/GLROE.xml"))
            {
                if (!Directory.Exists(pathAccountId)) Directory.CreateDirectory(pathAccountId);
                try
                {
                    // The template is taken from the xml folder first.
                    File.Copy(path + "/GLROE.xml", pathAccountId + "/GLROE.xml");
                }
                catch
                {
                    // Fallback when that copy throws: take the template from the startup folder
                    // instead. An exception from this second copy is not caught here.
                    File.Copy(Application.StartupPath + "/GLROE.xml", pathAccountId + "/GLROE.xml");
                }
            }
            else
            {
                // Settings are loaded only if the file's cwAccount entry equals the current
                // account id. Otherwise the form behaves like a first run, with empty lists.
                if (LoginAccinfo._accID == RWxml.GetAppSetting(Path.Combine(pathAccountId, "GLROE.xml"), "cwAccount"))
                {
                    // NormalizeCodeList rewrites each stored value into a uniformly quoted list
                    // before it is pasted into SQL. For example, 6001, '6051' becomes
                    // '6001','6051'.
                    selMInComeCode = NormalizeCodeList(RWxml.GetAppSetting(Path.Combine(pathAccountId, "GLROE.xml"), "cwMInComeCode"));
                    selQInComeCode = NormalizeCodeList(RWxml.GetAppSetting(Path.Combine(pathAccountId, "GLROE.xml"), "cwQInComeCode"));
                    selMInCostCode = NormalizeCodeList(RWxml.GetAppSetting(Path.Combine(pathAccountId, "GLROE.xml"), "cwMInCostCode"));
                    selQyZxCode = NormalizeCodeList(RWxml.GetAppSetting(Path.Combine(pathAccountId, "GLROE.xml"), "cwQyZxCode"));
                    selQyJxCode = NormalizeCodeList(RWxml.GetAppSetting(Path.Combine(pathAccountId, "GLROE.xml"), "cwQyJxCode"));
                    selQyProfitCode = NormalizeCodeList(RWxml.GetAppSetting(Path.Combine(pathAccountId, "GLROE.xml"), "cwQyProfitCode"));
                    selQyDistrCode = NormalizeCodeList(RWxml.GetAppSetting(Path.Combine(pathAccountId, "GLROE.xml"), "cwQyDistrCode"));
                    selFlowAssetsZxCode = NormalizeCodeList(RWxml.GetAppSetting(Path.Combine(pathAccountId, "GLROE.xml"), "cwFlowAssetsZxCode"));
                    selFlowAssetsJxCode = NormalizeCodeList(RWxml.GetAppSetting(Path.Combine(pathAccountId, "GLROE.xml"), "cwFlowAssetsJxCode"));
                    selFlowDebtCode = NormalizeCodeList(RWxml.GetAppSetting(Path.Combine(pathAccountId, "GLROE.xml"), "cwFlowDebtCode"));
                    selInventoryZxCode = NormalizeCodeList(RWxml.GetAppSetting(Path.Combine(pathAccountId, "GLROE.xml"), "cwInventoryZxCode"));
                    selInventoryJxCode = NormalizeCodeList(RWxml.GetAppSetting(Path.Combine(pathAccountId, "GLROE.xml"), "cwInventoryJxCode"));
                    // The keys for the last two lists carry a "cwsel" prefix. btnOK_Click writes
                    // the same key names, so the two methods must change together.
                    selYsCode = NormalizeCodeList(RWxml.GetAppSetting(Path.Combine(pathAccountId, "GLROE.xml"), "cwselYsCode"));
                    selYfCode = NormalizeCodeList(RWxml.GetAppSetting(Path.Combine(pathAccountId, "GLROE.xml"), "cwselYfCode"));

                    // Each non-empty field refills its own list box with the matching accounts of
                    // the current year. A stored value of '' matches no account and leaves that
                    // box empty.
                    if (selMInComeCode!="")
                    {
                        // Display text is code + '【 ' + name + '】 '. getSelCodevalue recovers the
                        // code by cutting at the first 【, so this format must stay the same in
                        // every query that fills these lists. "order by 1" sorts on this text.
                        dbAccount = "select ccode + '【 ' + ccode_name   + '】 '  "
                             + "from code where   iyear =  '" + LoginAccinfo._iyear + "' and  ccode in (" + selMInComeCode + ") order by 1";
                        LoadlbValue(clbSelMInComeCode, dbAccount);
                    }

                    if (selQInComeCode != "")
                    {
                        dbAccount = "select ccode + '【 ' + ccode_name   + '】 '  "
                            + "from code where   iyear =  '" + LoginAccinfo._iyear + "'  and  ccode in (" + selQInComeCode + ") order by 1";
                        LoadlbValue(clbSelQInComeCode, dbAccount);
                    }

                    if (selMInCostCode != "")
                    {
                        dbAccount = "select ccode + '【 ' + ccode_name   + '】 '  "
                             + "from code where   iyear =  '" + LoginAccinfo._iyear + "' and  ccode in (" + selMInCostCode + ") order by 1";
                        LoadlbValue(clbSelMInCostCode, dbAccount);
                    }

                    if (selQyZxCode != "")
                    {
                        dbAccount = "select ccode + '【 ' + ccode_name   + '】 '  "
                             + "from code where   iyear =  '" + LoginAccinfo._iyear + "' and  ccode in (" + selQyZxCode + ") order by 1";
                        LoadlbValue(clbSelQyZxCode, dbAccount);
                    }

                    if (selQyJxCode != "")
                    {
                        dbAccount = "select ccode + '【 ' + ccode_name   + '】 '  "
                             + "from code where   iyear =  '" + LoginAccinfo._iyear + "'  and  ccode in (" + selQyJxCode + ") order by 1";
                        LoadlbValue(clbSelQyJxCode, dbAccount);
                    }

                    if (selQyProfitCode != "")
                    {
                        dbAccount = "select ccode + '【 ' + ccode_name   + '】 '  "
                             + "from code where   iyear =  '" + LoginAccinfo._iyear + "' and  ccode in (" + selQyProfitCode + ") order by 1";
                        LoadlbValue(clbSelQyProfitCode, dbAccount);
                    }

                    if (selQyDistrCode != "")
                    {
                        dbAccount = "select ccode + '【 ' + ccode_name   + '】 '  "
                             + "from code where   iyear =  '" + LoginAccinfo._iyear + "' and  ccode in (" + selQyDistrCode + ") order by 1";
                        LoadlbValue(clbSelQyDistrCode, dbAccount);
                    }

                    if (selFlowAssetsZxCode != "")
                    {
                        dbAccount = "select ccode + '【 ' + ccode_name   + '】 '  "
                             + "from code where   iyear =  '" + LoginAccinfo._iyear + "' and  ccode in (" + selFlowAssetsZxCode + ") order by 1";
                        LoadlbValue(clbSelFlowAssetsZxCode, dbAccount);
                    }

                    if (selFlowAssetsJxCode != "")
                    {
                        dbAccount = "select ccode + '【 ' + ccode_name   + '】 '  "
                             + "from code where   iyear =  '" + LoginAccinfo._iyear + "'  and  ccode in (" + selFlowAssetsJxCode + ") order by 1";
                        LoadlbValue(clbSelFlowAssetsJxCode, dbAccount);
                    }

                    if (selFlowDebtCode != "")
                    {
                        dbAccount = "select ccode + '【 ' + ccode_name   + '】 '  "
                             + "from code where   iyear =  '" + LoginAccinfo._iyear + "' and  ccode in (" + selFlowDebtCode + ") order by 1";
                        LoadlbValue(clbSelFlowDebtCode, dbAccount);
                    }

                    if (selInventoryZxCode != "")
                    {
                        dbAccount = "select ccode + '【 ' + ccode_name   + '】 '  "
                             + "from code where   iyear =  '" + LoginAccinfo._iyear + "' and  ccode in (" + selInventoryZxCode + ") order by 1";
                        LoadlbValue(clbSelInventoryZxCode, dbAccount);
                    }

                    if (selInventoryJxCode != "")
                    {
                        dbAccount = "select ccode + '【 ' + ccode_name   + '】 '  "
                             + "from code where   iyear =  '" + LoginAccinfo._iyear + "'  and  ccode in (" + selInventoryJxCode + ") order by 1";
                        LoadlbValue(clbSelInventoryJxCode, dbAccount);
                    }

                    if (selYsCode != "")
                    {
                        dbAccount = "select ccode + '【 ' + ccode_name   + '】 '  "
                             + "from code where   iyear =  '" + LoginAccinfo._iyear + "' and  ccode in (" + selYsCode + ") order by 1";
                        LoadlbValue(clbSelYsCode, dbAccount);
                    }

                    if (selYfCode != "")
                    {
                        dbAccount = "select ccode + '【 ' + ccode_name   + '】 '  "
                             + "from code where   iyear =  '" + LoginAccinfo._iyear + "' and  ccode in (" + selYfCode + ") order by 1";
                        LoadlbValue(clbSelYfCode, dbAccount);
                    }
                }
            }

            // Empty lists become '' so the NOT IN list below never has an empty slot. With nothing
            // selected, it reads NOT IN ('','',...) with fourteen entries.
            selMInComeCode = selMInComeCode == "" ? "''" : selMInComeCode;
            selQInComeCode = selQInComeCode == "" ? "''" : selQInComeCode;
            selMInCostCode = selMInCostCode == "" ? "''" : selMInCostCode;
            selQyZxCode = selQyZxCode == "" ? "''" : selQyZxCode;
            selQyJxCode = selQyJxCode == "" ? "''" : selQyJxCode;
            selQyProfitCode = selQyProfitCode == "" ? "''" : selQyProfitCode;
            selQyDistrCode = selQyDistrCode == "" ? "''" : selQyDistrCode;
            selFlowAssetsZxCode = selFlowAssetsZxCode == "" ? "''" : selFlowAssetsZxCode;
            selFlowAssetsJxCode = selFlowAssetsJxCode == "" ? "''" : selFlowAssetsJxCode;
            selFlowDebtCode = selFlowDebtCode == "" ? "''" : selFlowDebtCode;
            selInventoryZxCode = selInventoryZxCode == "" ? "''" : selInventoryZxCode;
            selInventoryJxCode = selInventoryJxCode == "" ? "''" : selInventoryJxCode;
            selYsCode = selYsCode == "" ? "''" : selYsCode;
            selYfCode = selYfCode == "" ? "''" : selYfCode;

            // Candidates are grade-1 accounts of the login year that are not already in any of the
            // fourteen selected lists. An account therefore appears in only one place at a time.
            dbAccount = "select ccode + '【 ' + ccode_name   + '】 '  "
                         + "from code where   iyear =  '" + LoginAccinfo._iyear + "'  and igrade = 1 and  ccode not in ("
                         + selMInComeCode + "," + selQInComeCode + "," + selMInCostCode + "," + selQyZxCode + "," + selQyJxCode + " ,"
                         + selQyProfitCode + " ," + selQyDistrCode + " ," + selFlowAssetsZxCode + " ," + selFlowAssetsJxCode + "," + selFlowDebtCode + " ," +selInventoryZxCode+ " ," + selInventoryJxCode + ","
                         + selYsCode + " ," + selYfCode + ")  order by 1";
            // LoadlbValue clears clbAllCode before adding the query rows.
            LoadlbValue(clbAllCode, dbAccount);
        }

        /// <summary>
        /// Fits the form to the host panel and then places the toolbar rows relative to that size.
        /// It must run after FrmMainpanelm is set.
        /// </summary>
        private void LoadLocation()
        {
            this.Width = FrmMainpanelm.Width;
            this.Height = FrmMainpanelm.Height;
            // Centres the query bar horizontally. For a 1246-pixel form and a 624-pixel panel,
            // Left = 0.5 × 622 = 311.
            panelSelect.Left = Convert.ToInt32(0.5 * (this.Width - panelSelect.Width)); ;

            plLine1.Left = plLine2.Left = this.Left + 20;
            // Both divider lines are inset 20 pixels on each side, hence the width minus 40.
            plLine1.Width = plLine2.Width = this.Width - 40;

            //图形显示界面
            btnNoData1.Visible = false;
            btnNoData2.Visible = false;
            btnNoData3.Visible = false;

            // The analysis-type radios and the industry pickers share the row just under plLine1.
            // plLine2 is drawn one pixel below that row.
            QueryTypeResult.Top = plIndustry.Top = plLine1.Top + plLine1.Height + 1;
            plLine2.Top = QueryTypeResult.Top + QueryTypeResult.Height + 1;

            // Centres the industry panel. For a 1246-pixel form and a 539-pixel panel, 0.5 × 707 =
            // 353.5, which Convert.ToInt32 rounds to 354.
            plIndustry.Left = Convert.ToInt32(0.5 * (this.Width - plIndustry.Width));
            // Keeps the industry panel at least 10 pixels right of the radio row. With
            // QueryTypeResult at Left 12 and Width 420, anything below 442 is moved to 442, so the
            // 354 from the example becomes 442.
            if (plIndustry.Left < QueryTypeResult.Left + QueryTypeResult.Width+10) plIndustry.Left = QueryTypeResult.Left + QueryTypeResult.Width + 10;
            plIndustry.Visible = true;
        }

        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HRReturn_Click(object sender, EventArgs e)
        {
            // Closes and disposes the FrmCw this form was opened from.
            if (frmcw != null)
            {
                frmcw.Close();
                frmcw.Dispose();
            }

            // After that dispose, IsDisposed is true, so a fresh FrmCw is built and docked
            // borderless into the host panel whenever frmcw was set.
            if (frmcw == null || frmcw.IsDisposed)
            {
                frmcw = new FrmCw(frmMainN, LoginAccinfo._connection, FrmMainpanelm);
                frmcw.Dock = DockStyle.Fill;
                frmcw.TopLevel = false;
                frmcw.FormBorderStyle = FormBorderStyle.None;
                FrmMainpanelm.Controls.Add(frmcw);
                frmcw.Show();
            }

            // Brings the new FrmCw to the front inside the panel before this form goes away.
            frmcw.Activate();
            frmcw.BringToFront();

            // Closes and disposes this form. Nothing here may be used after these two calls.
            this.Close();
            base.Dispose();
        }
        /// <summary>
        /// 加密SQL文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdateSql_Click(object sender, EventArgs e)
        {
            // Handler for a button that is hidden both at design time and in FrmCwROE_Load. It
            // passes the same script path that ShowResult later runs to SqlHelper.DenSqlFile.
            SqlHelper.DenSqlFile(@"Sql/CWROE.sql");
        }
        /// <summary>
        /// 科目设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUserSet_Click(object sender, EventArgs e)
        {
            // Toggles the settings panel. Hiding it also hides the four hover help labels, so none
            // is left showing on the main view.
            if (PlUserSet.Visible)
            {
                PlUserSet.Visible = false;
                lbHelpsc1.Visible = false;
                lbHelpsc2.Visible = false;
                lbHelpsc3.Visible = false;
                lbHelpsc4.Visible = false;
            }
            else
            {
                // Opens the panel centred horizontally, directly under plLine1, and above the
                // charts, with focus in the filter box.
                PlUserSet.Left = Convert.ToInt32(0.5 * (this.Width - PlUserSet.Width));
                PlUserSet.Top = plLine1.Top + plLine1.Height;
                PlUserSet.Visible = true;
                PlUserSet.BringToFront();
                txtFilterContent.Focus();
            }
        }
        /// <summary>
        /// 过虑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnFilter_Click(object sender, EventArgs e)
        {
            // getSelRecord runs first so the NOT IN list uses the lists as they are now on screen,
            // including moves not yet saved with OK.
            getSelRecord();
            string dbAccount;
            // Keeps the candidate accounts whose display text contains the trimmed filter text.
            // Single quotes are doubled so the text stays inside the LIKE literal, and an empty
            // filter matches every candidate.
            dbAccount = "select ccode + '【 ' + ccode_name   + '】 '  "
                       + "from code where   iyear =  '" + LoginAccinfo._iyear + "' "
                       + "  and igrade = 1  and   ccode + '【 ' + ccode_name   + '】 '   like '%" + txtFilterContent.Text.Trim().Replace("'", "''") + "%'  and  ccode not in ("
                       +selMInComeCode+","+selQInComeCode+","+selMInCostCode +","+ selQyZxCode + "," + selQyJxCode + " ," + selQyProfitCode + " ," 
                       + selQyDistrCode + " ," + selFlowAssetsZxCode + " ," + selFlowAssetsJxCode + "," + selFlowDebtCode + " ," + selInventoryZxCode + " ," + selInventoryJxCode + ","
                       + selYsCode + " ," + selYfCode + ")  order by 1";
            LoadlbValue(clbAllCode, dbAccount);
            // Clears the select-all box. Its CheckedChanged handler then unchecks every item in
            // the freshly loaded list.
            ckboxAll.Checked = false;
        }

        /// <summary>
        /// Rebuilds all fourteen fields from what the list boxes currently hold, whether or not the
        /// items are checked. getSelCodevalue leaves a trailing comma, which the Substring calls
        /// remove.
        /// </summary>
        private void getSelRecord()
        {
            selMInComeCode = getSelCodevalue(clbSelMInComeCode);
            // For example, items "6001【 …】 " and "6051【 …】 " give "'6001','6051'," and then
            // "'6001','6051'". An empty box gives "''".
            selMInComeCode = selMInComeCode == "" ? "''" : selMInComeCode.Substring(0, selMInComeCode.Length - 1);
            selQInComeCode = getSelCodevalue(clbSelQInComeCode);
            selQInComeCode = selQInComeCode == "" ? "''" : selQInComeCode.Substring(0, selQInComeCode.Length - 1);
            selMInCostCode = getSelCodevalue(clbSelMInCostCode);
            selMInCostCode = selMInCostCode == "" ? "''" : selMInCostCode.Substring(0, selMInCostCode.Length - 1);

            selQyZxCode = getSelCodevalue(clbSelQyZxCode);
            selQyZxCode = selQyZxCode == "" ? "''" : selQyZxCode.Substring(0, selQyZxCode.Length - 1);
            selQyJxCode = getSelCodevalue(clbSelQyJxCode);
            selQyJxCode = selQyJxCode == "" ? "''" : selQyJxCode.Substring(0, selQyJxCode.Length - 1);
            selQyProfitCode = getSelCodevalue(clbSelQyProfitCode);
            selQyProfitCode = selQyProfitCode == "" ? "''" : selQyProfitCode.Substring(0, selQyProfitCode.Length - 1);
            selQyDistrCode = getSelCodevalue(clbSelQyDistrCode);
            selQyDistrCode = selQyDistrCode == "" ? "''" : selQyDistrCode.Substring(0, selQyDistrCode.Length - 1);

            selFlowAssetsZxCode = getSelCodevalue(clbSelFlowAssetsZxCode);
            selFlowAssetsZxCode = selFlowAssetsZxCode == "" ? "''" : selFlowAssetsZxCode.Substring(0, selFlowAssetsZxCode.Length - 1);
            selFlowAssetsJxCode = getSelCodevalue(clbSelFlowAssetsJxCode);
            selFlowAssetsJxCode = selFlowAssetsJxCode == "" ? "''" : selFlowAssetsJxCode.Substring(0, selFlowAssetsJxCode.Length - 1);
            selFlowDebtCode = getSelCodevalue(clbSelFlowDebtCode);
            selFlowDebtCode = selFlowDebtCode == "" ? "''" : selFlowDebtCode.Substring(0, selFlowDebtCode.Length - 1);

            selInventoryZxCode = getSelCodevalue(clbSelInventoryZxCode);
            selInventoryZxCode = selInventoryZxCode == "" ? "''" : selInventoryZxCode.Substring(0, selInventoryZxCode.Length - 1);
            selInventoryJxCode = getSelCodevalue(clbSelInventoryJxCode);
            selInventoryJxCode = selInventoryJxCode == "" ? "''" : selInventoryJxCode.Substring(0, selInventoryJxCode.Length - 1);

            selYsCode = getSelCodevalue(clbSelYsCode);            
            selYsCode = selYsCode == "" ? "''" : selYsCode.Substring(0, selYsCode.Length - 1);
            selYfCode = getSelCodevalue(clbSelYfCode);
            selYfCode = selYfCode == "" ? "''" : selYfCode.Substring(0, selYfCode.Length - 1);
        }

        /// <summary>
        /// Builds a quoted, comma-terminated list of the codes in one list box by reading each
        /// item's display text. Every item must contain 【, or Substring receives -1 and throws.
        /// </summary>
        private string getSelCodevalue(CheckedListBox clbSelCode)
        {
            string strResult = "";
            for (int i = 0; i < clbSelCode.Items.Count; i++)
            {
                // The code is the text before the first 【. Any quote inside it is doubled, so a
                // code O'X becomes 'O''X' in the list.
                strResult += "'" + clbSelCode.GetItemText(clbSelCode.Items[i]).ToString().Substring(0, clbSelCode.GetItemText(clbSelCode.Items[i]).IndexOf("【")).Replace("'", "''") + "'";
                strResult += ",";
            }
            return strResult;
        }

        /// <summary>
        /// Turns a stored comma-separated value into one where each code is wrapped in single
        /// quotes exactly once, with inner quotes doubled. The result is the same whether the file
        /// held quoted or bare codes.
        /// </summary>
        private static string NormalizeCodeList(string value)
        {
            // Null and "" are returned unchanged, and the callers treat "" as an empty list.
            if (string.IsNullOrEmpty(value)) return value;
            List<string> codes = new List<string>();
            foreach (string part in value.Split(','))
            {
                string code = part.Trim();
                if (code.Length >= 2 && code.StartsWith("'") && code.EndsWith("'"))
                    code = code.Substring(1, code.Length - 2).Replace("''", "'");
                // Re-escapes and re-quotes every part, so "6001, '6051'" becomes "'6001','6051'".
                codes.Add("'" + code.Replace("'", "''") + "'");
            }
            return string.Join(",", codes.ToArray());
        }

        /// <summary>
        /// 科目设置加载科目
        /// </summary>
        private void LoadlbValue(CheckedListBox clbAllCode, string txtsql)
        {
            // The parameter hides the field of the same name, so this clears and fills whichever
            // list box is passed in, not only the candidate list.
            clbAllCode.Items.Clear();
            try
            {
                DataTable dtProp = SqlHelper.QueryTable(LoginAccinfo._connection, txtsql);
                // A null result leaves the list box empty.
                if (dtProp == null) return;
                for (int i = 0; i <= dtProp.Rows.Count - 1; i++)
                {
                    // Adds the first column's value as the item. Its text is the 【】-formatted
                    // display string that getSelCodevalue parses.
                    clbAllCode.Items.Add(dtProp.Rows[i][0]);
                }
                clbAllCode.HorizontalScrollbar = true; ;
            }
            catch (Exception ex)
            {
                // A query failure is shown in a message box and not rethrown. The list keeps
                // whatever rows were added before the failure.
                FrmMsgbox fmsg = new FrmMsgbox(ex.Message, "异常");
                fmsg.ShowDialog();
            }

        }
        /// <summary>
        /// 科目设置取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only hides the panel. Items already moved between lists stay where they are, and the
            // fields do not change until getSelRecord runs again.
            this.PlUserSet.Visible = false;
        }
        /// <summary>
        /// 科目设置确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Reads the lists into the fields, then writes each field to the account's GLROE.xml.
            // The new lists take effect on the next query without running one now.
            getSelRecord();
            // Writing the current account id is what lets GetSetData accept this file later. An
            // emptied list is saved as '', which reloads as an empty box.
            RWxml.SetAppSetting(Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLROE.xml"), "cwAccount", LoginAccinfo._accID);
            RWxml.SetAppSetting(Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLROE.xml"), "cwMInComeCode", selMInComeCode);
            RWxml.SetAppSetting(Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLROE.xml"), "cwQInComeCode", selQInComeCode);
            RWxml.SetAppSetting(Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLROE.xml"), "cwMInCostCode", selMInCostCode);

            RWxml.SetAppSetting(Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLROE.xml"), "cwQyZxCode", selQyZxCode);
            RWxml.SetAppSetting(Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLROE.xml"), "cwQyJxCode", selQyJxCode);
            RWxml.SetAppSetting(Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLROE.xml"), "cwQyProfitCode", selQyProfitCode);
            RWxml.SetAppSetting(Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLROE.xml"), "cwQyDistrCode", selQyDistrCode);
            RWxml.SetAppSetting(Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLROE.xml"), "cwFlowAssetsZxCode", selFlowAssetsZxCode);
            RWxml.SetAppSetting(Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLROE.xml"), "cwFlowAssetsJxCode", selFlowAssetsJxCode);
            RWxml.SetAppSetting(Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLROE.xml"), "cwFlowDebtCode", selFlowDebtCode);
            RWxml.SetAppSetting(Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLROE.xml"), "cwInventoryZxCode", selInventoryZxCode);
            RWxml.SetAppSetting(Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLROE.xml"), "cwInventoryJxCode", selInventoryJxCode);
            RWxml.SetAppSetting(Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLROE.xml"), "cwselYsCode", selYsCode);
            RWxml.SetAppSetting(Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLROE.xml"), "cwselYfCode", selYfCode);

            this.PlUserSet.Visible = false;

        }

        #region 科目加载
        /// <summary>
        /// 待选科目全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckboxAll_CheckedChanged(object sender, EventArgs e)
        {
            // The candidate list's select-all box.
            SetckboxAllValue(ckboxAll, clbAllCode);
        }

        /// <summary>
        /// Checks or unchecks every item in the given list to match the box's state. It also runs
        /// when code sets Checked, as BtnFilter_Click and AddcblValues do.
        /// </summary>
        private void SetckboxAllValue(CheckBox ckboxAlls, CheckedListBox clbAllCodes)
        {
            if (ckboxAlls.Checked)
            {
                for (int i = 0; i < clbAllCodes.Items.Count; i++) clbAllCodes.SetItemChecked(i, true);
            }
            else
            {
                for (int i = 0; i < clbAllCodes.Items.Count; i++) clbAllCodes.SetItemChecked(i, false);
            }
        }
        /// <summary>
        /// Each tab-level select-all box is numbered tab then position: 11–13 on the first tab,
        /// 21–24 on the second, 31–33 on the third, 41–44 on the fourth. Each one drives the list
        /// box in the same place.
        /// </summary>
        private void ckboxAll11_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll11, clbSelMInComeCode);
        }
        private void ckboxAll12_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll12, clbSelQInComeCode);
        }
        private void ckboxAll13_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll13, clbSelMInCostCode);
        }
        private void ckboxAll21_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll21, clbSelQyZxCode);
        }
        private void ckboxAll22_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll22, clbSelQyJxCode);
        }
        private void ckboxAll23_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll23, clbSelQyProfitCode);
        }
        private void ckboxAll24_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll24, clbSelQyDistrCode);
        }
        private void ckboxAll31_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll31, clbSelFlowAssetsZxCode);
        }
        private void ckboxAll32_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll32, clbSelFlowAssetsJxCode);
        }
        private void ckboxAll33_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll33, clbSelFlowDebtCode);
        }
        private void ckboxAll41_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll41, clbSelInventoryZxCode);
        }
        private void ckboxAll42_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll42, clbSelInventoryJxCode);
        }
        private void ckboxAll43_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll43, clbSelYsCode);
        }
        private void ckboxAll44_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll44, clbSelYfCode);
        }

        /// <summary>
        /// 添加科目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddOneCode_Click(object sender, EventArgs e)
        {
            // The first add button moves the checked candidates into the top list of whichever tab
            // is active.
            if (tabCodeSet.SelectedIndex == 0)
            {
                AddcblValues(clbSelMInComeCode);
            }
            else if (tabCodeSet.SelectedIndex == 1)
            {
                AddcblValues(clbSelQyZxCode);
            }
            else if (tabCodeSet.SelectedIndex == 2)
            {
                AddcblValues(clbSelFlowAssetsZxCode);
            }
            else if (tabCodeSet.SelectedIndex == 3)
            {
                AddcblValues(clbSelInventoryZxCode);
            }
        }
        /// <summary>
        /// The second add button targets the second list of the active tab.
        /// </summary>
        private void btnAddTwoCode_Click(object sender, EventArgs e)
        {
            if (tabCodeSet.SelectedIndex == 0)
            {
                AddcblValues(clbSelQInComeCode);
            }
            else if (tabCodeSet.SelectedIndex == 1)
            {
                AddcblValues(clbSelQyJxCode);
            }
            else if (tabCodeSet.SelectedIndex == 2)
            {
                AddcblValues(clbSelFlowAssetsJxCode);
            }
            else if (tabCodeSet.SelectedIndex == 3)
            {
                AddcblValues(clbSelInventoryJxCode);
            }
        }
        /// <summary>
        /// The third add button targets the third list of the active tab.
        /// </summary>
        private void btnAddFinanceCode_Click(object sender, EventArgs e)
        {
            if (tabCodeSet.SelectedIndex == 0)
            {
                AddcblValues(clbSelMInCostCode);
            }
            else if (tabCodeSet.SelectedIndex == 1)
            {
                AddcblValues(clbSelQyProfitCode);
            }
            else if (tabCodeSet.SelectedIndex == 2)
            {
                AddcblValues(clbSelFlowDebtCode);
            }
            else if (tabCodeSet.SelectedIndex == 3)
            {
                AddcblValues(clbSelYsCode);
            }
        }

        /// <summary>
        /// Only the second and fourth tabs have a fourth list. On the other tabs this button does
        /// nothing.
        /// </summary>
        private void btnAddFourCode_Click(object sender, EventArgs e)
        {
            if (tabCodeSet.SelectedIndex == 1)
            {
                AddcblValues(clbSelQyDistrCode);
            }
            else if (tabCodeSet.SelectedIndex == 3)
            {
                AddcblValues(clbSelYfCode);
            }
        }
        /// <summary>
        /// Moves every checked candidate into the target list. Items arrive unchecked and as plain
        /// strings.
        /// </summary>
        private void AddcblValues(CheckedListBox cbladdcode)
        {
            for (int i = 0; i < clbAllCode.Items.Count; i++)
            {
                // The count is checked before each candidate, so once the target holds 50 items
                // the loop stops with a message. Items moved before that point stay moved.
                if(cbladdcode.Items.Count>=50)
                {
                    FrmMsgboxN fms = new FrmMsgboxN("选择的销售费用科目不能大于50个！", "提示");
                    fms.ShowDialog();
                    return;
                }
                // Unchecked candidates stay in place.
                if (clbAllCode.GetItemChecked(i))
                {
                    cbladdcode.Items.Add(clbAllCode.GetItemText(clbAllCode.Items[i]));
                    clbAllCode.Items.Remove(clbAllCode.GetItemText(clbAllCode.Items[i]));
                    // Removing item i shifts the later items down, so i is stepped back to examine
                    // the new item at the same index. With checked items at 0 and 2 of three,
                    // index 0 moves, the loop re-reads index 0 (the old item 1), then moves the
                    // old item 2 at index 1.
                    i--;
                }
            }
            // Clears the select-all box once the candidate list is empty.
            if (clbAllCode.Items.Count == 0) ckboxAll.Checked = false;
        }

        /// <summary>
        /// 移除科目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemoveOneCode_Click(object sender, EventArgs e)
        {
            if(tabCodeSet.SelectedIndex==0)
            {
                RemovecblValues(clbSelMInComeCode, ckboxAll11);
            }
            else if(tabCodeSet.SelectedIndex==1)
            {
                RemovecblValues(clbSelQyZxCode, ckboxAll21);
            }
            else if (tabCodeSet.SelectedIndex == 2)
            {
                RemovecblValues(clbSelFlowAssetsZxCode, ckboxAll31);
            }
            else if (tabCodeSet.SelectedIndex == 3)
            {
                RemovecblValues(clbSelInventoryZxCode, ckboxAll41);
            }
        }
        private void btnRemoveTwoCode_Click(object sender, EventArgs e)
        {
            if (tabCodeSet.SelectedIndex == 0)
            {
                RemovecblValues(clbSelQInComeCode, ckboxAll12);
            }
            else if (tabCodeSet.SelectedIndex == 1)
            {
                RemovecblValues(clbSelQyJxCode, ckboxAll22);
            }
            else if (tabCodeSet.SelectedIndex == 2)
            {
                RemovecblValues(clbSelFlowAssetsJxCode, ckboxAll32);
            }
            else if (tabCodeSet.SelectedIndex == 3)
            {
                RemovecblValues(clbSelInventoryJxCode, ckboxAll42);
            }
        }
        private void btnRemoveThreeCode_Click(object sender, EventArgs e)
        {
            if (tabCodeSet.SelectedIndex == 0)
            {
                RemovecblValues(clbSelMInCostCode, ckboxAll13);
            }
            else if (tabCodeSet.SelectedIndex == 1)
            {
                RemovecblValues(clbSelQyProfitCode, ckboxAll23);
            }
            else if (tabCodeSet.SelectedIndex == 2)
            {
                RemovecblValues(clbSelFlowDebtCode, ckboxAll33);
            }
            else if (tabCodeSet.SelectedIndex == 3)
            {
                RemovecblValues(clbSelYsCode, ckboxAll43);
            }
        }
        private void btnRemoveFourCode_Click(object sender, EventArgs e)
        {
            if (tabCodeSet.SelectedIndex == 1)
            {
                RemovecblValues(clbSelQyDistrCode, ckboxAll24);
            }
            else if (tabCodeSet.SelectedIndex == 3)
            {
                RemovecblValues(clbSelYfCode, ckboxAll44);
            }
        }
        /// <summary>
        /// Moves checked items from a selected list back to the end of the candidate list,
        /// unsorted, using the same step-back-on-remove loop as AddcblValues.
        /// </summary>
        private void RemovecblValues(CheckedListBox clbremovecode, CheckBox ckbox)
        {
            for (int i = 0; i < clbremovecode.Items.Count; i++)
            {
                if (clbremovecode.GetItemChecked(i))
                {
                    clbAllCode.Items.Add(clbremovecode.GetItemText(clbremovecode.Items[i]));
                    // Removal is by display text, which is unique per account because it begins
                    // with the code.
                    clbremovecode.Items.Remove(clbremovecode.GetItemText(clbremovecode.Items[i]));
                    i--;
                }
            }
            // An emptied list also clears its select-all box, so the box does not stay ticked over
            // an empty list.
            if (clbremovecode.Items.Count == 0)
                ckbox.Checked = false;
        }
        #endregion
        #region 查询
        /// <summary>
        /// Year mode needs no quarter, so the quarter box is emptied and disabled. The industry
        /// pickers are enabled because average comparisons are drawn only per year.
        /// </summary>
        private void radYear_CheckedChanged(object sender, EventArgs e)
        {
            cbbSeason.Items.Clear();
            cbbSeason.Text = "";
            cbbSeason.Enabled = false;
            cbbIndustry.Enabled = true;
            cbbIndustryEnd.Enabled = true;
        }
        /// <summary>
        /// Season mode offers four quarter choices, and btnQuery_Click refuses to run until one is
        /// picked. It also disables and clears the industry pickers; an empty cbbIndustryEnd makes
        /// GetChatData skip the average series.
        /// </summary>
        private void radSeason_CheckedChanged(object sender, EventArgs e)
        {
            cbbSeason.Enabled = true;
            cbbSeason.Items.Clear();
            cbbSeason.Items.Add("1季度");
            cbbSeason.Items.Add("2季度");
            cbbSeason.Items.Add("3季度");
            cbbSeason.Items.Add("4季度");
            cbbIndustry.Enabled = false;
            cbbIndustryEnd.Enabled = false;
            cbbIndustry.Text = "";
            cbbIndustryEnd.Text = "";
        }

        /// <summary>
        /// Runs a query for the current settings. Called by the button, by FrmCwROE_Load, and by
        /// the radio and industry handlers.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {

            // In season mode with no quarter chosen, nothing happens.
            if (radSeason.Checked && cbbSeason.Text == "") return;

            // After the first query, the button shows a busy caption, and a worker thread then
            // posts ShowResult back to the UI thread.
            if (isFirstQuery == false)
            {
                btnQuery.Text = "查询中...";
                btnQuery.ForeColor = Color.LightSkyBlue;

                // The worker only delays and posts. ShowResult itself still runs on the UI thread,
                // so the busy caption can paint before that thread is occupied.
                Thread th = new Thread(new ThreadStart(this.QueryResult));
                th.Start();
            }
            else
            {
                // The first query, started from Load, runs directly on the calling thread.
                ShowResult();
            }

        }

        /// <summary>
        /// Waits 10 ms, then queues ShowResult on the form's thread through BeginInvoke.
        /// </summary>
        private void QueryResult()
        {
            Thread.Sleep(10);
            this.BeginInvoke(new mydelegate(ShowResult));
        }

        /// <summary>
        /// Runs the analysis chosen by the radios and redraws two or three charts. It needs all
        /// fourteen code lists to be non-empty.
        /// </summary>
        private void ShowResult()
        {
            // Called before running the script and again in the finally block.
            SqlHelper.StopTrace(LoginAccinfo._connection);
            // The SQL script is executed before the stored procedure CP_LorroLin_ROE is called
            // below.
            SqlHelper.ExecPro(@"Sql/CWROE.sql", LoginAccinfo._connection);
            // Maps the checked radio to the procedure's section name. If none of the first three
            // is checked, the fourth section is used.
            string queryContent = radOne.Checked ? "PartOne" : radTwo.Checked ? "PartTwo" : radThree.Checked ? "PartThree" : "PartFour";

            // A usable list has at least three characters, such as '6'. The empty marker '' has
            // only two, so any empty category opens the settings panel instead of querying.
            if (selMInComeCode.Length < 3 || selQInComeCode.Length < 3 || selMInCostCode.Length < 3 ||
                selQyZxCode.Length < 3 || selQyJxCode.Length < 3 || selQyProfitCode.Length < 3 ||
                selQyDistrCode.Length < 3 || selFlowAssetsZxCode.Length < 3 || selFlowAssetsJxCode.Length < 3 ||
                selFlowDebtCode.Length < 3 || selInventoryZxCode.Length < 3 || selInventoryJxCode.Length < 3 ||
                selYsCode.Length < 3 || selYfCode.Length < 3)
            {
                btnQuery.Text = "查询";
                btnQuery.ForeColor = Color.Black;
                PlUserSet.Left = Convert.ToInt32(0.5 * (this.Width - PlUserSet.Width));
                PlUserSet.Top = plLine1.Top + plLine1.Height;
                PlUserSet.Visible = true;
                PlUserSet.BringToFront();
                // This return happens before the try block, so the procedure is dropped here
                // explicitly and no usage log entry is written.
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_ROE') Drop  Procedure CP_LorroLin_ROE  ");
                return;
            }
            try
            {
                // The connection uses the stored connection string without its first 18
                // characters.
                using (SqlConnection ddConn = new SqlConnection(LoginAccinfo._connection.Substring(18)))
                {
                    SqlCommand ddCmd = new SqlCommand("CP_LorroLin_ROE", ddConn);
                    ddCmd.CommandType = CommandType.StoredProcedure;
                    // A timeout of 0 lets the procedure run without a time limit.
                    ddCmd.CommandTimeout = 0;
                    ddCmd.Parameters.Add("@QueryYear", SqlDbType.Int).Value = LoginAccinfo._iyear;
                    // Code lists are sent as varchar(800) text. Fifty four-digit codes, each
                    // written as '6001' with a comma, come to 349 characters.
                    ddCmd.Parameters.Add("@QueryCodeMInCome", SqlDbType.VarChar, 800).Value = selMInComeCode;
                    ddCmd.Parameters.Add("@QueryCodeQInCome", SqlDbType.VarChar, 800).Value = selQInComeCode;
                    ddCmd.Parameters.Add("@QueryCodeMInCost", SqlDbType.VarChar, 800).Value = selMInCostCode;
                    ddCmd.Parameters.Add("@QueryCodeQyZx", SqlDbType.VarChar, 800).Value = selQyZxCode;
                    ddCmd.Parameters.Add("@QueryCodeQyJx", SqlDbType.VarChar, 800).Value = selQyJxCode;
                    ddCmd.Parameters.Add("@QueryCodeQyProfit", SqlDbType.VarChar, 800).Value = selQyProfitCode;
                    ddCmd.Parameters.Add("@QueryCodeQyDistr", SqlDbType.VarChar, 800).Value = selQyDistrCode;
                    ddCmd.Parameters.Add("@QueryCodeFlowAssetsZx", SqlDbType.VarChar, 800).Value = selFlowAssetsZxCode;
                    ddCmd.Parameters.Add("@QueryCodeFlowAssetsJx", SqlDbType.VarChar, 800).Value = selFlowAssetsJxCode;
                    ddCmd.Parameters.Add("@QueryCodeFlowDebt", SqlDbType.VarChar, 800).Value = selFlowDebtCode;
                    ddCmd.Parameters.Add("@QueryCodeInventoryZx", SqlDbType.VarChar, 800).Value = selInventoryZxCode;
                    ddCmd.Parameters.Add("@QueryCodeInventoryJx", SqlDbType.VarChar, 800).Value = selInventoryJxCode;
                    ddCmd.Parameters.Add("@QueryCodeFlowYS", SqlDbType.VarChar, 800).Value = selYsCode;
                    ddCmd.Parameters.Add("@QueryCodeFlowYF", SqlDbType.VarChar, 800).Value = selYfCode;
                    ddCmd.Parameters.Add("@QueryContent", SqlDbType.VarChar, 10).Value = queryContent;
                    // 0 is sent for year mode and 1 for season mode. The int is converted to the
                    // declared varchar parameter.
                    ddCmd.Parameters.Add("@QueryPeriodWay", SqlDbType.VarChar, 1).Value = radYear.Checked ? 0 : 1;
                    // In year mode the quarter text is "".
                    ddCmd.Parameters.Add("@QueryPeriodValue", SqlDbType.VarChar, 10).Value = cbbSeason.Text;

                    DataSet dataSet = new DataSet();
                    SqlDataAdapter da = new SqlDataAdapter(ddCmd);
                    // The procedure returns one result table per chart: three for PartOne and
                    // PartThree, two for PartTwo and PartFour.
                    da.Fill(dataSet);
                    // Hides the "no data" placeholders before the new results decide which ones to
                    // show.
                    btnNoData1.Visible = false;
                    btnNoData2.Visible = false;
                    btnNoData3.Visible = false;
                    // Key indicators: revenue and net profit use the "Doughnut" switch, which in
                    // GetChatData means values divided by 10,000 and whole-number axis labels. The
                    // weighted ROE chart uses "Pie", shown in percent.
                    if (queryContent == "PartOne")
                    {
                        if (dataSet.Tables[0] != null)
                        {
                            GetChatData(dataSet.Tables[0], chtRoeOne, "营业总收入(单位：万元)", "Doughnut", "营业总收入 = 主营业务收入 + 其他业务收入");
                            // An empty table still redraws the chart, with no points, and the
                            // placeholder is shown over it.
                            if (dataSet.Tables[0].Rows.Count == 0)
                            {
                                btnNoData1.Visible = true;
                                btnNoData1.BringToFront();
                            }
                            else btnNoData1.Visible = false;
                        }
                        else
                        {
                            chtRoeOne = null;
                            btnNoData1.Visible = true;
                            btnNoData1.BringToFront();
                        }
                        if (dataSet.Tables[1] != null)
                        {
                            GetChatData(dataSet.Tables[1], chtRoeTwo, "净利润(单位：万元)", "Doughnut", "");
                            if (dataSet.Tables[1].Rows.Count == 0)
                            {
                                btnNoData2.Visible = true;
                                btnNoData1.BringToFront();
                            }
                            else btnNoData2.Visible = false;
                        }
                        else
                        {
                            chtRoeTwo = null;
                            btnNoData2.Visible = true;
                            btnNoData2.BringToFront();
                        }
                        if (dataSet.Tables[2] != null)
                        {
                            GetChatData(dataSet.Tables[2], chtRoeThree, "净资产收益率(加权)（%）", "Pie", "净资产收益率 = 净利润÷平均净资产 ");
                            if (dataSet.Tables[2].Rows.Count == 0)
                            {
                                btnNoData3.Visible = true;
                                btnNoData3.BringToFront();
                            }
                            else btnNoData3.Visible = false;
                        }
                        else
                        {
                            chtRoeThree = null;
                            btnNoData2.Visible = true;
                            btnNoData2.BringToFront();
                        }
                    }
                    else if (queryContent == "PartTwo")
                    {
                        // Solvency: quick ratio and current ratio, plotted as raw ratios. Only two
                        // charts are used, and setQueryResultPosition hides the third.
                        if (dataSet.Tables[0] != null)
                        {
                            GetChatData(dataSet.Tables[0], chtRoeOne, "速动比率(次数)", "Pie", "速动比率 =（流动资产 - 存货）÷ 流动负债");
                            if (dataSet.Tables[0].Rows.Count == 0)
                            {
                                btnNoData1.Visible = true;
                                btnNoData1.BringToFront();
                            }
                            else btnNoData1.Visible = false;
                        }
                        else
                        {
                            chtRoeOne = null;
                            btnNoData1.Visible = true;
                            btnNoData1.BringToFront();
                        }
                        if (dataSet.Tables[1] != null)
                        {
                            GetChatData(dataSet.Tables[1], chtRoeTwo, "流动比率(次数)", "Pie", "流动比率 = 流动资产 ÷ 流动负债");
                            if (dataSet.Tables[1].Rows.Count == 0)
                            {
                                btnNoData2.Visible = true;
                                btnNoData1.BringToFront();
                            }
                            else btnNoData2.Visible = false;
                        }
                        else
                        {
                            chtRoeTwo = null;
                            btnNoData2.Visible = true;
                            btnNoData2.BringToFront();
                        }
                    }

                    else if (queryContent == "PartThree")
                    {
                        // Operating efficiency: receivable, payable and inventory turnover,
                        // plotted as raw ratios on three charts.
                        if (dataSet.Tables[0] != null)
                        {
                            GetChatData(dataSet.Tables[0], chtRoeOne, "应收账款周转率(次数)", "Pie", "应收账款周转率(次数) = 主营业务收入净额 ÷ 平均应收帐款余额");
                            if (dataSet.Tables[0].Rows.Count == 0)
                            {
                                btnNoData1.Visible = true;
                                btnNoData1.BringToFront();
                            }
                            else btnNoData1.Visible = false;
                        }
                        else
                        {
                            chtRoeOne = null;
                            btnNoData1.Visible = true;
                            btnNoData1.BringToFront();
                        }
                        if (dataSet.Tables[1] != null)
                        {
                            GetChatData(dataSet.Tables[1], chtRoeTwo, "应付账款周转率(次数)", "Pie", "应付账款周转率(次数) = 主营业务成本净额 ÷ 平均应付帐款余额");
                            if (dataSet.Tables[1].Rows.Count == 0)
                            {
                                btnNoData2.Visible = true;
                                btnNoData2.BringToFront();
                            }
                            else btnNoData2.Visible = false;
                        }
                        else
                        {
                            chtRoeTwo = null;
                            btnNoData2.Visible = true;
                            btnNoData2.BringToFront();
                        }
                        if (dataSet.Tables[2] != null)
                        {
                            GetChatData(dataSet.Tables[2], chtRoeThree, "存货周转率(次数)", "Pie", "存货周转率(次数) = 主营业务成本 ÷ 存货平均余额");
                            if (dataSet.Tables[2].Rows.Count == 0)
                            {
                                btnNoData3.Visible = true;
                                btnNoData3.BringToFront();
                            }
                            else btnNoData3.Visible = false;
                        }
                        else
                        {
                            chtRoeThree = null;
                            btnNoData2.Visible = true;
                            btnNoData2.BringToFront();
                        }
                    }
                    else
                    {
                        // Profitability: gross margin and net margin, plotted in percent on two
                        // charts.
                        if (dataSet.Tables[0] != null)
                        {
                            GetChatData(dataSet.Tables[0], chtRoeOne, "销售毛利率（%）", "Pie", "销售毛利率 = 销售毛利 ÷ 主营业务收入净额");
                            if (dataSet.Tables[0].Rows.Count == 0)
                            {
                                btnNoData1.Visible = true;
                                btnNoData1.BringToFront();
                            }
                            else btnNoData1.Visible = false;
                        }
                        else
                        {
                            chtRoeOne = null;
                            btnNoData1.Visible = true;
                            btnNoData1.BringToFront();
                        }
                        if (dataSet.Tables[1] != null)
                        {
                            GetChatData(dataSet.Tables[1], chtRoeTwo, "销售净利率（%）", "Pie", "销售净利率 = 净利润÷主营业务收入");
                            if (dataSet.Tables[1].Rows.Count == 0)
                            {
                                btnNoData2.Visible = true;
                                btnNoData1.BringToFront();
                            }
                            else btnNoData2.Visible = false;
                        }
                        else
                        {
                            chtRoeTwo = null;
                            btnNoData2.Visible = true;
                            btnNoData2.BringToFront();
                        }
                    }
                    //设置查询结果界面
                    setQueryResultPosition(queryContent);

                    // Set only after every chart and the layout succeed. From then on,
                    // btnQuery_Click takes the worker-thread path and radOne re-queries on change.
                    QueryFlag = true;
                    isFirstQuery = false;
                }
            }
            catch (System.Exception ex)
            {
                // Any failure from the connection, the procedure or chart building is shown in a
                // message box, and the query is logged as unsuccessful.
                new FrmMsgboxN(ex.Message, "ROE分析").ShowDialog();
                QueryFlag = false;
            }
            finally
            {
                //添加日志
                getUseLogs log = new getUseLogs();
                // Logs the use of this feature with the success flag, whether the query worked or
                // failed.
                log.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode, "ROE分析", QueryFlag);

                // Restores the caption only on the threaded path, because the first query never
                // changed it.
                if (isFirstQuery == false)
                {
                    btnQuery.Text = "查询";
                    btnQuery.ForeColor = Color.Black;
                }
                SqlHelper.StopTrace(LoginAccinfo._connection);
                // Drops the procedure this query called, if it exists, after every query.
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_ROE') Drop  Procedure CP_LorroLin_ROE  ");
            }
        }
        /// <summary>
        /// 绘制图形
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="chatView"></param>
        /// <param name="lCaption"></param>
        /// <param name="picType"></param>
        private void GetChatData(DataTable dataTable, System.Windows.Forms.DataVisualization.Charting.Chart chatView, string lCaption, string picType, string leCaption)
        {
            // True when an industry-average series is drawn. This needs a second-level industry to
            // be selected, matching average rows to exist, and year mode to be on.
            bool flag;
            string sqlSschedule;
            // With no second-level industry selected, the query keeps the same columns but returns
            // no rows because of the always-false condition 1 = 0.
            if (cbbIndustryEnd.Text == "")
            {
                sqlSschedule = "select iyear, industry,inditems,avgValues from industrylevel where 1 = 0";
            }
            else
            {
                // Averages are matched by industry, sub-industry and an item name equal to the
                // chart title lCaption, so each title string must match the stored item name
                // exactly. Rows come back ordered by year.
                sqlSschedule = "select iyear, industry,inditems,avgValues from industrylevel where industry = '" + cbbIndustry.Text.Replace("'", "''") + "' and  industryEnd = '" + cbbIndustryEnd.Text.Replace("'", "''") + "' and inditems = '" + lCaption + "' order by iyear ";
            }
            // Industry averages come from the database behind AccessHelper, not the SQL Server
            // connection used for the results.
            DataTable schedule = AccessHelper.DataQuery(sqlSschedule);
            try
            {
                // Season mode never shows averages, because the averages are matched by year.
                if (schedule.Rows.Count == 0 || radSeason.Checked == true)
                    flag = false;
                else
                    flag = true;
                // Title 0 is the chart name, which btnExportPic_Click also uses as the file name.
                // Title 1 is the formula line.
                chatView.Titles.Clear();
                chatView.Titles.Add(lCaption);
                chatView.Titles.Add(leCaption);
                chatView.ForeColor = Color.Black;
                //标题显示样式
                chatView.Titles[0].Font = new Font("微软雅黑", 12F, FontStyle.Regular);
                chatView.Titles[0].Alignment = ContentAlignment.TopCenter;
                chatView.Titles[1].Font = new Font("微软雅黑", 9F, FontStyle.Regular);
                chatView.Titles[1].Alignment = ContentAlignment.TopCenter;
                chatView.Titles[1].ForeColor = cv.colorOrageDark;
                //初始化图像
                chatView.Series.Clear();
                chatView.ChartAreas.Clear();
                chatView.Legends.Clear();
                //图例
                System.Windows.Forms.DataVisualization.Charting.Legend legendIns = new System.Windows.Forms.DataVisualization.Charting.Legend("Ins");
                System.Windows.Forms.DataVisualization.Charting.Legend legendOuts = new System.Windows.Forms.DataVisualization.Charting.Legend("Outs");
                System.Windows.Forms.DataVisualization.Charting.Legend legendavgs = new System.Windows.Forms.DataVisualization.Charting.Legend("avgs");
                //实例化绘制的图形
                System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea("employees");
                // yearOne holds the actual values as columns, yearTwo the year-on-year change as a
                // line, and yearThree the industry averages as columns.
                System.Windows.Forms.DataVisualization.Charting.Series yearOne = new System.Windows.Forms.DataVisualization.Charting.Series("yearOne");
                System.Windows.Forms.DataVisualization.Charting.Series yearTwo = new System.Windows.Forms.DataVisualization.Charting.Series("yearTwo");
                System.Windows.Forms.DataVisualization.Charting.Series yearThree = new System.Windows.Forms.DataVisualization.Charting.Series("yearThree");

                //图形的标题名字
                if (radYear.Checked)
                {
                    yearOne.LegendText = "实际值";
                }
                else
                {
                    yearOne.LegendText = "实际值";
                }
                yearTwo.LegendText = "同比";
                yearThree.LegendText = "行业均值";
                //设置图像的种类
                yearOne.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                yearOne.IsValueShownAsLabel = true;
                yearThree.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                yearThree.IsValueShownAsLabel = true;

                // The change line is drawn on the secondary axis (set below), so its fractions do
                // not share a scale with the values.
                yearTwo.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                yearTwo.IsValueShownAsLabel = true;
                yearTwo.BorderWidth = 2;
                yearTwo.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
                // 设置网格与刻度线
                chartArea.AxisX.MajorGrid.Interval = 0.5;
                chartArea.AxisX.MajorGrid.Enabled = false;
                chartArea.AxisY.MajorGrid.Enabled = false;
                chartArea.AxisX.Interval = 1D;
                 
                // 显示偏移量 
                chartArea.AxisX.IsMarginVisible = true;
                // 关闭另一侧垂直轴上的网格线 
                chartArea.AxisY2.MajorGrid.Enabled = false;
                // The average columns get their own label colour only when they are drawn.
                if (flag)
                {
                    yearThree.LabelForeColor = cv.colorBlueSky;
                }

                //设置Y轴
                chartArea.AxisY.MajorTickMark.LineColor = chartArea.AxisY.LabelStyle.ForeColor = chartArea.AxisY.LineColor = yearOne.LabelForeColor = cv.colorRed;

                // The secondary axis and the change line share one colour, so the viewer can tell
                // which axis belongs to the line.
                chartArea.AxisY2.MajorTickMark.LineColor = chartArea.AxisY2.LabelStyle.ForeColor = chartArea.AxisY2.LineColor = yearTwo.LabelForeColor = cv.colorBlueN;

                // "Doughnut" charts show amounts in units of 10,000 with integer axis labels. The
                // other charts show percent only for the key-indicator and profitability analyses;
                // solvency and turnover ratios keep their plain numbers.
                if (picType == "Doughnut")
                {
                    chartArea.AxisY.LabelStyle.Format = "0";
                }
                else
                {
                    // #VAL{P} shows a stored fraction such as 0.1234 as a percentage label.
                    if (radFour.Checked||radOne.Checked)
                    {
                        chartArea.AxisY.LabelStyle.Format = "0%";
                        yearOne.Label = "#VAL{P}";
                        yearThree.Label = "#VAL{P}";
                    }
                }
                // The change line always holds fractions, so its axis and labels always use
                // percent.
                chartArea.AxisY2.LabelStyle.Format = "0%";
                yearTwo.Label = "#VAL{P}";
                
                
                chartArea.AxisX.TitleFont = new Font("微软雅黑", 12.0f, FontStyle.Bold);
                chartArea.AxisX.TitleForeColor = Color.Red;
                //绘制左右侧的Y值
                yearOne.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Primary;
                yearThree.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Primary;
                // Only the change series uses the right-hand axis. The value and average columns
                // share the left one.
                yearTwo.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
                //绘制X轴和Y轴
                yearOne.ChartArea = chartArea.Name;
                yearThree.ChartArea = chartArea.Name;
                yearTwo.ChartArea = chartArea.Name;
                //查询的值进行绘制图像
                decimal total = 0;

                // Walks the result rows in order. Column 0 is the period label and column 1 the
                // value, and total carries the previous row's unrounded value for the change
                // calculation.
                for (int i = 0; i <= dataTable.Rows.Count - 1; i++)
                {
                    if (radYear.Checked)
                    {
                        // Amounts are divided by 10,000 and rounded to 2 places, so 1,234,567
                        // plots as 123.46.
                        if (picType == "Doughnut")
                        {
                            // In year mode each X label is the year followed by the 年 character.
                            yearOne.Points.AddXY(dataTable.Rows[i][0].ToString()
                                + "年", decimal.Round((Convert.ToDecimal(dataTable.Rows[i][1])) / 10000, 2).ToString());
                            // For each year, the first average row with the same year is used
                            // (column 3 holds the average). A year with no average row plots 0, so
                            // the average columns stay aligned with the value columns.
                            if (flag)
                            {
                                bool findflag = false;
                                for (int j = 0; j <= schedule.Rows.Count - 1; j++)
                                {
                                    if (schedule.Rows[j][0].ToString() == dataTable.Rows[i][0].ToString())
                                    {
                                        yearThree.Points.AddXY(dataTable.Rows[i][0].ToString()
                                            + "年", schedule.Rows[j][3].ToString());
                                        findflag = true;
                                        break;
                                    }
                                }
                                if (findflag == false)
                                {
                                    yearThree.Points.AddXY(dataTable.Rows[i][0].ToString()
                                        + "年",0);
                                }
                            }
                        }
                        else
                        {
                            // Ratios keep 4 decimal places.
                            yearOne.Points.AddXY(dataTable.Rows[i][0].ToString()
                                + "年", decimal.Round((Convert.ToDecimal(dataTable.Rows[i][1])), 4).ToString());
                            if (flag)
                            {
                                bool findflag= false;
                                for (int j = 0; j <= schedule.Rows.Count-1; j++)
                                {
                                    if(schedule.Rows[j][0].ToString()==dataTable.Rows[i][0].ToString())
                                    {
                                        yearThree.Points.AddXY(dataTable.Rows[i][0].ToString()
                                            + "年", schedule.Rows[j][3].ToString());
                                        findflag = true;
                                        break;
                                    }
                                }
                                if(findflag==false)
                                {
                                    yearThree.Points.AddXY(dataTable.Rows[i][0].ToString()
                                        + "年", 0);
                                }
                            }
                        }
                        // The change is 0 for the first period, when the previous value was 0, or
                        // when the current value is 0. This avoids dividing by zero.
                        if (i == 0 || total == 0 || Convert.ToDecimal(dataTable.Rows[i][1]) == 0)
                        {
                            yearTwo.Points.AddXY(dataTable.Rows[i][0].ToString() + "年", 0);
                        }
                        else
                        {
                            // The change is (current − previous) ÷ |previous|, rounded to 4
                            // places. From 200 to 150 gives −0.25, shown as −25.00%. Using the
                            // absolute value means a rise from −100 to −50 shows as +50%.
                            yearTwo.Points.AddXY(dataTable.Rows[i][0].ToString() + "年", decimal.Round(((Convert.ToDecimal(dataTable.Rows[i][1]) - total) / Math.Abs(total)), 4).ToString());
                        }
                        // Stores this row's value for the next row's comparison.
                        total = Convert.ToDecimal(dataTable.Rows[i][1]);
                    }
                    else
                    {
                        // In season mode the period text is used as the label unchanged, and no
                        // averages are matched.
                        if (picType == "Doughnut")
                        {
                            yearOne.Points.AddXY(dataTable.Rows[i][0].ToString()
                                , decimal.Round((Convert.ToDecimal(dataTable.Rows[i][1])) / 10000, 2).ToString());
                        }
                        else
                        {
                            yearOne.Points.AddXY(dataTable.Rows[i][0].ToString()
                                , decimal.Round((Convert.ToDecimal(dataTable.Rows[i][1])), 4).ToString());
                        }
                        // The same change rule as year mode, applied from one season row to the
                        // next.
                        if (i == 0 || total == 0 || Convert.ToDecimal(dataTable.Rows[i][1]) == 0)
                        {
                            yearTwo.Points.AddXY(dataTable.Rows[i][0].ToString()
                                  , 0);
                        }
                        else
                        {
                            yearTwo.Points.AddXY(dataTable.Rows[i][0].ToString()
                                , decimal.Round(((Convert.ToDecimal(dataTable.Rows[i][1]) - total) / Math.Abs(total)), 4).ToString());
                        }
                        total = Convert.ToDecimal(dataTable.Rows[i][1]);
                    }
                }
                //添加图像区域
                chatView.Series.Add(yearOne);
                // The series are added in the order values, averages, change, so the change line
                // is drawn over the columns.
                if (flag)
                {
                    chatView.Series.Add(yearThree);
                }
                chatView.Series.Add(yearTwo);               
                

                //设置图像显示位置
                chatView.Legends.Add(legendIns);
                // All legends are docked at the top and aligned to the far side.
                legendIns.Alignment = StringAlignment.Far;
                if (flag)
                {
                    chatView.Legends.Add(legendavgs);
                    legendavgs.Alignment = StringAlignment.Far;
                }
                chatView.Legends.Add(legendOuts);
                legendOuts.Alignment = StringAlignment.Far;
                //设置Legend的显示位置
                legendIns.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;

                if (flag)
                {
                    legendavgs.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
                }
                legendOuts.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
                //设计在Chart 中添加ChartArea实例，创建对象  
                chatView.ChartAreas.Add(chartArea);
                //设置图像区域的背景
                chatView.Legends["Ins"].BackColor = Color.Transparent;
                chatView.Legends["Outs"].BackColor = Color.Transparent;
                if (flag)
                {
                    chatView.Legends["avgs"].BackColor = Color.Transparent;
                }
                chatView.ChartAreas["employees"].BackColor = Color.Transparent;
                //柱型颜色设置
                chatView.Series["yearOne"].Color = cv.colorRed;
                chatView.Series["yearTwo"].Color = cv.colorBlueN;
                if (flag)
                {
                    chatView.Series["yearThree"].Color = cv.colorBlueSky;
                }
                // Narrow columns leave room for the value and average columns in each category.
                // The change line is given a width of 2.
                chatView.Series["yearOne"]["PointWidth"] = "0.4";
                if (flag)
                {
                    chatView.Series["yearThree"]["PointWidth"] = "0.4";
                }
                chatView.Series["yearTwo"]["PointWidth"] = "2";
            }
            finally
            {
                // The average table is released even if drawing throws. If the query itself fails,
                // it throws before the try block.
                if (schedule != null) schedule.Dispose();
            }
        }

        /// <summary>
        /// 设置查询结果界面位置
        /// </summary>
        /// <param name="queryContent"></param>
        private void setQueryResultPosition(string queryContent)
        {
            // Places the charts in a grid below the radio row: two side by side, plus a full-width
            // third chart for the three-chart analyses.
            chtRoeOne.Left = 2;
            // Half the width minus the margins. For a 1246-pixel form, Convert.ToInt32(621) = 621.
            chtRoeOne.Width = Convert.ToInt32(0.5 * (this.Width - 4));
            // The right chart ends 2 pixels from the edge: Left = 1246 − 621 − 2 = 623, Width =
            // 1246 − 621 − 4 = 621.
            chtRoeTwo.Left = this.Width - chtRoeOne.Width - 2;
            chtRoeTwo.Width = this.Width - chtRoeOne.Width - 4;
            // The vertical space left under the radio row, shared between the chart rows.
            int chtHeight = (this.Height - QueryTypeResult.Top - QueryTypeResult.Height);
            chtRoeTwo.Top = chtRoeOne.Top = QueryTypeResult.Top + QueryTypeResult.Height + 1;

            // Three-chart analyses split the height evenly, and the third chart takes the
            // remainder across the full width.
            if (queryContent == "PartThree" || queryContent == "PartOne")
            {
                // The third chart's height is the total minus the top row's height, so any odd
                // pixel lost in the rounding goes to it.
                chtRoeTwo.Height = chtRoeOne.Height = Convert.ToInt32(0.5 * chtHeight);
                chtRoeThree.Top = chtRoeOne.Top + chtRoeOne.Height;
                chtRoeThree.Height = chtHeight - chtRoeOne.Height;
                chtRoeThree.Width = this.Width;
                chtRoeThree.Visible = true;
            }
            else
            {
                // Two-chart analyses use 80% of the height and hide the third chart.
                chtRoeTwo.Height = chtRoeOne.Height = Convert.ToInt32(0.8 * chtHeight);
                chtRoeThree.Visible = false;
            }

            //帮助界面
            setphHelpCht(queryContent);

            // Each placeholder's position is computed from its chart's width and height alone.
            btnNoData1.Left = Convert.ToInt32(0.5 * (chtRoeOne.Width - btnNoData1.Width));
            btnNoData1.Top = Convert.ToInt32(0.5 * (chtRoeOne.Height - btnNoData1.Height));
            btnNoData2.Left = Convert.ToInt32(0.5 * (chtRoeTwo.Width - btnNoData2.Width));
            btnNoData2.Top = Convert.ToInt32(0.5 * (chtRoeTwo.Height - btnNoData2.Height));
            btnNoData3.Left = Convert.ToInt32(0.5 * (chtRoeThree.Width - btnNoData3.Width));
            btnNoData3.Top = Convert.ToInt32(0.5 * (chtRoeThree.Height - btnNoData3.Height));
        }

        private void setphHelpCht(string queryContent)
        {
        }

        #endregion
        #region 右侧绘制的图形操作事件
        /// <summary>
        /// Sets the initial UI state and then runs the first query synchronously, while
        /// isFirstQuery is still true.
        /// </summary>
        private void FrmCwROE_Load(object sender, EventArgs e)
        {
            btnUpdateSql.Visible = false;
            // radOne is already checked by the designer, and its handler skips querying while
            // isFirstQuery is true, so this does not start an extra query.
            radOne.Checked = true;
            // Raises radYear_CheckedChanged, which disables the quarter box and enables the
            // industry pickers before the first query.
            radYear.Checked = true;
            this.PlUserSet.Visible = false;
            btnExportPic.Visible = false;
            lbPrompt.Visible = false;
            lbHelpsc1.Visible = false;
            lbHelpsc2.Visible = false;
            lbHelpsc3.Visible = false;
            lbHelpsc4.Visible = false;
            //tooltips提示信息
            SetToolTip();
            //加载行业类别
            getIndustry();
            // The initial query. If any code list is empty, it opens the settings panel instead of
            // drawing charts.
            btnQuery_Click(sender, e);
        }

        /// <summary>
        /// All three charts share one ToolTip: a 1-second delay before it appears, visible for 5
        /// seconds, and shown even when the form is inactive.
        /// </summary>
        private void SetToolTip()
        {
            ToolTip ttt = new ToolTip();
            ttt.AutoPopDelay = 5000;
            ttt.InitialDelay = 1000;
            ttt.ReshowDelay = 500;
            ttt.ShowAlways = true;
            ttt.SetToolTip(chtRoeOne, "双击放大");
            ttt.SetToolTip(chtRoeTwo, "双击放大");
            ttt.SetToolTip(chtRoeThree, "双击放大");
        }
        /// <summary>
        /// 加载行业类别
        /// </summary>
        private void getIndustry()
        {
            // Fills the first-level industry combo once with the distinct industries in the
            // average table. The second level is loaded on selection.
            string sql = "SELECT distinct industry from industrylevel ";
            using (DataTable resultTable = AccessHelper.DataQuery(sql))
            {
                if (resultTable.Rows.Count > 0)
                {
                    for (int i = 0; i < resultTable.Rows.Count; i++)
                    {
                        cbbIndustry.Items.Add(resultTable.Rows[i][0].ToString());
                    }
                }
            }
        }

        #region  chat表格双击处理
        /// <summary>
        /// 双击最大化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chtRoeOne_DoubleClick(object sender, EventArgs e)
        {
            // A chart with its placeholder showing does not expand. A double-click toggles the
            // shared expand state.
            if (!btnNoData1.Visible)
            {
                isExpand = !isExpand;
                isExpandProce(chtRoeOne, isExpand);
            }
        }
        /// <summary>
        /// 双击最大化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chtRoeTwo_DoubleClick(object sender, EventArgs e)
        {
            if (!btnNoData2.Visible)
            {
                isExpand = !isExpand;
                isExpandProce(chtRoeTwo, isExpand);
            }
        }

        /// <summary>
        /// 双击最大化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chtRoeThree_DoubleClick(object sender, EventArgs e)
        {
            if (!btnNoData3.Visible)
            {
                isExpand = !isExpand;
                isExpandProce(chtRoeThree, isExpand);
            }
        }
        /// <summary>
        /// Expands the given chart to fill the form and shows the export controls, or restores it
        /// to its grid position and hides them.
        /// </summary>
        private void isExpandProce(System.Windows.Forms.DataVisualization.Charting.Chart chtName,bool isExpand)
        {
            // Expanded, the chart fills the whole form. The centring offsets therefore work out to
            // 0.
            if (isExpand)
            {
                //PIC
                chtName.Width = Convert.ToInt32(this.Width);
                chtName.Left = Convert.ToInt32(0.5 * (this.Width - chtName.Width));
                chtName.Height = Convert.ToInt32(this.Height);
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
                exportChartName = chtName.Name;
            }
            else
            {
                //PIC
                if (chtName.Name == "chtRoeOne")
                {
                    // The left chart is restored from the right chart's size and top, at Left 0.
                    chtName.Top = chtRoeTwo.Top;
                    chtName.Height = chtRoeTwo.Height;
                    chtName.Left = 0;
                    chtName.Width = chtRoeTwo.Width;
                }
                else if (chtName.Name == "chtRoeTwo")
                {
                    // The right chart mirrors the left chart's position: with Left 2 and Width 621
                    // on a 1246-pixel form, its Left is 1246 − 2 − 621 = 623.
                    chtName.Top = chtRoeOne.Top;
                    chtName.Height = chtRoeOne.Height;
                    chtName.Width = chtRoeOne.Width;
                    chtName.Left = this.Width - chtRoeOne.Left - chtRoeOne.Width;
                }
                else if (chtName.Name == "chtRoeThree")
                {
                    // The third chart's size and position are recomputed with the same split used
                    // by setQueryResultPosition.
                    int chtHeight = (this.Height - QueryTypeResult.Top - QueryTypeResult.Height);
                    chtRoeOne.Height = chtRoeTwo.Height= Convert.ToInt32(0.5 * chtHeight);
                    chtRoeThree.Top = chtRoeOne.Top + chtRoeOne.Height;
                    chtRoeThree.Height = chtHeight - chtRoeOne.Height;
                    chtRoeThree.Width = this.Width;
                }

                // The restored chart is raised, and the divider and any visible placeholders are
                // raised above it so they are not hidden.
                chtName.BringToFront();
                lbPrompt.Visible = false;
                btnExportPic.Visible = false;
                exportChartName = "";

                // Keeps the divider line above the charts.
                plLine2.BringToFront();

                // Placeholders go back on top of their charts.
                if (btnNoData1.Visible) btnNoData1.BringToFront();
                if (btnNoData2.Visible) btnNoData2.BringToFront();
                if (btnNoData3.Visible) btnNoData3.BringToFront();
            }
        }
        #endregion

        #region 右侧按钮
        /// <summary>
        /// 导出图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportPic_Click(object sender, EventArgs e)
        {
            // Does nothing unless a chart is expanded.
            if (exportChartName == "")
            {

            }
            else
            {
                //PIC
                if (exportChartName == "chtRoeOne")
                {
                    // The file name is the chart's main title followed by .png.
                    ExportChat.ExportChartFile(chtRoeOne, chtRoeOne.Titles[0].Text + ".png");
                }
                if (exportChartName == "chtRoeTwo")
                {
                    ExportChat.ExportChartFile(chtRoeTwo, chtRoeTwo.Titles[0].Text + ".png");
                }
                if (exportChartName == "chtRoeThree")
                {
                    ExportChat.ExportChartFile(chtRoeThree, chtRoeThree.Titles[0].Text + ".png");
                }
            }
        }
        
        /// <summary>
        /// 科目说明
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbhelp11_MouseEnter(object sender, EventArgs e)
        {
            // Hovering over each help icon writes that list's description into the tab's single
            // shared label and places it under the icon. The label texts end with example account
            // codes.
            setlbHelpsc(pbhelp11, lbHelpsc1, "\n\r" + "主营业务收入：主营业务收入对应科目。" + "\n\r" + "\n\r" + " 如：6001 主营业务收入科目" + "\n\r" + "\n\r");
        }

        private void pbhelp12_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp12, lbHelpsc1, "\n\r" + "其他业务收入：其他业务收入对应科目。" + "\n\r" + "\n\r" + " 如：6051 其他业务收入科目" + "\n\r" + "\n\r");
        }

        private void pbhelp13_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp13, lbHelpsc1, "\n\r" + "主营业务成本：主营业务成本对应科目。" + "\n\r" + "\n\r" + " 如：6401 主营业务科目" + "\n\r" + "\n\r");
        }

        private void pbhelp21_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp21, lbHelpsc2, "\n\r" + "权益增项科目：实收资本(或股本)、资本" + "\n\r"+ "公积、盈余公积对应科目。" + "\n\r" + "\n\r" + " 如：4001 实收资本科目" + "\n\r"
                + "     4002 资本公积科目" + "\n\r" + "\n\r");
        }

        private void pbhelp22_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp22, lbHelpsc2, "\n\r" + "权益减项科目：库存股科目(已归还投资)。" + "\n\r" + "\n\r" + " 如：4201 库存股科目" + "\n\r"  + "\n\r");
        }

        private void pbhelp23_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp23, lbHelpsc2, "\n\r" + "本年利润科目：本年利润科目。" +"\n\r"+ "\n\r" + " 如：4103 本年利润科目" + "\n\r" + "\n\r");
        }

        private void pbhelp24_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp24, lbHelpsc2, "\n\r" + "利润分配科目：利润分配科目。" + "\n\r" + "\n\r" + " 如：4104 利润分配科目" + "\n\r" + "\n\r");
        }

        private void pbhelp31_MouseEnter(object sender, EventArgs e)
        {
            // The third-tab texts note that receivable and payable accounts belong in the fourth
            // tab's dedicated lists.
            setlbHelpsc(pbhelp31, lbHelpsc3, "\n\r" + "流动资产增项：库存现金、银行存款、" + "\n\r" + "其他货币资金、交易性金融资产、" + "\n\r" + "应收票据、预付账款、应收利息、" 
                + "\n\r" + "应收股利、其他应收款等对应科目。" +"\n\r"+ "\n\r" + " 如：1001 库存现金" + "\n\r" + "     1002 银行存款" + "\n\r" + "\n\r"  + " 注：应收账款科目请选择至科目四下的" + "\n\r" + "     应收账款科目" + "\n\r" + " ");
        }

        private void pbhelp32_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp32, lbHelpsc3, "\n\r" + "流动资产减项：坏账准备科目。" + "\n\r" + "\n\r" + " 如：1231 坏账准备科目" + "\n\r" + "\n\r");
        }

        private void pbhelp33_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp33, lbHelpsc3, "\n\r" + "流动资产负债：短期借款、交易性" + "\n\r" + "金融负债、应付票据、应付账款、" + "\n\r" + "预收账款、应付职工薪酬、应交税费、" + "\n\r" +"应付利息、应付股利、其他应付款"
                + "\n\r" + "等科目。" + "\n\r" + "\n\r" + " 如：2001 短期借款科目" + "\n\r" + "     2201 应付票据" + "\n\r" + "\n\r" + " 注：应付账款科目请选择至科目四下的" + "\n\r"+ "     应付账款科目" +"\n\r" + " ");
        }

        private void pbhelp41_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp41, lbHelpsc4, "\n\r" + "存货增项科目：材料采购、在途物资、" + "\n\r" + "原材料、材料成本差异、库存商品、"
                + "\n\r" + "发出商品、委托加工物资、周转材料、" + "\n\r" + "消耗性生物资产。" + "\n\r"+ "\n\r" + " 如：1401 材料采购科目"  + "\n\r" + "     1405 库存商品" + "\n\r" + " " );
        }

        private void pbhelp42_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp42, lbHelpsc4, "\n\r" + "存货减项科目：存货跌价准备、商品"+ "\n\r" + "进销差价对应科目。" + "\n\r" + "\n\r" + " 如：1407 存货跌价准备科目" + "\n\r" + "\n\r");
        }

        private void pbhelp43_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp43, lbHelpsc4, "\n\r" + "应收账款科目：应收账款对应科目。" + "\n\r" + "\n\r" + " 如：1122 应收账款科目" + "\n\r" + "\n\r");
        }

        private void pbhelp44_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp44, lbHelpsc4, "\n\r" + "应付账款科目：应付账款对应科目。" + "\n\r" + "\n\r" + " 如：2202 应付账款科目" + "\n\r" + "\n\r");
        }
        /// <summary>
        /// The text is set first, so the auto-sized label already has its new width when it is
        /// positioned.
        /// </summary>
        private void setlbHelpsc(PictureBox pbhelp, sLabel lbHelpsc, string txtcontent)
        {
            lbHelpsc.Text = txtcontent;
            lbHelpsc.Top = pbhelp.Top + pbhelp.Height + 1;
            // The label's right edge ends 15 pixels past the icon's right edge.
            lbHelpsc.Left = pbhelp.Left + pbhelp.Width - lbHelpsc.Width + 15;
            lbHelpsc.BringToFront();
            lbHelpsc.Visible = true;
        }

        /// <summary>
        /// Leaving any icon hides its tab's shared label.
        /// </summary>
        private void pbhelp11_MouseLeave(object sender, EventArgs e)
        {
            lbHelpsc1.Visible = false;
        }

        private void pbhelp12_MouseLeave(object sender, EventArgs e)
        {
            lbHelpsc1.Visible = false;
        }

        private void pbhelp13_MouseLeave(object sender, EventArgs e)
        {
            lbHelpsc1.Visible = false;
        }
        private void pbhelp21_MouseLeave(object sender, EventArgs e)
        {
            lbHelpsc2.Visible = false;
        }

        private void pbhelp22_MouseLeave(object sender, EventArgs e)
        {
            lbHelpsc2.Visible = false;
        }

        private void pbhelp23_MouseLeave(object sender, EventArgs e)
        {
            lbHelpsc2.Visible = false;
        }

        private void pbhelp24_MouseLeave(object sender, EventArgs e)
        {
            lbHelpsc2.Visible = false;
        }

        private void pbhelp31_MouseLeave(object sender, EventArgs e)
        {
            lbHelpsc3.Visible = false;
        }

        private void pbhelp32_MouseLeave(object sender, EventArgs e)
        {
            lbHelpsc3.Visible = false;
        }

        private void pbhelp33_MouseLeave(object sender, EventArgs e)
        {
            lbHelpsc3.Visible = false;
        }

        private void pbhelp41_MouseLeave(object sender, EventArgs e)
        {
            lbHelpsc4.Visible = false;
        }

        private void pbhelp42_MouseLeave(object sender, EventArgs e)
        {
            lbHelpsc4.Visible = false;
        }

        private void pbhelp43_MouseLeave(object sender, EventArgs e)
        {
            lbHelpsc4.Visible = false;
        }

        private void pbhelp44_MouseLeave(object sender, EventArgs e)
        {
            lbHelpsc4.Visible = false;
        }
        #endregion

        #endregion

        /// <summary>
        /// Skips the query while isFirstQuery is true, so setting this radio during startup does
        /// not run a query before the first one finishes.
        /// </summary>
        private void radOne_CheckedChanged(object sender, EventArgs e)
        {
            // After the first query, switching to key indicators re-runs the query.
            if (isFirstQuery == false)
            {
                btnQuery_Click(sender, e);
            }

        }

        /// <summary>
        /// The other three analysis radios re-query on every change, without the first-query check.
        /// </summary>
        private void radTwo_CheckedChanged(object sender, EventArgs e)
        {
            btnQuery_Click(sender, e);
        }

        private void radThree_CheckedChanged(object sender, EventArgs e)
        {
            btnQuery_Click(sender, e);
        }

        private void radFour_CheckedChanged(object sender, EventArgs e)
        {
            btnQuery_Click(sender, e);
        }

        /// <summary>
        /// Reloads the second-level list for the chosen industry and clears its text. With no
        /// second level chosen, GetChatData draws no averages.
        /// </summary>
        private void cbbIndustry_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbbIndustryEnd.Items.Clear();
            cbbIndustryEnd.Text = "";
            // An empty industry leaves the second-level list empty.
            if (cbbIndustry.Text == "") return;
            // Quotes in the industry name are doubled so it stays inside the string literal.
            string sql = "select distinct industryEnd from industrylevel where industry = '" + cbbIndustry.Text.Replace("'", "''") + "'";
            using (DataTable resultTable = AccessHelper.DataQuery(sql))
            {
                if (resultTable.Rows.Count > 0)
                {
                    for (int i = 0; i < resultTable.Rows.Count; i++)
                    {
                        cbbIndustryEnd.Items.Add(resultTable.Rows[i][0].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Choosing a second-level industry re-runs the query so the average series matches the new
        /// choice.
        /// </summary>
        private void cbbIndustryEnd_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnQuery_Click(sender, e);
        }
    }
}
