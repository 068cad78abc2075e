/*
 * Runs an accounts receivable and payable analysis screen: the user picks which account codes
 * count as receivable, payable, income and cost, the picks are saved per account set in an XML
 * file, and a query fills two rows of summary cards and four column charts. GetSetData restores
 * the saved codes into the four picked lists and fills the candidate list with every other
 * eligible code. getSelRecord turns the lists back into quoted, comma-separated code strings held
 * in four shared fields, which btnOK_Click saves and ShowResult passes to a stored procedure.
 * ShowResult executes a SQL script, calls CP_LorroLin_CWArAp, sends its six result tables to
 * LoadBasic and the two chart builders, then drops that procedure. Double-clicking a chart
 * switches it between full-form size and its grid cell, and only an enlarged chart can be exported
 * as an image.
 */
using System; 
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Threading;
using System.IO;
using SkinTools.Forms;
using netQuery;
using System.Windows.Forms.DataVisualization.Charting;

namespace LorroLin
{
    public partial class FrmCwCorrespondenceQuery : Form
    {
       
        /// <summary>
        /// Adds one extended window style flag to the parameters the base Form builds and keeps
        /// every flag the base already set; it takes effect whenever the window handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        /// <summary>
        /// Host form and host panel from the three-argument constructor; LoadLocation sizes this
        /// form from the panel, and HRReturn_Click builds a new FrmCw inside the same panel.
        /// </summary>
        FrmMainN frmMainN;
        Panel FrmMainpanelm;
        /// <summary>
        /// The FrmCw view this screen returns to; HRReturn_Click always closes and replaces it.
        /// </summary>
        FrmCw frmcw;
        /// <summary>
        /// Name of the chart that isExpandProce has enlarged, or empty when none is;
        /// btnExportPic_Click exports only the chart with this name.
        /// </summary>
        string exportChartName = "";
        /// <summary>
        /// Colour palette shared by both chart builders: red for the prior-year series and for
        /// single-series charts, sky blue for the current-year series.
        /// </summary>
        ColorVar cv = new ColorVar();

        /// <summary>
        /// Designer-only constructor: it builds the controls but has no host panel, so LoadLocation
        /// and GetSetData are not run.
        /// </summary>
        public FrmCwCorrespondenceQuery()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The host references are stored first because LoadLocation reads FrmMainpanelm's size;
        /// InitializeComponent must run before LoadLocation and GetSetData because both write to
        /// the controls it creates. The Load event then runs the first query.
        /// </summary>
        public FrmCwCorrespondenceQuery(FrmMainN frmMainN, Panel FrmMainpanelm, FrmCw frmCw)
        {
            this.frmMainN = frmMainN;
            this.FrmMainpanelm = FrmMainpanelm;
            this.frmcw = frmCw;
            
            InitializeComponent();
            LoadLocation();

            

            GetSetData();
        }
 
           /// <summary>
           /// Code lists for the four categories, in the form 'A1','B2'. They are spliced into SQL
           /// IN clauses and passed to the procedure, so an empty category is held as the
           /// four-quote value '''', a SQL literal of one quote character, which keeps those
           /// clauses valid. ShowResult treats that value in the receivable or payable field as
           /// nothing chosen.
           /// </summary>
           string selSGetCode = "";
           string selSPayCode = "";
           string selIncomeCode = "";
           string selCostCode = "";
                 
           /// <summary>
           /// Restores saved category codes for the current account set and fills the candidate
           /// list. Settings live in xml/&lt;account id&gt;/APARData.xml under the startup folder.
           /// On first use that file is copied from the template xml/APARData.xml and nothing is
           /// restored, so all four fields end up as ''''.
           /// </summary>
           private void GetSetData()
           {
            ///用户设置数据 --加载
              string sqlAllGetCode = "";
             string xlmFile = Application.StartupPath + "/xml";
            // When the per-account settings file is missing, no codes are restored on this open;
            // the copy only prepares the file for btnOK_Click to write into.
            if (!File.Exists(System.IO.Path.Combine(xlmFile + "/" + LoginAccinfo._accID, "APARData.xml")))
            {
                // The per-account folder is created first because File.Copy does not create
                // missing directories.
                if (!Directory.Exists(xlmFile + "/" + LoginAccinfo._accID))    Directory.CreateDirectory(xlmFile + "/" + LoginAccinfo._accID);
                File.Copy(xlmFile + "/APARData.xml", xlmFile + "/" + LoginAccinfo._accID + "/APARData.xml");

             }
             else
             {
                    // Saved codes are used only when the file's cwFeeAccount entry equals the
                    // current account id, which is the value btnOK_Click writes next to them;
                    // otherwise every field stays empty and becomes ''''.
                    string _5051Account = RWxml.GetAppSetting(System.IO.Path.Combine(xlmFile + "/" + LoginAccinfo._accID, "APARData.xml"), "cwFeeAccount");
                    if (LoginAccinfo._accID == _5051Account)
                    {
                    ///用户设置数据 --加载
                    selSGetCode  = RWxml.GetAppSetting(System.IO.Path.Combine(xlmFile + "/" + LoginAccinfo._accID, "APARData.xml"), "cwAPARSGetCode");
                    selSPayCode = RWxml.GetAppSetting(System.IO.Path.Combine(xlmFile + "/" + LoginAccinfo._accID, "APARData.xml"), "cwAPARSPayCode");
                    selIncomeCode = RWxml.GetAppSetting(System.IO.Path.Combine(xlmFile + "/" + LoginAccinfo._accID, "APARData.xml"), "cwAPARIncomeCode");
                    selCostCode = RWxml.GetAppSetting(System.IO.Path.Combine(xlmFile + "/" + LoginAccinfo._accID, "APARData.xml"), "cwAPARCostCode");

                    // Each stored string is parsed again and re-quoted; a malformed string becomes
                    // empty and then counts as no selection. Worked: stored 'A1','B''C' gives the
                    // items A1 and B'C, which are written back as 'A1','B''C'.
                    selSGetCode = QuoteCodeList(selSGetCode);
                    selSPayCode = QuoteCodeList(selSPayCode);
                    selIncomeCode = QuoteCodeList(selIncomeCode);
                    selCostCode = QuoteCodeList(selCostCode);

                    // Each non-empty category fills its picked list with code【 name】 entries for
                    // the login year, ordered by code.
                    if (selSGetCode != "")
                    {
                    sqlAllGetCode = "select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "' and  ccode in (" + selSGetCode + ") order by 1";
                    LoadlbValue(clbSelSGetCode, sqlAllGetCode);
                    }

                    if (selSPayCode != "")
                    {
                    sqlAllGetCode = "select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "' and  ccode in (" + selSPayCode + ") order by 1";
                    LoadlbValue(clbSelSPayCode, sqlAllGetCode);
                    }
                    if (selIncomeCode != "")
                    {
                        sqlAllGetCode = "select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "' and  ccode in (" + selIncomeCode + ") order by 1";
                        LoadlbValue(clbSelIncomeCode, sqlAllGetCode);
                    }
                    if (selCostCode != "")
                    {
                        sqlAllGetCode = "select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "' and  ccode in (" + selCostCode + ") order by 1";
                        LoadlbValue(clbSelCostCode, sqlAllGetCode);
                    }
                    
 }

             }

              // Empty categories take the '''' value so the NOT IN clauses below, and every later
              // query, still parse.
              selSGetCode = (selSGetCode == "") ? "''''" : selSGetCode;
              selSPayCode = (selSPayCode == "") ? "''''" : selSPayCode;
              selIncomeCode = (selIncomeCode == "") ? "''''" : selIncomeCode;
              selCostCode = (selCostCode == "") ? "''''" : selCostCode;

           //可选用户数据  --加载（往来辅助核算科目及损益科目，去掉已选科目）
            sqlAllGetCode = "select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "'   and  ( bsup = 1 or bcus = 1 ) and  ccode not in ("
                          + selSGetCode + ")  and  ccode not in (" + selSPayCode + ")  and  ccode not in (" + selIncomeCode + ")  and  ccode not in (" + selCostCode + ")  ";

                             // The candidate list is the union of codes flagged bsup = 1 or bcus =
                             // 1 and codes whose cclass is one of the three listed classes, minus
                             // every code already picked. Because UNION removes duplicate rows, a
                             // code that is in both sets appears only once.
                             sqlAllGetCode = sqlAllGetCode
                            + " union    select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "'   and  cclass in ('费用','支出','损益')    and  ccode not in (" + selSGetCode + ")  and  ccode not in (" + selSPayCode + ")  and  ccode not in (" + selIncomeCode + ")  and  ccode not in (" + selCostCode + ")   ";
                         

               // LoadlbValue clears clbAllCode first, so the list shows only the rows from this
               // query.
               LoadlbValue(clbAllCode, sqlAllGetCode);


           }


        /// <summary>
        /// Parses a stored list of single-quoted items separated by commas, where two quotes inside
        /// an item stand for one quote, and rebuilds it with each item quoted again. Any deviation,
        /// such as text outside quotes, an item with no closing quote or a separator other than a
        /// comma, makes the whole result empty; null and empty input also give empty. Worked: the
        /// stored value '''' parses as one item holding a single quote and comes back as '''', so
        /// an empty category survives a save and reload.
        /// </summary>
        private static string QuoteCodeList(string stored)
        {
            if (stored == null) return "";
            List<string> items = new List<string>();
            int i = 0;
            while (i < stored.Length)
            {
                // Every item must open with a quote; a space after a comma, for example, makes the
                // result empty.
                if (stored[i] != '\'') return "";
                string item = "";
                i++;
                while (true)
                {
                    // Reaching the end of the text inside an open item means the item has no
                    // closing quote, so the whole list is rejected.
                    if (i >= stored.Length) return "";
                    if (stored[i] == '\'')
                    {
                        // Two quotes in a row are an escaped quote inside the item; a lone quote
                        // closes the item.
                        if (i + 1 < stored.Length && stored[i + 1] == '\'') { item += "'"; i += 2; continue; }
                        i++;
                        break;
                    }
                    item += stored[i];
                    i++;
                }
                // Quotes inside the item are doubled again so the output can go straight into an
                // IN clause.
                items.Add("'" + item.Replace("'", "''") + "'");
                if (i < stored.Length)
                {
                    // Only a comma may follow a closing quote; a comma at the very end is accepted
                    // and simply ends the loop.
                    if (stored[i] != ',') return "";
                    i++;
                }
            }
            return string.Join(",", items.ToArray());
        }

        /// <summary>
        /// Fills the given list with the first column of each returned row and drops any earlier
        /// items. The parameter hides the clbAllCode field, so the method works on whichever list
        /// is passed. A null table leaves the list empty; any exception is shown in a message box
        /// and also leaves it empty, because the list is cleared before the query runs.
        /// </summary>
        private void LoadlbValue(CheckedListBox clbAllCode, string txtsql)
        {
            clbAllCode.Items.Clear();
            try
            {
                DataTable dataTable = SqlHelper.QueryTable(LoginAccinfo._connection, txtsql);
                if (dataTable == null)
                { return; }
                else
                {
                    for (int i = 0; i <= dataTable.Rows.Count - 1; i++)
                    {

                        clbAllCode.Items.Add(dataTable.Rows[i][0]);

                    }

                    // Horizontal scrolling is switched on after filling, so long code【 name】
                    // entries can be scrolled sideways in the narrow list.
                    clbAllCode.HorizontalScrollbar = true;
                }
            }
            catch (Exception ex)
            {
                new SkinTools.Forms.FrmMsgboxN(ex.Message, "异常").ShowDialog();

                return;
            }

        }
       

        /// <summary>
        /// Fits the layout to the host panel. The selector bar is centred; the two rules and both
        /// card rows span the form width less 20 pixels on each side; the eight cards in each row
        /// are spread with equal gaps; and the four charts form a 2-by-2 grid below the second
        /// rule. The no-data overlays are made visible and centred on their charts, so every chart
        /// shows its overlay until a query fills it.
        /// </summary>
        private void LoadLocation()
        {
            this.Width = FrmMainpanelm.Width;

            this.Height = FrmMainpanelm.Height;

            // Worked: a 1378-pixel form and the 640-pixel bar give a left edge of 0.5 × (1378 −
            // 640) = 369.
            panelSelect.Left = Convert.ToInt32(0.5 * (this.Width - panelSelect.Width));

            plLine1.Width = plLine2.Width = this.Width - 40;

            plLine2.Left = plLine1.Left =this.Left + 20;

            int dLeft;
            plYSAnalysis.Left = plYFAnalysis.Left = plLine1.Left;
            plYSAnalysis.Width = plYFAnalysis.Width = plLine1.Width;
            // The gap between cards is one eighth of the row width left over after eight 132-pixel
            // cards and one pixel. Worked: a 1378-pixel form gives a 1338-pixel row, and 0.125 ×
            // (1338 − 1056 − 1) = 35.125 rounds to 35, so the cards start at 35, 202, 369 and so
            // on. The payable row reuses this gap, which assumes its cards are as wide as the
            // receivable cards.
            dLeft = Convert.ToInt32((0.125) * (plYSAnalysis.Width - 8 * plYSQC.Width-1));
            plYSQC.Left = dLeft;
            plYSLJYFK.Left = plYSQC.Left + plYSQC.Width + dLeft;
            plYSLJSK.Left = plYSLJYFK.Left + plYSLJYFK.Width + dLeft;
            plYSQMYE.Left = plYSLJSK.Left + plYSLJSK.Width + dLeft;
            plYSZZR.Left = plYSQMYE.Left + plYSQMYE.Width + dLeft;
            plYSFSE.Left = plYSZZR.Left + plYSZZR.Width + dLeft;
            plYSTB.Left = plYSFSE.Left + plYSFSE.Width + dLeft;
            plYSHB.Left = plYSTB.Left + plYSTB.Width + dLeft;

             plYFQC.Left = dLeft;
            plYFLJYFK.Left = plYFQC.Left + plYFQC.Width + dLeft;
            plYFLJFK.Left = plYFLJYFK.Left + plYFLJYFK.Width + dLeft;
            plYFQMYE.Left = plYFLJFK.Left + plYFLJFK.Width + dLeft;
            plYFZZR.Left = plYFQMYE.Left + plYFQMYE.Width + dLeft;
            plYFFSE.Left = plYFZZR.Left + plYFZZR.Width + dLeft;
            plYFTB.Left = plYFFSE.Left + plYFFSE.Width + dLeft;
            plYFHB.Left = plYFTB.Left + plYFTB.Width + dLeft;
            
            chtYSQSAnalysis.Left = chtYSCustomerAnalysis.Left = 0;
            // The left column gets half the form width, rounded, and the right column starts there
            // and takes the rest, so the two always add up to the form width. Worked: a width of
            // 1377 gives 688 on the left and 689 on the right.
            chtYFQSAnalysis.Left = chtYFVendorAnalysis.Left = chtYSQSAnalysis.Width = chtYSCustomerAnalysis.Width = Convert.ToInt32(0.5 * this.Width);
            chtYFQSAnalysis.Width = chtYFVendorAnalysis.Width = this.Width - chtYSQSAnalysis.Width;


            // The grid is receivable trend top-left, payable trend top-right, customer chart
            // bottom-left and vendor chart bottom-right; isExpandProce relies on this arrangement
            // to put an enlarged chart back.
            chtYSQSAnalysis.Top = chtYFQSAnalysis.Top = plLine2.Top + plLine2.Height + 1;
            // Worked: on a 785-pixel form the second rule ends at 263, so charts start at 264, the
            // top row is 0.5 × (785 − 263 − 4) = 259 pixels tall, and the bottom row gets 785 −
            // 264 − 259 − 3 = 259.
            chtYSQSAnalysis.Height = chtYFQSAnalysis.Height = Convert.ToInt32(0.5 * (this.Height - plLine2.Top - plLine2.Height-4));
            chtYSCustomerAnalysis.Top = chtYFVendorAnalysis.Top = chtYSQSAnalysis.Top + chtYSQSAnalysis.Height ;
            chtYSCustomerAnalysis.Height = chtYFVendorAnalysis.Height = this.Height - chtYSQSAnalysis.Top - chtYSQSAnalysis.Height-3;


            lbDefault.Left = panelSelect.Left - lbDefault.Width +16;

            // Each operator sign is centred in the gap after the first, second and third cards, so
            // the row reads 年初余额 + 本年累计应收金额 − 本年累计收款 = 应收账款期末余额.
            lbAdd1.Left = plYSQC.Left + plYSQC.Width + Convert.ToInt32(0.5 * (dLeft - lbAdd1.Width));
            lbSubtract1.Left = plYSLJYFK.Left + plYSLJYFK.Width + Convert.ToInt32(0.5 * (dLeft - lbSubtract1.Width));
            lbEqual1.Left = plYSLJSK.Left + plYSLJSK.Width + Convert.ToInt32(0.5 * (dLeft - lbEqual1.Width));
            lbEqual1.Top = lbSubtract1.Top = lbAdd1.Top = plYSQC.Top + Convert.ToInt32(0.5 * (plYSQC.Height - lbAdd1.Height));


            lbAdd2.Left = plYFQC.Left + plYFQC.Width + Convert.ToInt32(0.5 * (dLeft - lbAdd2.Width));
            lbSubtract2.Left = plYFLJYFK.Left + plYFLJYFK.Width + Convert.ToInt32(0.5 * (dLeft - lbSubtract2.Width));
            lbEqual2.Left = plYFLJFK.Left + plYFLJFK.Width + Convert.ToInt32(0.5 * (dLeft - lbEqual2.Width));
            lbEqual2.Top = lbSubtract2.Top = lbAdd2.Top = plYFQC.Top + Convert.ToInt32(0.5 * (plYFQC.Height - lbAdd2.Height));

            // The vertical divider sits in the gap after the fourth card and separates the four
            // balance cards from the other four; its height and top match the cards.
            plLineYS.Left = plYSQMYE.Left + plYSQMYE.Width + Convert.ToInt32(0.5 * (dLeft - plLineYS.Width));
            plLineYS.Height = plYSQMYE.Height;
            plLineYS.Top = plYSQMYE.Top;


            plLineYF.Left = plYFQMYE.Left + plYFQMYE.Width + Convert.ToInt32(0.5 * (dLeft - plLineYF.Width));
            plLineYF.Height = plYFQMYE.Height;
            plLineYF.Top = plYFQMYE.Top;

            // The overlays start out visible; ShowResult hides each one only when its result table
            // has rows.
            btnNoData1.Visible = true;
            btnNoData2.Visible = true;
            btnNoData3.Visible = true;
            btnNoData4.Visible = true;


            btnNoData1.Top = chtYSQSAnalysis.Top + Convert.ToInt32(0.5 * (chtYSQSAnalysis.Height - btnNoData1.Height));
            btnNoData1.Left = chtYSQSAnalysis.Left + Convert.ToInt32(0.5 * (chtYSQSAnalysis.Width - btnNoData1.Width));


            btnNoData2.Top = chtYSCustomerAnalysis.Top + Convert.ToInt32(0.5 * (chtYSCustomerAnalysis.Height - btnNoData2.Height));
            btnNoData2.Left = chtYSCustomerAnalysis.Left + Convert.ToInt32(0.5 * (chtYSCustomerAnalysis.Width - btnNoData2.Width));


            btnNoData3.Top = chtYFQSAnalysis.Top + Convert.ToInt32(0.5 * (chtYFQSAnalysis.Height - btnNoData3.Height));
            btnNoData3.Left = chtYFQSAnalysis.Left + Convert.ToInt32(0.5 * (chtYFQSAnalysis.Width - btnNoData3.Width));


            btnNoData4.Top = chtYFVendorAnalysis.Top + Convert.ToInt32(0.5 * (chtYFVendorAnalysis.Height - btnNoData4.Height));
            btnNoData4.Left = chtYFVendorAnalysis.Left + Convert.ToInt32(0.5 * (chtYFVendorAnalysis.Width - btnNoData4.Width));
        }

        /// <summary>
        /// Returns to the FrmCw view. The old instance is closed and disposed, so the disposed
        /// check below is then true and a new instance is always built inside the same host panel.
        /// This form then closes and disposes itself, so unsaved settings and on-screen results are
        /// discarded.
        /// </summary>
        private void HRReturn_Click(object sender, EventArgs e)
        {
            if (frmcw != null)
            {
                frmcw.Close();
                frmcw.Dispose();
            }

            if (frmcw == null || frmcw.IsDisposed)
            {

                // The new view is embedded as a borderless child control that fills the host
                // panel, not as a top-level window.
                frmcw = new FrmCw(frmMainN, LoginAccinfo._connection, FrmMainpanelm);

                frmcw.Dock = DockStyle.Fill;
                frmcw.TopLevel = false;
                frmcw.FormBorderStyle = FormBorderStyle.None;
                FrmMainpanelm.Controls.Add(frmcw);
                frmcw.Show();

            }

            frmcw.Activate();
            frmcw.BringToFront();
            this.Close();
            this.Dispose();
        }

      
        /// <summary>
        /// Outcome of the last query attempt; the finally block in ShowResult writes it to the
        /// usage log.
        /// </summary>
        private bool QueryFlag = false;
        #region 用户设置
        /// <summary>
        /// Toggles the settings panel. On opening it is centred horizontally just under the first
        /// rule, raised above the charts, and focus moves to the filter box; on closing the hover
        /// help label is hidden as well.
        /// </summary>
        private void btnUserSet_Click(object sender, EventArgs e)
        {
            if (PlUserSet.Visible == true) { PlUserSet.Visible = false; lbHelpsc.Visible = false;
            }
            else
            {
                PlUserSet.Left =  Convert.ToInt32(0.5 * (this.Width - PlUserSet.Width));
                PlUserSet.Top = plLine1.Top + plLine1.Height  ;
                PlUserSet.Visible = true;
                PlUserSet.BringToFront();
                tbFilterContent.Focus();
            }
           

        }

        #endregion

        /// <summary>
        /// True until a query finishes without error. It decides whether btnQuery_Click runs
        /// ShowResult directly or through a worker thread, and whether the button caption is reset
        /// afterwards.
        /// </summary>
        bool isFirstQuery = true;
        /// <summary>
        /// The Load event calls this while isFirstQuery is still true, so the first query runs at
        /// once and the querying caption is not shown. Later clicks change the caption and colour
        /// first and then hand off to QueryResult.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (!isFirstQuery)
            {
                btnQuery.Text = "查询中...";
                btnQuery.ForeColor = Color.LightSkyBlue;
                Thread thd = new Thread(new ThreadStart(QueryResult));
                thd.Start();
            }
            else
            {
                ShowResult();
            }
        }

        delegate void mydelegate();
        /// <summary>
        /// Runs on the worker thread but does no query work itself. After a 10 ms pause it posts
        /// ShowResult to the UI thread with BeginInvoke, so all database and control access stays
        /// on the UI thread and the click handler returns before the query starts.
        /// </summary>
        private void QueryResult()
        {
            System.Threading.Thread.Sleep(10);
            this.BeginInvoke(new mydelegate(ShowResult));
        }

        /// <summary>
        /// Runs one full query on the UI thread. If receivable or payable codes are missing, it
        /// opens the settings panel instead of querying. Otherwise it calls CP_LorroLin_CWArAp with
        /// the year, the month and the four code lists and expects six result tables in a fixed
        /// order. In the query branch the finally block always logs the attempt, resets the button
        /// and drops the procedure; the no-selection branch drops the procedure too but writes no
        /// log.
        /// </summary>
        private void ShowResult()
        {
            SqlHelper.StopTrace(LoginAccinfo._connection);
            // Sql/CWAPAR.sql is executed on every query, before the selection check; because
            // CP_LorroLin_CWArAp is dropped after every attempt, this run has to come before each
            // call to it.
            SqlHelper.ExecPro("Sql/CWAPAR.sql", LoginAccinfo._connection);

            // Both the receivable and the payable list are required; income and cost may stay
            // empty. If either required list is missing, the panel is shown centred under the
            // first rule so the user can pick codes.
            if (selSGetCode == "''''" || selSPayCode == "''''")
            {
                btnQuery.Text = "查询";
                btnQuery.ForeColor = Color.Black;
                PlUserSet.Left = Convert.ToInt32(0.5 * (this.Width - PlUserSet.Width));
                PlUserSet.Top = plLine1.Top + plLine1.Height ;
                PlUserSet.Visible = true;
                PlUserSet.BringToFront();
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_CWArAp') Drop  Procedure CP_LorroLin_CWArAp  ");
            }

            else
            {
                try
                {
                    // Here the connection string from LoginAccinfo is used without its first 18
                    // characters, while the SqlHelper calls receive it whole.
                    using (SqlConnection myCon = new SqlConnection(LoginAccinfo._connection.Substring(18)))
                    {
                        SqlCommand myCom = new SqlCommand("CP_LorroLin_CWArAp", myCon);
                        myCom.CommandType = CommandType.StoredProcedure;
                        // A timeout of 0 lets the procedure run with no time limit.
                        myCom.CommandTimeout = 0;
                        myCom.Parameters.Add("@QueryYear", SqlDbType.Int).Value = LoginAccinfo._iyear;
                        // An empty month box is sent as 0; text that is not a number throws, and
                        // the catch block reports it.
                        myCom.Parameters.Add("@QueryMonths", SqlDbType.Int).Value = cbbMonths.Text == "" ? 0 : Convert.ToInt16(cbbMonths.Text);
                        // The four lists are sent in the same quoted, comma-separated form that is
                        // used in the IN clauses.
                        myCom.Parameters.Add("@QuerySGetCode", SqlDbType.VarChar, 800).Value = selSGetCode;
                        myCom.Parameters.Add("@QuerySPayCode", SqlDbType.VarChar, 800).Value = selSPayCode;
                        myCom.Parameters.Add("@QueryIncomeCode", SqlDbType.VarChar, 800).Value = selIncomeCode;
                        myCom.Parameters.Add("@QueryCostCode", SqlDbType.VarChar, 800).Value = selCostCode;
                        DataSet ds = new DataSet();
                        SqlDataAdapter sda = new SqlDataAdapter(myCom);
                        sda.Fill(ds);


                        // Result tables by position: 0 receivable summary, 1 payable summary, 2
                        // receivable trend, 3 payable trend, 4 customer top list, 5 vendor top
                        // list. If fewer than six come back, indexing throws and control goes to
                        // the catch block, so the later cards and charts keep their previous
                        // content.
                        if (ds.Tables[0] != null)
                        {
                            LoadBasic(ds.Tables[0], "yingShou");
                        }
                        if (ds.Tables[1] != null)
                        {
                            LoadBasic(ds.Tables[1], "yingFu");
                        }


                        if (ds.Tables[2] != null)
                        {
                            // A trend chart is built even from an empty table, which leaves it
                            // empty; the overlay is then raised above it.
                            GetChatData(ds.Tables[2], chtYSQSAnalysis, "应收趋势分析 (单位：万元)", "Doughnut");
                            if (ds.Tables[2].Rows.Count == 0)
                            {
                                btnNoData1.Visible = true;
                                btnNoData1.BringToFront();
                            }
                            else  btnNoData1.Visible = false;
                        }
                        else
                        {
                            chtYSQSAnalysis = null;
                            btnNoData1.Visible = true;
                            btnNoData1.BringToFront();
                        }
                        if (ds.Tables[3] != null)
                        {
                            GetChatData(ds.Tables[3], chtYFQSAnalysis, "应付趋势分析 (单位：万元)", "Doughnut");
                            if (ds.Tables[3].Rows.Count == 0)
                            {
                                btnNoData3.Visible = true;
                                btnNoData3.BringToFront();
                            }
                            else btnNoData3.Visible = false;
                        }
                        else
                        {
                            chtYFQSAnalysis = null;
                            btnNoData3.Visible = true;
                            btnNoData3.BringToFront();
                        }

                        if (ds.Tables[4] != null)
                        {
                            // The top-list tables use the single-series builder, which reads the
                            // label and value from the first two columns.
                            GetChatData1(ds.Tables[4], chtYSCustomerAnalysis, "客户应收TOP10 (单位：万元)", "Doughnut");
                            if (ds.Tables[4].Rows.Count == 0)
                            {
                                btnNoData2.Visible = true;
                                btnNoData2.BringToFront();
                            }
                            else btnNoData2.Visible = false;
                        }
                        else
                        {
                            chtYSCustomerAnalysis = null;
                            btnNoData2.Visible = true;
                            btnNoData2.BringToFront();
                        }
                        if (ds.Tables[5] != null)
                        {
                            GetChatData1(ds.Tables[5], chtYFVendorAnalysis, "供应商应付TOP10 (单位：万元)", "Doughnut");
                            if (ds.Tables[5].Rows.Count == 0)
                            {
                                btnNoData4.Visible = true;
                                btnNoData4.BringToFront();
                            }
                            else btnNoData4.Visible = false;
                        }
                        else
                        {
                            chtYFVendorAnalysis = null;
                            btnNoData4.Visible = true;
                            btnNoData4.BringToFront();
                        }

                        sda.Dispose();
                        ds.Dispose();
                        myCom.Dispose();
                        // Both flags are set only after every table has been handled, so a failure
                        // part-way keeps isFirstQuery true and the next click again runs
                        // ShowResult directly.
                        QueryFlag = true;
                        isFirstQuery = false;
                    }
                }
                catch (Exception ex)
                {
                    // Errors from the procedure call or from reading the tables are shown in a
                    // message box and logged as a failed attempt.
                    new FrmMsgboxN(ex.Message, "往来分析").ShowDialog();
                    QueryFlag = false;
                }
                finally
                {
                    getUseLogs gul = new getUseLogs();
                    gul.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode, "往来分析", QueryFlag);

                    // Runs whenever isFirstQuery is false at this point, which includes the moment
                    // right after the first successful query.
                    if (!isFirstQuery)
                    {
                        btnQuery.Text = "查询";
                        btnQuery.ForeColor = Color.Black;
                    }

                    SqlHelper.StopTrace(LoginAccinfo._connection);
                    // The procedure is dropped after every attempt in this branch, so each query
                    // creates it again from the script.
                    SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_CWArAp') Drop  Procedure CP_LorroLin_CWArAp  ");
                }
            }
        }
        /// <summary>
        /// Rebuilds a chart as two column series that compare years. Rows whose first column
        /// differs from the login year go to yearOne and rows for the login year go to yearTwo; the
        /// second column is the X label and the third is the value. Titles, series, areas and
        /// legends are cleared first, so repeated queries replace the chart instead of adding to
        /// it.
        /// </summary>
        private void GetChatData(System.Data.DataTable dataTable, Chart chatMoneySum, string lCaption, string picType)
        {
            chatMoneySum.Titles.Clear();
            chatMoneySum.Titles.Add(lCaption);
            chatMoneySum.ForeColor = System.Drawing.Color.Black;
            chatMoneySum.Titles[0].Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular);
            chatMoneySum.Titles[0].Alignment = ContentAlignment.TopLeft;
            chatMoneySum.Series.Clear();
            chatMoneySum.ChartAreas.Clear();
            chatMoneySum.Legends.Clear();
            Legend Earn = new Legend("Ins");
            Legend Cost = new Legend("Outs");
            ChartArea chart = new ChartArea("employees");
            Series yearOne = new Series("yearOne");
            Series yearTwo = new Series("yearTwo");
            // Every caller passes "Doughnut". It selects legend text based on the year, for
            // example N−1年 and N年, and adds 月 to each month label; any other value would use the
            // comparison-period legend text and plain labels.
            if (picType == "Doughnut")
            {
                // The prior-year legend text requires _iyear to parse as an integer; a year that
                // is not numeric throws here.
                yearOne.LegendText = Convert.ToString(Convert.ToInt32(LoginAccinfo._iyear) - 1) + "年";
                yearTwo.LegendText = LoginAccinfo._iyear + "年";
            }
            else
            {
                yearOne.LegendText = "上年同期";
                yearTwo.LegendText = "本期";
            }
            yearOne.ChartType = SeriesChartType.Column;
            yearOne.IsValueShownAsLabel = true;
            yearTwo.ChartType = SeriesChartType.Column;

            yearTwo.IsValueShownAsLabel = true;

            chart.AxisX.MajorGrid.Interval = 0.5;
            chart.AxisX.MajorGrid.Enabled = false;
            chart.AxisY.MajorGrid.Enabled = false;
            chart.AxisX.Interval = 1;
            chart.AxisX.IsMarginVisible = true;
            yearOne.LabelForeColor = cv.colorRed;
            yearTwo.LabelForeColor = cv.colorBlueSky;
            chart.AxisY.LabelStyle.Format = "0";
            chart.AxisX.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            chart.AxisX.TitleForeColor = System.Drawing.Color.Red;
            yearOne.ChartArea = chart.Name;
            yearTwo.ChartArea = chart.Name;
            for (int i = 0; i <= dataTable.Rows.Count - 1; i++)
            {
                // The years are compared as strings, so a first column must be formatted exactly
                // like _iyear to count as the login year; any other value, including other years,
                // goes to yearOne.
                if (LoginAccinfo._iyear != dataTable.Rows[i][0].ToString())
                {
                    if (picType == "Doughnut")
                    {
                        yearOne.Points.AddXY(dataTable.Rows[i][1].ToString() + "月", dataTable.Rows[i][2].ToString());
                    }
                    else
                    {
                        yearOne.Points.AddXY(dataTable.Rows[i][1].ToString(), dataTable.Rows[i][2].ToString());
                    }

                }
                else
                {
                    if (picType == "Doughnut")
                    {
                        yearTwo.Points.AddXY(dataTable.Rows[i][1].ToString() + "月", dataTable.Rows[i][2].ToString());
                    }
                    else
                    {
                        yearTwo.Points.AddXY(dataTable.Rows[i][1].ToString(), dataTable.Rows[i][2].ToString());
                    }
                }
            }
            chatMoneySum.Series.Add(yearOne);
            chatMoneySum.Series.Add(yearTwo);
            // Two legends, Ins and Outs, are added, both docked at the top right with transparent
            // backgrounds.
            chatMoneySum.Legends.Add(Earn);
            Earn.Alignment = System.Drawing.StringAlignment.Far;
            Earn.Docking = Docking.Top;
            chatMoneySum.Legends.Add(Cost);
            Cost.Alignment = System.Drawing.StringAlignment.Far;
            Cost.Docking = Docking.Top;
            chatMoneySum.ChartAreas.Add(chart);
            chatMoneySum.Legends["Ins"].BackColor = System.Drawing.Color.Transparent;
            chatMoneySum.Legends["Outs"].BackColor = System.Drawing.Color.Transparent;
            chatMoneySum.ChartAreas["employees"].BackColor = System.Drawing.Color.Transparent;
            chatMoneySum.Series["yearOne"].Color = cv.colorRed;
            chatMoneySum.Series["yearTwo"].Color = cv.colorBlueSky;
            // Columns take 0.6 of each category slot, so each month's two columns sit side by side
            // with space between the groups.
            chatMoneySum.Series["yearOne"]["PointWidth"] = "0.6";
            chatMoneySum.Series["yearTwo"]["PointWidth"] = "0.6";
        }

        /// <summary>
        /// Rebuilds a chart as one red column series, using each row's first column as the label
        /// and its second as the value, in row order. Labels are kept as strings and drawn at a
        /// 65-degree angle, and columns take 0.4 of the slot. Legends are not cleared here, and
        /// this method adds none.
        /// </summary>
        private void GetChatData1(System.Data.DataTable dataTable, Chart chatDepartments, string lCaption, string picType)
        {

            chatDepartments.Titles.Clear();
            chatDepartments.Titles.Add(lCaption);
            chatDepartments.Titles[0].ForeColor = System.Drawing.Color.Black;
            chatDepartments.Titles[0].Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular);
            chatDepartments.Titles[0].Alignment = ContentAlignment.TopLeft;
            chatDepartments.Series.Clear();
            chatDepartments.ChartAreas.Clear();
            Series strength = new Series("Strength");
            ChartArea chart = new ChartArea("chartarea");
            strength.IsValueShownAsLabel = true;
            strength.ChartType = SeriesChartType.Column;
            strength.IsValueShownAsLabel = true;
            strength.XValueType = ChartValueType.String;
            strength.LabelForeColor = cv.colorRed;
            chart.AxisX.MajorGrid.Interval = 0.5;
            chart.AxisX.MajorGrid.Enabled = false;
            chart.AxisY.MajorGrid.Enabled = false;
            chart.AxisX.Interval = 1;
            chart.AxisX.IsMarginVisible = true;
            strength.ChartArea = chart.Name;
            for (int i = 0; i <= dataTable.Rows.Count - 1; i++)
            {
                strength.Points.AddXY(dataTable.Rows[i][0], dataTable.Rows[i][1]);
            }
            chatDepartments.ChartAreas.Add(chart);
            chatDepartments.Series.Add(strength);

            chatDepartments.ChartAreas["chartarea"].BackColor = System.Drawing.Color.Transparent;
            chatDepartments.Series["Strength"].Color = cv.colorRed;
            chatDepartments.Series["Strength"]["PointWidth"] = "0.4";
            chart.AxisX.LabelStyle.Angle = 65;
        }

        /// <summary>
        /// Fills one row of eight cards from the first row of a summary table; falg "yingShou"
        /// selects the receivable row and any other value the payable row. The columns map as
        /// follows: qc to the opening balance, jf to the accumulated amount, df to the accumulated
        /// collection or payment, qm to the closing balance, zzl to the turnover rate, tfs to this
        /// month's amount, and ttb and thb to the two percentage cards. A table with no rows resets
        /// all eight cards to '-'.
        /// </summary>
        private void LoadBasic(System.Data.DataTable dt, string falg)
        {
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    if (falg == "yingShou")
                    {

                        // A zero shows as '-', amounts get ' 万元', percentages get ' %' and the
                        // turnover rate has no unit. Worked: qc = 12.5 shows '12.5 万元' and qc = 0
                        // shows '-'. Convert.ToDecimal throws on DBNull, so a null column stops
                        // the fill and reaches the catch block in ShowResult.
                        lbYSQC.Text = Convert.ToDecimal(dt.Rows[0]["qc"]) != 0 ? Convert.ToString(dt.Rows[0]["qc"]) + " 万元" : "-";
                        lbYSJF.Text = Convert.ToDecimal(dt.Rows[0]["jf"]) != 0 ? Convert.ToString(dt.Rows[0]["jf"]) + " 万元" : "-";
                        lbYSDF.Text = Convert.ToDecimal(dt.Rows[0]["df"]) != 0 ? Convert.ToString(dt.Rows[0]["df"]) + " 万元" : "-";
                        lbYSQM.Text = Convert.ToDecimal(dt.Rows[0]["qm"]) != 0 ? Convert.ToString(dt.Rows[0]["qm"]) + " 万元" : "-";
                        lbYSZZR.Text = Convert.ToDecimal(dt.Rows[0]["zzl"]) == 0 ? "-" : Convert.ToString(dt.Rows[0]["zzl"]);
                        lbYSTFS.Text = Convert.ToDecimal(dt.Rows[0]["tfs"]) != 0 ? Convert.ToString(dt.Rows[0]["tfs"]) + " 万元" : "-";
                        lbYSTB.Text = Convert.ToDecimal(dt.Rows[0]["ttb"]) != 0 ? Convert.ToString(dt.Rows[0]["ttb"]) + " %" : "-";
                        lbYSHB.Text = Convert.ToDecimal(dt.Rows[0]["thb"]) != 0 ? Convert.ToString(dt.Rows[0]["thb"]) + " %" : "-";
                    }
                    else
                    {
                        lbYFQC.Text = Convert.ToDecimal(dt.Rows[0]["qc"]) != 0 ? Convert.ToString(dt.Rows[0]["qc"]) + " 万元" : "-";
                        lbYFJF.Text = Convert.ToDecimal(dt.Rows[0]["jf"]) != 0 ? Convert.ToString(dt.Rows[0]["jf"]) + " 万元" : "-";
                        lbYFDF.Text = Convert.ToDecimal(dt.Rows[0]["df"]) != 0 ? Convert.ToString(dt.Rows[0]["df"]) + " 万元" : "-";
                        lbYFQM.Text = Convert.ToDecimal(dt.Rows[0]["qm"]) != 0 ? Convert.ToString(dt.Rows[0]["qm"]) + " 万元" : "-";
                        lbYFZZR.Text = Convert.ToDecimal(dt.Rows[0]["zzl"]) == 0 ? "-" : Convert.ToString(dt.Rows[0]["zzl"]);
                        lbYFTFS.Text = Convert.ToDecimal(dt.Rows[0]["tfs"]) != 0 ? Convert.ToString(dt.Rows[0]["tfs"]) + " 万元" : "-";
                        lbYFTB.Text = Convert.ToDecimal(dt.Rows[0]["ttb"]) != 0 ? Convert.ToString(dt.Rows[0]["ttb"]) + " %" : "-";
                        lbYFHB.Text = Convert.ToDecimal(dt.Rows[0]["thb"]) != 0 ? Convert.ToString(dt.Rows[0]["thb"]) + " %" : "-";
                    }
                }
                else
                {
                    if (falg == "yingShou")
                    {
                        lbYSQC.Text = "-";
                        lbYSJF.Text = "-";
                        lbYSDF.Text = "-";
                        lbYSQM.Text = "-";
                        lbYSZZR.Text = "-";
                        lbYSTFS.Text = "-";
                        lbYSTB.Text = "-";
                        lbYSHB.Text = "-";
                    }
                    else
                    {
                        lbYFQC.Text = "-";
                        lbYFJF.Text = "-";
                        lbYFDF.Text = "-";
                        lbYFQM.Text = "-";
                        lbYFZZR.Text = "-";
                        lbYFTFS.Text = "-";
                        lbYFTB.Text = "-";
                        lbYFHB.Text = "-";
                    }
                }
            }
        }
        #region 用户设置
        /// <summary>
        /// Moves checked candidates into the receivable list, keeping only codes the code table
        /// confirms have bcus = 1 for the login year; a checked code that fails this check stays in
        /// the candidate list and stays checked. The 50-item cap is tested before each candidate,
        /// so reaching it shows a message and stops, leaving the remaining checked items where they
        /// are.
        /// </summary>
        private void btnAddSGetCode_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbAllCode.Items.Count; i++)
            {
                if (clbSelSGetCode.Items.Count >= 50) { new SkinTools.Forms.FrmMsgboxN("选择的应收科目不能大于50个！", "提示").ShowDialog(); return; }
                if (clbAllCode.GetItemChecked(i))
                {
                    // The candidate text is compared with ccode【 name】 built in SQL; quotes are
                    // doubled so that names containing a quote still compare.
                    if (isGetCode("select *  from code where   iyear =  '" + LoginAccinfo._iyear + "'   and  ( bcus = 1 )  and ccode + '【 ' + ccode_name   + '】' =  '" + clbAllCode.GetItemText(clbAllCode.Items[i]).ToString().Replace("'", "''") + "' "))
                    {
                        clbSelSGetCode.Items.Add(clbAllCode.GetItemText(clbAllCode.Items[i]));
                        clbAllCode.Items.Remove(clbAllCode.GetItemText(clbAllCode.Items[i]));
                        // Removing an item shifts the later ones down by one, so the index steps
                        // back to look at the same position again.
                        i--;
                    }
                }
            }
            // The select-all box is cleared once the candidate list is empty; its CheckedChanged
            // handler then has nothing to uncheck.
            if (clbAllCode.Items.Count == 0) ckboxAll.Checked = false;
        }
        /// <summary>
        /// Returns true when the query returns at least one row; a null table counts as false.
        /// Exceptions from the query are not caught here and go up to the click handler.
        /// </summary>
        private bool isGetCode(string txtsql)
        {
            DataTable dataTable = SqlHelper.QueryTable(LoginAccinfo._connection, txtsql);
            if (dataTable == null)
            { return false; }
            else
            {
                if (dataTable.Rows.Count > 0) return true ;
                else
                { return false; }
            }
        }

        /// <summary>
        /// Moves checked receivable codes back to the candidate list, adding them at its end rather
        /// than in code order; this list's select-all box is cleared once the list is empty.
        /// </summary>
        private void btnRemoveSGetCode_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbSelSGetCode.Items.Count; i++)
            {
                if (clbSelSGetCode.GetItemChecked(i))
                {
                    clbAllCode.Items.Add(clbSelSGetCode.GetItemText(clbSelSGetCode.Items[i]));
                    clbSelSGetCode.Items.Remove(clbSelSGetCode.GetItemText(clbSelSGetCode.Items[i]));
                    i--;
                }
            }
            if (clbSelSGetCode.Items.Count == 0) ckboxAll1.Checked = false;
        }

        /// <summary>
        /// Same steps as the receivable add, but the table check requires bsup = 1.
        /// </summary>
        private void btnAddSPayCode_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbAllCode.Items.Count; i++)
            {
                if (clbSelSPayCode.Items.Count >= 50) { new SkinTools.Forms.FrmMsgboxN("选择的应付科目不能大于50个！", "提示").ShowDialog(); return; }
                if (clbAllCode.GetItemChecked(i))
                {
                    if (isGetCode("select *  from code where   iyear =  '" + LoginAccinfo._iyear + "'   and  ( bsup = 1 )  and ccode + '【 ' + ccode_name   + '】' =  '" + clbAllCode.GetItemText(clbAllCode.Items[i]).ToString().Replace("'", "''") + "' "))
                    {
                        clbSelSPayCode.Items.Add(clbAllCode.GetItemText(clbAllCode.Items[i]));
                        clbAllCode.Items.Remove(clbAllCode.GetItemText(clbAllCode.Items[i]));
                        i--;
                    }
                }
            }
            if (clbAllCode.Items.Count == 0) ckboxAll.Checked = false;
        }

        /// <summary>
        /// Moves checked payable codes back to the end of the candidate list and clears the payable
        /// select-all box once the list is empty.
        /// </summary>
        private void btnRemoveSPayCode_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbSelSPayCode.Items.Count; i++)
            {
                if (clbSelSPayCode.GetItemChecked(i))
                {
                    clbAllCode.Items.Add(clbSelSPayCode.GetItemText(clbSelSPayCode.Items[i]));
                    clbSelSPayCode.Items.Remove(clbSelSPayCode.GetItemText(clbSelSPayCode.Items[i]));
                    i--;
                }
            }
            if (clbSelSPayCode.Items.Count == 0) ckboxAll2.Checked = false;
        }

        /// <summary>
        /// Income codes are checked against cclass in the three listed classes, the same test the
        /// cost add uses, so a code can qualify for either list; once moved it leaves the candidate
        /// list and cannot also be added to the other.
        /// </summary>
        private void btnAddIncomeCode_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbAllCode.Items.Count; i++)
            {
                if (clbSelIncomeCode.Items.Count >= 50) { new SkinTools.Forms.FrmMsgboxN("选择的收入科目不能大于50个！", "提示").ShowDialog(); return; }
                if (clbAllCode.GetItemChecked(i))
                {
                    if (isGetCode("select *  from code where   iyear =  '" + LoginAccinfo._iyear + "'    and  cclass in ('费用','支出','损益')  and ccode + '【 ' + ccode_name   + '】' =  '" + clbAllCode.GetItemText(clbAllCode.Items[i]).ToString().Replace("'", "''") + "' "))
                    {
                        clbSelIncomeCode.Items.Add(clbAllCode.GetItemText(clbAllCode.Items[i]));
                        clbAllCode.Items.Remove(clbAllCode.GetItemText(clbAllCode.Items[i]));
                        i--;
                    }
                }
            }
            if (clbAllCode.Items.Count == 0) ckboxAll.Checked = false;
        }

        /// <summary>
        /// Moves checked income codes back to the end of the candidate list and clears the income
        /// select-all box once the list is empty.
        /// </summary>
        private void btnRemoveIncomeCode_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbSelIncomeCode.Items.Count; i++)
            {
                if (clbSelIncomeCode.GetItemChecked(i))
                {
                    clbAllCode.Items.Add(clbSelIncomeCode.GetItemText(clbSelIncomeCode.Items[i]));
                    clbSelIncomeCode.Items.Remove(clbSelIncomeCode.GetItemText(clbSelIncomeCode.Items[i]));
                    i--;
                }
            }
            if (clbSelIncomeCode.Items.Count == 0) ckboxAll3.Checked = false;
        }

        /// <summary>
        /// Same steps as the income add, against the cost list and its own 50-item cap.
        /// </summary>
        private void btnAddCostCode_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbAllCode.Items.Count; i++)
            {
                if (clbSelCostCode.Items.Count >= 50) { new SkinTools.Forms.FrmMsgboxN("选择的成本科目不能大于50个！", "提示").ShowDialog(); return; }
                if (clbAllCode.GetItemChecked(i))
                {
                    if (isGetCode("select *  from code where   iyear =  '" + LoginAccinfo._iyear + "'    and  cclass in ('费用','支出','损益')    and ccode + '【 ' + ccode_name   + '】' =  '" + clbAllCode.GetItemText(clbAllCode.Items[i]).ToString().Replace("'", "''") + "' "))
                    {
                        clbSelCostCode.Items.Add(clbAllCode.GetItemText(clbAllCode.Items[i]));
                        clbAllCode.Items.Remove(clbAllCode.GetItemText(clbAllCode.Items[i]));
                        i--;
                    }
                }
            }
            if (clbAllCode.Items.Count == 0) ckboxAll.Checked = false;
        }

        /// <summary>
        /// Moves checked cost codes back to the end of the candidate list and clears the cost
        /// select-all box once the list is empty.
        /// </summary>
        private void btnRemoveCostCode_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbSelCostCode.Items.Count; i++)
            {
                if (clbSelCostCode.GetItemChecked(i))
                {
                    clbAllCode.Items.Add(clbSelCostCode.GetItemText(clbSelCostCode.Items[i]));
                    clbSelCostCode.Items.Remove(clbSelCostCode.GetItemText(clbSelCostCode.Items[i]));
                    i--;
                }
            }
            if (clbSelCostCode.Items.Count == 0) ckboxAll4.Checked = false;
        }

        /// <summary>
        /// Reloads the candidate list with only those codes whose code【 name】 text contains the
        /// filter text, still excluding every picked code. getSelRecord runs first, so codes moved
        /// in this session but not yet saved are excluded too; it also overwrites the shared code
        /// fields, so the next query uses the lists as they now stand even if OK is never pressed.
        /// </summary>
        private void BtnFilter_Click(object sender, EventArgs e)
        {
            getSelRecord();
            string sqlAllGetCode = "";
            // Quotes are doubled so the text stays inside the LIKE literal; % and _ typed by the
            // user still act as LIKE wildcards, and an empty filter matches every code.
            string filterText = tbFilterContent.Text.Trim().Replace("'", "''");
            //可选用户数据  --过滤
            sqlAllGetCode = "select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "'   and  ( bsup = 1 or bcus = 1 )  and      ccode + '【 ' + ccode_name   + '】 '   like '%" + filterText + "%'    and  ccode not in ("
                + selSGetCode + ")  and ccode not in (" + selSPayCode + ")  and  ccode not in (" + selIncomeCode + ")  and  ccode not in (" + selCostCode + ")  ";

            sqlAllGetCode = sqlAllGetCode
                                + " union    select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "'   and  cclass in ('费用','支出','损益')  and     ccode + '【 ' + ccode_name   + '】 '   like '%" + filterText + "%'     and  ccode not in (" + selSGetCode + ")  and  ccode not in (" + selSPayCode + ")  and  ccode not in (" + selIncomeCode + ")  and  ccode not in (" + selCostCode + ")   ";

            LoadlbValue(clbAllCode, sqlAllGetCode);
            // The reloaded items all start unchecked, so the select-all box is cleared to match.
            ckboxAll.Checked = false;
        }
        /// <summary>
        /// Rebuilds the four shared code fields from the picked lists. The text of each item up to
        /// the first 【 is the code; it is quoted with inner quotes doubled, and the items are
        /// joined by commas. An empty list gives ''''. Worked: items A1【 X】 and B2【 Y】 give
        /// 'A1','B2'. Every item must contain 【, as all items this form builds do, or Substring
        /// throws.
        /// </summary>
        private void getSelRecord()
        {
            //已选科目串转换
            //应收科目
        selSGetCode = "";
        selSPayCode = "";
        selIncomeCode = "";
        selCostCode = "";
            for (int i = 0; i < clbSelSGetCode.Items.Count; i++)
            {
                selSGetCode = selSGetCode + "'" + clbSelSGetCode.GetItemText(clbSelSGetCode.Items[i]).ToString().Substring(0, clbSelSGetCode.GetItemText(clbSelSGetCode.Items[i]).IndexOf("【")).Replace("'", "''") + "'";
                selSGetCode = selSGetCode + ",";
            }
            // The trailing comma added after the last item is removed.
            selSGetCode = (selSGetCode == "") ? "''''" : selSGetCode.Substring(0, selSGetCode.Length - 1);


            // 应付科目
            for (int i = 0; i < clbSelSPayCode.Items.Count; i++)
            {
                selSPayCode = selSPayCode + "'" + clbSelSPayCode.GetItemText(clbSelSPayCode.Items[i]).ToString().Substring(0, clbSelSPayCode.GetItemText(clbSelSPayCode.Items[i]).IndexOf("【")).Replace("'", "''") + "'";
                selSPayCode = selSPayCode + ",";
            }
            selSPayCode = (selSPayCode == "") ? "''''" : selSPayCode.Substring(0, selSPayCode.Length - 1);


            //损益收入科目
            for (int i = 0; i < clbSelIncomeCode.Items.Count; i++)
            {
                selIncomeCode = selIncomeCode + "'" + clbSelIncomeCode.GetItemText(clbSelIncomeCode.Items[i]).ToString().Substring(0, clbSelIncomeCode.GetItemText(clbSelIncomeCode.Items[i]).IndexOf("【")).Replace("'", "''") + "'";
                selIncomeCode = selIncomeCode + ",";
            }
            selIncomeCode = (selIncomeCode == "") ? "''''" : selIncomeCode.Substring(0, selIncomeCode.Length - 1);

            //损益成本科目
            for (int i = 0; i < clbSelCostCode.Items.Count; i++)
            {
                selCostCode = selCostCode + "'" + clbSelCostCode.GetItemText(clbSelCostCode.Items[i]).ToString().Substring(0, clbSelCostCode.GetItemText(clbSelCostCode.Items[i]).IndexOf("【")).Replace("'", "''") + "'";
                selCostCode = selCostCode + ",";
            }
            selCostCode = (selCostCode == "") ? "''''" : selCostCode.Substring(0, selCostCode.Length - 1);
        }
        #endregion
        /// <summary>
        /// Shared by all four charts: it is true while one chart is enlarged, and whichever chart
        /// is double-clicked toggles it.
        /// </summary>
        bool isExpand = false;

        /// <summary>
        /// Prepares the selector and then runs the first query at once through btnQuery_Click. The
        /// month box starts empty, so that first query sends month 0, the case the lbDefault text
        /// describes.
        /// </summary>
        private void FrmCwCorrespondenceQuery_Load(object sender, EventArgs e)
        {
            lbYear.Text = "年度：" + LoginAccinfo._iyear;
            lbPrompt.Visible = false;
            cbbMonths.Items.Clear();

            cbbMonths.Text = "";
            btnExportPic.Visible = false;
            //月份
            this.cbbMonths.Items.Add("1");
            this.cbbMonths.Items.Add("2");
            this.cbbMonths.Items.Add("3");
            this.cbbMonths.Items.Add("4");
            this.cbbMonths.Items.Add("5");
            this.cbbMonths.Items.Add("6");
            this.cbbMonths.Items.Add("7");
            this.cbbMonths.Items.Add("8");
            this.cbbMonths.Items.Add("9");
            this.cbbMonths.Items.Add("10");
            this.cbbMonths.Items.Add("11");
            this.cbbMonths.Items.Add("12");

            SetToolTip();
            lbHelpsc.Visible = false;
            // Passed the Load arguments; isFirstQuery is still true, so ShowResult runs
            // synchronously before the form is first shown.
            btnQuery_Click(sender, e);
            
        }
        /// <summary>
        /// A new ToolTip is created on each call; Load calls it once, and it gives each of the four
        /// charts the double-click hint.
        /// </summary>
        private void SetToolTip()
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.AutoPopDelay = 5000; //工具提示(当指针放在客户区时) 相应显示的时间
            toolTip1.InitialDelay = 1000; // (指针放在控件上到)提示显示的时间
            toolTip1.ReshowDelay = 500;// 指针从一个控件移动到另一个控件时 ,两个工具提示之间的延迟时间
            toolTip1.ShowAlways = true; // 是否显示工具提示 ,即使其父窗体是未激活的
                                        //设置与控件相关联的文本
            toolTip1.SetToolTip(this.chtYSQSAnalysis, "双击放大");
            toolTip1.SetToolTip(this.chtYSCustomerAnalysis, "双击放大");
            toolTip1.SetToolTip(this.chtYFQSAnalysis, "双击放大");
            toolTip1.SetToolTip(this.chtYFVendorAnalysis, "双击放大");
        }
        /// <summary>
        /// Only hides the panel; edits in the lists stay on screen and are neither saved nor
        /// undone, and the shared code fields keep whatever getSelRecord last produced.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        { 
          PlUserSet.Visible = false; 
        }

        /// <summary>
        /// Saves the picked lists. getSelRecord refreshes the four code fields, and they are
        /// written to the per-account file with cwFeeAccount set to the current account id, the
        /// entry GetSetData checks before restoring anything. No query runs here; the next one uses
        /// the new fields.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
             
            getSelRecord();
            /////////////////用户设置数据 --写入
            RWxml.SetAppSetting(System.IO.Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "APARData.xml"), "cwFeeAccount", LoginAccinfo._accID);
            RWxml.SetAppSetting(System.IO.Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "APARData.xml"), "cwAPARSGetCode", selSGetCode);
            RWxml.SetAppSetting(System.IO.Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "APARData.xml"), "cwAPARSPayCode", selSPayCode);
            RWxml.SetAppSetting(System.IO.Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "APARData.xml"), "cwAPARIncomeCode", selIncomeCode);
            RWxml.SetAppSetting(System.IO.Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "APARData.xml"), "cwAPARCostCode", selCostCode);

            PlUserSet.Visible = false;
        }

        /// <summary>
        /// Checks or unchecks every candidate to match the box; it also fires when other handlers
        /// clear the box.
        /// </summary>
        private void ckboxAll_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ckboxAll.Checked == true)
            {
                for (int i = 0; i < clbAllCode.Items.Count; i++)
                {
                    clbAllCode.SetItemChecked(i, true);
                }

            }
            else
            {
                for (int i = 0; i < clbAllCode.Items.Count; i++)
                {
                    clbAllCode.SetItemChecked(i, false);
                }
            }

        }

        /// <summary>
        /// Passes the script path that ShowResult executes to SqlHelper.DenSqlFile; the designer
        /// leaves this button hidden.
        /// </summary>
        private void btnUpdateSql_Click(object sender, EventArgs e)
        {
            SqlHelper.DenSqlFile("Sql/CWAPAR.sql");
        }

        #region  双击放大会计报表及分析
  
        /// <summary>
        /// Does nothing while the no-data overlay covers this chart, so empty charts cannot be
        /// enlarged.
        /// </summary>
        private void chtYSQSAnalysis_DoubleClick(object sender, EventArgs e)
        {
            if (btnNoData1.Visible == false)
            {
                isExpand = !isExpand;
                isExpandProce(chtYSQSAnalysis, isExpand);
            }
            
        }

        private void chtYSCustomerAnalysis_DoubleClick(object sender, EventArgs e)
        {
            if (btnNoData2.Visible == false)
            {
                isExpand = !isExpand;
                isExpandProce(chtYSCustomerAnalysis, isExpand);
            }

        }

        private void chtYFQSAnalysis_DoubleClick(object sender, EventArgs e)
        {
            if (btnNoData3.Visible == false)
            {
                isExpand = !isExpand;
                isExpandProce(chtYFQSAnalysis, isExpand);
            }

        }

        private void chtYFVendorAnalysis_DoubleClick(object sender, EventArgs e)
        {
            if (btnNoData4.Visible == false)
            {
                isExpand = !isExpand;
                isExpandProce(chtYFVendorAnalysis, isExpand);
            }
        }

        /// <summary>
        /// Enlarges a chart to fill the form or puts it back in its grid cell. Expanding places the
        /// chart over everything, shows the 双击返回 prompt and the export button at the top right, and
        /// records the chart's name for export. Collapsing takes the row from the chart's
        /// horizontal neighbour and the column from its vertical neighbour, hides the prompt and
        /// the button, and raises any visible overlay above the charts again.
        /// </summary>
        private void isExpandProce(Chart chtName,bool isExpand)
        {
            if (isExpand)
            {
                chtName.Width = Convert.ToInt32(this.Width);
                // Because the width equals the form's, 0.5 × (Width − Width) is 0 and the chart
                // starts at the left edge; the top is worked out the same way.
                chtName.Left = Convert.ToInt32(0.5 * (this.Width - chtName.Width));
                chtName.Height = Convert.ToInt32(this.Height);
                chtName.Top = Convert.ToInt32(0.5 * (this.Height - chtName.Height));
                
                lbPrompt.Top =this.Top+2 ;
                lbPrompt.Left = this.Width - lbPrompt.Width - 2;

                btnExportPic.Top = this.Top ;
                btnExportPic.Left = lbPrompt.Left - btnExportPic.Width - 2; 

                chtName.BringToFront();
                lbPrompt.Visible = true;
                lbPrompt.BringToFront();
                btnExportPic.Visible = true;
                btnExportPic.BringToFront();
                //记录放大图形的名称
                exportChartName = chtName.Name;
            }
            else
            {
                // Worked: chtYSQSAnalysis takes the top and height of chtYFQSAnalysis, its row
                // partner, and the width and left of chtYSCustomerAnalysis, the chart below it.
                // This gives the right cell only while those neighbours are not enlarged.
                if (chtName.Name == "chtYSQSAnalysis")
                {

                    chtName.Top = chtYFQSAnalysis.Top;
                    chtName.Height = chtYFQSAnalysis.Height;
                    chtName.Width = chtYSCustomerAnalysis.Width;
                    chtName.Left = chtYSCustomerAnalysis.Left;
                }
                else if (chtName.Name == "chtYSCustomerAnalysis")
                {

                    chtName.Top = chtYFVendorAnalysis.Top;
                    chtName.Height = chtYFVendorAnalysis.Height;
                    chtName.Width = chtYSQSAnalysis.Width;
                    chtName.Left = chtYSQSAnalysis.Left;
                }
                else if (chtName.Name == "chtYFQSAnalysis")
                {

                    chtName.Top = chtYSQSAnalysis.Top;
                    chtName.Height = chtYSQSAnalysis.Height;
                    chtName.Width = chtYFVendorAnalysis.Width;
                    chtName.Left = chtYFVendorAnalysis.Left;
                }
                else if (chtName.Name == "chtYFVendorAnalysis")
                {

                    chtName.Top = chtYSCustomerAnalysis.Top;
                    chtName.Height = chtYSCustomerAnalysis.Height;
                    chtName.Width = chtYFQSAnalysis.Width;
                    chtName.Left = chtYFQSAnalysis.Left;
                }
                else { }
                lbPrompt.Visible = false;
                chtName.BringToFront();

                btnExportPic.Visible = false;
                exportChartName = "";

                if (btnNoData1.Visible) btnNoData1.BringToFront();
                if (btnNoData2.Visible) btnNoData2.BringToFront();
                if (btnNoData3.Visible) btnNoData3.BringToFront();
                if (btnNoData4.Visible) btnNoData4.BringToFront();
            }
        }
        #endregion

        /// <summary>
        /// Select-all for the receivable list; the next three handlers do the same for the payable,
        /// income and cost lists.
        /// </summary>
        private void ckboxAll1_CheckedChanged(object sender, EventArgs e)
        {
            if (ckboxAll1.Checked == true)
            {
                for (int i = 0; i < clbSelSGetCode.Items.Count; i++)
                {
                    clbSelSGetCode.SetItemChecked(i, true);
                }

            }
            else
            {
                for (int i = 0; i < clbSelSGetCode.Items.Count; i++)
                {
                    clbSelSGetCode.SetItemChecked(i, false);
                }
            }
        }

        private void ckboxAll2_CheckedChanged(object sender, EventArgs e)
        {
            if (ckboxAll2.Checked == true)
            {
                for (int i = 0; i < clbSelSPayCode.Items.Count; i++)
                {
                    clbSelSPayCode.SetItemChecked(i, true);
                }

            }
            else
            {
                for (int i = 0; i < clbSelSPayCode.Items.Count; i++)
                {
                    clbSelSPayCode.SetItemChecked(i, false);
                }
            }
        }

        private void ckboxAll3_CheckedChanged(object sender, EventArgs e)
        {
            if (ckboxAll3.Checked == true)
            {
                for (int i = 0; i < clbSelIncomeCode.Items.Count; i++)
                {
                    clbSelIncomeCode.SetItemChecked(i, true);
                }

            }
            else
            {
                for (int i = 0; i < clbSelIncomeCode.Items.Count; i++)
                {
                    clbSelIncomeCode.SetItemChecked(i, false);
                }
            }
        }

        private void ckboxAll4_CheckedChanged(object sender, EventArgs e)
        {
            if (ckboxAll4.Checked == true)
            {
                for (int i = 0; i < clbSelCostCode.Items.Count; i++)
                {
                    clbSelCostCode.SetItemChecked(i, true);
                }

            }
            else
            {
                for (int i = 0; i < clbSelCostCode.Items.Count; i++)
                {
                    clbSelCostCode.SetItemChecked(i, false);
                }
            }
        }

        #region 导出图片
        /// <summary>
        /// Exports only the chart recorded by isExpandProce, so the button works only while a chart
        /// is enlarged. The file name is the chart's title plus .png, for example 应收趋势分析
        /// (单位：万元).png.
        /// </summary>
        private void btnExportPic_Click(object sender, EventArgs e)
        {
             
            if (exportChartName == "") { return; }
            //双击选中图形会保存图形的名称，用于判断要导出的图形
            if (exportChartName == "chtYSQSAnalysis")
            {
                ExportChat.ExportChartFile(chtYSQSAnalysis, chtYSQSAnalysis.Titles[0].Text+ ".png");
            }
            if ( exportChartName == "chtYSCustomerAnalysis")
            {
                ExportChat.ExportChartFile(chtYSCustomerAnalysis, chtYSCustomerAnalysis.Titles[0].Text + ".png");
            }
            if (exportChartName == "chtYFQSAnalysis")  
            {
                ExportChat.ExportChartFile(chtYFQSAnalysis, chtYFQSAnalysis.Titles[0].Text + ".png");
            }
            if (exportChartName == "chtYFVendorAnalysis")   
            {
                ExportChat.ExportChartFile(chtYFVendorAnalysis, chtYFVendorAnalysis.Titles[0].Text + ".png");
            }
        }
        #endregion

        #region 科目悬浮提示说明 2021.03.23
        /// <summary>
        /// Each help icon shows its own category text in the shared lbHelpsc label, and leaving any
        /// icon hides that label.
        /// </summary>
        private void pbhelp1_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp1, "\n\r应收科目:科目带客户辅助核算的相关科目。\n\r\n\r 如：应收账款科目\n\r     预收账款科目\n\r     其他应收款科目\n\r\n\r");
        }

        private void pbhelp2_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp2, "\n\r应付科目:科目带供应商辅助核算的相关科目。\n\r\n\r 如：应付账款科目\n\r     预付账款科目\n\r     其他应付款科目\n\r\n\r");
        }

        private void pbhelp3_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp3, "\n\r损益收入科目：主营业务收入、其他业务收入、利息收入、租利收入等。\n\r\n\r 如：6001 主营业务收入科目\n\r\n\r");
        }

        private void pbhelp4_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp4, "\n\r损益成本科目：主营业务成本、其他业务成本等。\n\r\n\r 如：6401 主营业务成本科目\n\r\n\r");
        }
        /// <summary>
        /// Puts the help label just below the icon with its right edge 15 pixels past the icon's
        /// right edge; the text is set first so that an auto-sized width reflects the new text
        /// before it is used.
        /// </summary>
        private void setlbHelpsc( PictureBox pbhelp,string txtcontent )
        {
            lbHelpsc.Text = txtcontent;

            lbHelpsc.Top = pbhelp.Top + pbhelp.Height +1;
            lbHelpsc.Left = pbhelp.Left + pbhelp.Width - lbHelpsc.Width+15;
            lbHelpsc.BringToFront();
            lbHelpsc.Visible = true;
        }

        private void pbhelp1_MouseLeave(object sender, EventArgs e)
        {
            lbHelpsc.Visible = false;
        }

        private void pbhelp2_MouseLeave(object sender, EventArgs e)
        {
            lbHelpsc.Visible = false;
        }

        private void pbhelp3_MouseLeave(object sender, EventArgs e)
        {
            lbHelpsc.Visible = false;
        }

        private void pbhelp4_MouseLeave(object sender, EventArgs e)
        {
            lbHelpsc.Visible = false;
        }

        #endregion
    }
}
