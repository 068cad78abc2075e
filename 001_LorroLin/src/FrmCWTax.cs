/*
 * Shows the VAT and corporate income tax burden charts for the logged-in account set, and lets the
 * user choose which accounts feed each term of the calculation. The three-argument constructor
 * sizes the layout to the host panel. It also reads the chosen account codes from a per-account
 * GLTax.xml, copying in a template when the file is missing or its cwFlag is not "1", and fills
 * eight selected-account lists plus the pool of unchosen accounts. The Load handler then calls
 * QueryResult, which installs a stored procedure from a script, passes it the quoted code lists,
 * draws its four result tables on four charts through GetChatData, and drops the procedure again.
 * If any of the four required lists is empty, the settings panel opens instead; its OK button
 * rebuilds the fields with getSelRecord, saves them to the XML and queries again. Double-clicking
 * a chart enlarges it over the whole form and enables PNG export.
 */
using System;
using System.Windows.Forms;
using SkinTools;
using SkinTools.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using System.Drawing;
using LorroLin;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using System.Windows.Forms.DataVisualization.Charting;

namespace LorroLin
{
    public partial class FrmCWTax : Form
    {
        /// <summary>
        /// Only the three-argument constructor sets these three references; LoadLocation needs
        /// FrmMainpanelm for the form size, and HRReturn_Click uses all three to rebuild the parent
        /// menu.
        /// </summary>
        private FrmMainN frmMainN;                                 //定义主界面主窗口         
        private Panel FrmMainpanelm;                               //定义主窗口内容区层
        private FrmCw frmCw;                                       //定义财务分析窗口选择窗口
        private ColorVar cv = new ColorVar();                      //声明颜色初始化

        /// <summary>
        /// Set by isExpandProce when a chart is enlarged and cleared to empty when it shrinks;
        /// btnExportPic_Click exports only the chart named here.
        /// </summary>
        private string exportChartName;                            //记录要导出的图表名称
        /// <summary>
        /// One flag is shared by all four charts. Each double-click handler flips it and passes it
        /// on, which works because an enlarged chart covers the form, so the next double-click
        /// normally reaches that same chart.
        /// </summary>
        bool isExpand = false;                                         //记录图表是否需要放大
        #region 设置查询条件参数
        /// <summary>
        /// Each code field holds a comma-separated list of quoted account codes such as
        /// '6001','6051', or the two-character literal '' when nothing is chosen, so it can be
        /// pasted into an SQL in (...) clause. GetSetData, getSelRecord and BtnFilter_Click rewrite
        /// these fields.
        /// </summary>
        String selMInComeCode = "";                                //月销售收入科目
        /// <summary>
        /// Joins the lists in selQInComeCode1 to 3 (output VAT, input VAT transfer-out, export
        /// refund); in the formula shown on the first chart, these three terms are the ones added.
        /// </summary>
        String selQInComeCode = "";                                //季销售收入科目1
        /// <summary>
        /// Filled from clbSelSaleTaxCode and stored as cwSaleTaxCode1; QueryResult will not query
        /// while it is empty.
        /// </summary>
        String selQInComeCode1 = "";                               //季销售收入科目2
        /// <summary>
        /// Filled from clbSelSaleTax2Code and stored as cwSaleTaxCode2; optional.
        /// </summary>
        String selQInComeCode2 = "";                               //季销售收入科目3
        /// <summary>
        /// Filled from clbSelSaleTax3Code on the second tab and stored as cwSaleTaxCode3; optional.
        /// </summary>
        String selQInComeCode3 = "";                               //季销售收入科目4
        /// <summary>
        /// Joins selQInComeJXCode1 to 3 (input VAT, export offset against domestic sales, tax
        /// relief), the terms subtracted in that same formula.
        /// </summary>
        String selQInComeJXCode = "";                              //季销售收入简写科目1
        /// <summary>
        /// Filled from clbSelSaleTax4Code and stored as cwSaleTaxJXCode1; QueryResult requires it.
        /// </summary>
        String selQInComeJXCode1 = "";                             //季销售收入简写科目2
        /// <summary>
        /// Filled from clbSelSaleTax5Code and stored as cwSaleTaxJXCode2; optional.
        /// </summary>
        String selQInComeJXCode2 = "";                             //季销售收入简写科目3
        /// <summary>
        /// Filled from clbSelSaleTax6Code and stored as cwSaleTaxJXCode3; optional.
        /// </summary>
        String selQInComeJXCode3 = "";                             //季销售收入简写科目4
        String selMInCostCode = "";                                //月销售费用科目
        #endregion       

        /// <summary>
        /// Set true only after all four charts are drawn, and false when the query throws; the
        /// finally block in QueryResult writes it to the usage log.
        /// </summary>
        bool QueryFlag = false;                               //查询标记（成功、失败）
        #region 构造函数（两个构造函数）
        /// <summary>
        /// Leaves the host references and every code field unset, so Load's QueryResult finds each
        /// required list shorter than three characters and opens the settings panel.
        /// </summary>
        public FrmCWTax()
        {            
            InitializeComponent();
        }
        /// <summary>
        /// The order matters: LoadLocation needs FrmMainpanelm for the form size, and GetSetData
        /// must fill the code fields before the Load event runs QueryResult.
        /// </summary>
        public FrmCWTax(FrmMainN frmMainN, Panel FrmMainpanelm, FrmCw frmCw)
        {
            InitializeComponent();
            #region
            this.frmMainN = frmMainN;
            this.FrmMainpanelm = FrmMainpanelm;
            this.frmCw = frmCw;
            LoadLocation();               //加载表单显示位置
            GetSetData();                 //加载科目列表
            #endregion
        }
        #endregion
       
        #region 表单控件加载定位
        /// <summary>
        /// Sizes the form to the host panel and centres the title, e.g. a 96-wide title on a
        /// 1246-wide form starts at 0.5*(1246-96)=575. The settings button is centred in the space
        /// right of the title: with the title ending at 671 and a 75-wide button, its Left is 671 +
        /// 0.5*(1246-671-75) = 921.
        /// </summary>
        private void LoadLocation()
        {
            this.Width = FrmMainpanelm.Width;                           //设置窗口宽度
            this.Height = FrmMainpanelm.Height;                         //设置窗口高度

            this.lbTitle.Left = Convert.ToInt32(0.5 * (this.Width - this.lbTitle.Width));     //设置主题名称显示的位置  
           
            this.lbaddTax.Top = this.plLine1.Top + this.plLine1.Height + 1;   

            // totalH is the height below the first divider minus the second divider; each chart
            // row gets half of it, less its caption height and a 2-pixel gap.
            int totalH = Convert.ToInt32(this.Height - plLine1.Top - plLine1.Height - plLine2.Height);  //计算控件总高度
            //加载增值税税负图表
            this.chtTaxOne.Top = this.chtTaxTwo.Top = this.lbaddTax.Top + this.lbaddTax.Height;  
            this.chtTaxOne.Height = Convert.ToInt16(totalH * 0.5) - this.lbaddTax.Height-2;  

            //设置分隔线位置
            this.plLine1.Width = this.plLine2.Width = this.Width - 40;
            // Both dividers are 40 pixels narrower than the form and start 20 pixels right of the
            // form's own Left.
            this.plLine1.Left = this.plLine2.Left = this.Left + 20;
            this.plLine2.Top = this.chtTaxOne.Top + this.chtTaxOne.Height + 1;            

            // The no-data badges stay hidden until QueryResult finds an empty result table.
            btnNoData1.Visible = false;
            btnNoData2.Visible = false;
            btnNoData3.Visible = false;
            btnNoData4.Visible = false;

            //加载所得税税负图表
            lbgetTax.Left = lbaddTax.Left;
            lbgetTax.Top = plLine2.Top + plLine2.Height + 1;
            chtTaxThree.Top = chtTaxFour.Top = lbgetTax.Top + lbgetTax.Height + 1;
            chtTaxThree.Height = Convert.ToInt16(totalH * 0.5) - lbgetTax.Height-2;    
            //加载控件位置
            btnUserSet.Left = lbTitle.Left + lbTitle.Width + Convert.ToInt32(0.5 * (this.Width - lbTitle.Left - lbTitle.Width-this.btnUserSet.Width));     //设置科目设置按扭的显示位置 

        }
        #endregion
        #region 加载科目信息
        /// <summary>
        /// Makes sure the account folder under xml holds a GLTax.xml. If that file belongs to the
        /// current account, the method reads the eight saved code lists into the fields and the
        /// selected-account lists. Finally it fills clbAllCode with every account of the query year
        /// that is not already chosen. When the file had just to be created, nothing is read, so
        /// all fields stay empty and the user must choose accounts.
        /// </summary>
        private void GetSetData()
        {
            //账套账号-目录形式保存xml信息    [以登录信息中心的账套账号为主]
            string sql = "";            
            // The template folder is xml under the start-up path; each account ID gets its own
            // subfolder beneath it.
            string initializexml = Application.StartupPath + "/xml";
            string savexml = Application.StartupPath + "/xml/" + LoginAccinfo._accID;

            //初始化保存账套参数时，直接从该用户已经有数据的账套中复制参数文件到该账套
            if (!System.IO.File.Exists(savexml + "/GLTax.xml"))
            {
                #region 初始化目录及文件
                //判断目录是否已存在
                if (!Directory.Exists(savexml))
                    Directory.CreateDirectory(savexml);
                //复制文件到用户账套文件夹下
                try
                {
                    // The first copy takes the template from the xml folder. If that copy throws,
                    // the file beside the executable is copied instead, with overwriting allowed.
                    File.Copy(initializexml + "/GLTax.xml", savexml + "/GLTax.xml");
                }
                catch
                {
                    File.Copy(Application.StartupPath + "/GLTax.xml", savexml + "/GLTax.xml", true);
                } 
                #endregion
            }
            else
            {   
                // A file whose cwFlag is not "1" is replaced. Both the account copy and the
                // template are deleted and recopied from the file beside the executable, and
                // cwAccount is stamped with the current account ID before the check below reads
                // it.
                if (RWxml.GetAppSetting(Path.Combine(savexml, "GLTax.xml"), "cwFlag") != "1")
                {
                    //cwFlag!=1 表示该配置文件是在配置文件还没处理账套公共配置信息乌前，需要重新生产一份文件
                    File.Delete(savexml + "/GLTax.xml");
                    File.Delete(initializexml + "/GLTax.xml");
                    File.Copy(Application.StartupPath + "/GLTax.xml", initializexml + "/GLTax.xml", true);
                    File.Copy(Application.StartupPath + "/GLTax.xml", savexml + "/GLTax.xml", true);
                    RWxml.SetAppSetting(System.IO.Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLTax.xml"), "cwAccount", LoginAccinfo._accID);
                }

               // Codes are read only when the file's cwAccount matches the logged-in account;
               // otherwise every list stays empty.
               if (LoginAccinfo._accID == RWxml.GetAppSetting(Path.Combine(savexml, "GLTax.xml"), "cwAccount"))
               {
                    // btnOK_Click saves the income and income-tax lists already trimmed, without a
                    // trailing comma or as '', so after NormalizeCodeList they go into an in (...)
                    // clause unchanged.
                    selMInComeCode = NormalizeCodeList(RWxml.GetAppSetting(Path.Combine(savexml, "GLTax.xml"), "cwInComeCode"));
                    selMInCostCode = NormalizeCodeList(RWxml.GetAppSetting(Path.Combine(savexml, "GLTax.xml"), "cwMixTaxCode"));
                    // The six group lists are saved with a trailing comma, e.g. '2221001',;
                    // NormalizeCodeList keeps that comma, so the three can be concatenated
                    // directly.
                    selQInComeCode1 = NormalizeCodeList(RWxml.GetAppSetting(Path.Combine(savexml, "GLTax.xml"), "cwSaleTaxCode1"));
                    selQInComeCode2 = NormalizeCodeList(RWxml.GetAppSetting(Path.Combine(savexml, "GLTax.xml"), "cwSaleTaxCode2"));
                    selQInComeCode3 = NormalizeCodeList(RWxml.GetAppSetting(Path.Combine(savexml, "GLTax.xml"), "cwSaleTaxCode3"));
                    // Concatenating the three lists and then dropping the last character gives one
                    // list: '2221001', + empty + '2221009', becomes '2221001','2221009'. With all
                    // three empty, the result is the literal ''.
                    selQInComeCode = (selQInComeCode1 == "" ? "" : selQInComeCode1) + (selQInComeCode2 == "" ? "" : selQInComeCode2) +
                                     (selQInComeCode3 == "" ? "" : selQInComeCode3);
                    selQInComeCode = (selQInComeCode == "" ? "''" : (selQInComeCode.Substring(0, selQInComeCode.Length - 1)));
                    selQInComeJXCode1 = NormalizeCodeList(RWxml.GetAppSetting(Path.Combine(savexml, "GLTax.xml"), "cwSaleTaxJXCode1"));
                    selQInComeJXCode2 = NormalizeCodeList(RWxml.GetAppSetting(Path.Combine(savexml, "GLTax.xml"), "cwSaleTaxJXCode2"));
                    selQInComeJXCode3 = NormalizeCodeList(RWxml.GetAppSetting(Path.Combine(savexml, "GLTax.xml"), "cwSaleTaxJXCode3"));
                    selQInComeJXCode = (selQInComeJXCode1 == "" ? "" : selQInComeJXCode1) + (selQInComeJXCode2 == "" ? "" : selQInComeJXCode2) +
                                       (selQInComeJXCode3 == "" ? "" : selQInComeJXCode3);
                    selQInComeJXCode = (selQInComeJXCode == "" ? "''" : (selQInComeJXCode.Substring(0, selQInComeJXCode.Length - 1)));
                    // Each input-side list then loses its own trailing comma, or becomes '' when
                    // empty, which is the form QueryResult checks and sends.
                    selQInComeJXCode1 = (selQInComeJXCode1 == "" ? "''" : (selQInComeJXCode1.Substring(0, selQInComeJXCode1.Length - 1)));
                    selQInComeJXCode2 = (selQInComeJXCode2 == "" ? "''" : (selQInComeJXCode2.Substring(0, selQInComeJXCode2.Length - 1))); 
                    selQInComeJXCode3 = (selQInComeJXCode3 == "" ? "''" : (selQInComeJXCode3.Substring(0, selQInComeJXCode3.Length - 1))); 

                    // The three output-side lists get the same trimming; an empty one becomes the
                    // two-character '', which fails QueryResult's length-three test.
                    selQInComeCode1 = (selQInComeCode1 == "" ? "''" : (selQInComeCode1.Substring(0, selQInComeCode1.Length - 1)));
                    selQInComeCode2 = (selQInComeCode2 == "" ? "''" : (selQInComeCode2.Substring(0, selQInComeCode2.Length - 1)));
                    selQInComeCode3 = (selQInComeCode3 == "" ? "''" : (selQInComeCode3.Substring(0, selQInComeCode3.Length - 1)));

                    // Each list is looked up in the code table for the query year, so a saved code
                    // with no row for that year simply does not appear. The display text is the
                    // code, then 【, the name and 】; getSelCodevalue later cuts the text at the 【
                    // separator.
                    if (selMInComeCode != "")
                    {
                        sql = "select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "' and  ccode in (" + selMInComeCode + ") order by 1";
                        LoadlbValue(clbSelInComeCode, sql);
                    }
                    if (selMInCostCode != "")
                    {
                        sql = "select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "' and  ccode in (" + selMInCostCode + ") order by 1";
                        LoadlbValue(clbSelMixTaxCode, sql);
                    }
                    if (selQInComeCode1 != "")
                    {
                        sql = "select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "'  and  ccode in (" + selQInComeCode1 + ") order by 1";
                        LoadlbValue(clbSelSaleTaxCode, sql);
                    }
                    if (selQInComeCode2 != "")
                    {
                        sql = "select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "'  and  ccode in (" + selQInComeCode2 + ") order by 1";
                        LoadlbValue(clbSelSaleTax2Code, sql);
                    }
                    if (selQInComeCode3 != "")
                    {
                        sql = "select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "'  and  ccode in (" + selQInComeCode3 + ") order by 1";
                        LoadlbValue(clbSelSaleTax3Code, sql);
                    }
                    if (selQInComeJXCode1 != "")
                    {
                        sql = "select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "'  and  ccode in (" + selQInComeJXCode1 + ") order by 1";
                        LoadlbValue(clbSelSaleTax4Code, sql);
                    }
                    if (selQInComeJXCode2 != "")
                    {
                        sql = "select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "'  and  ccode in (" + selQInComeJXCode2 + ") order by 1";
                        LoadlbValue(clbSelSaleTax5Code, sql);
                    }
                    if (selQInComeJXCode3 != "")
                    {
                        sql = "select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "'  and  ccode in (" + selQInComeJXCode3 + ") order by 1";
                        LoadlbValue(clbSelSaleTax6Code, sql);
                    }
                }                
            }
            //加载未选科目数据
            string selCodevalue = "";
            // Builds the exclusion list for clbAllCode, and each assignment appends a comma to its
            // field. With income '6001', output group '2221001','2221009', income tax '6801' and
            // input group '2221002', the value is '6001','2221001','2221009','6801','2221002'.
            selCodevalue = (selMInComeCode = (selMInComeCode == "" ? "''" : selMInComeCode + ",")) + (selQInComeCode = (selQInComeCode == "" ? "''" : selQInComeCode + ",")) +
                    (selMInCostCode = (selMInCostCode == "" ? "''" : selMInCostCode + ","));
            selCodevalue = selCodevalue + (selQInComeJXCode = (selQInComeJXCode == "" ? "''" : selQInComeJXCode));
            // The commas added inside the concatenation are removed again, returning the three
            // fields to the form the query expects.
            selMInComeCode = (selMInComeCode == "" ? "''" : (selMInComeCode.Substring(0, selMInComeCode.Length - 1)));
            selMInCostCode = (selMInCostCode == "" ? "''" : (selMInCostCode.Substring(0, selMInCostCode.Length - 1)));
            selQInComeCode = (selQInComeCode == "" ? "''" : (selQInComeCode.Substring(0, selQInComeCode.Length - 1)));

            // Every account of the year not in the exclusion list becomes the selectable pool,
            // ordered by its display text.
            sql = "select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "'  and ccode not in (" + selCodevalue + ")  order by 1";
            LoadlbValue(clbAllCode, sql);
        }
        //按科目列表中的引号字面量重新组合列表，保留末尾逗号的格式
        private static string NormalizeCodeList(string codes)
        {
            // Null or empty input is returned unchanged. Otherwise only single-quoted literals are
            // kept, with doubled quotes allowed inside a literal, and they are joined with commas;
            // text between them is dropped. For example, 'a' , x ,'b', gives 'a','b', and 'a'x'b'
            // gives 'a','b'. Input with no literal yields an empty string.
            if (string.IsNullOrEmpty(codes)) return codes;
            List<string> items = new List<string>();
            foreach (Match m in Regex.Matches(codes, "'(?:[^']|'')*'"))
                items.Add(m.Value);
            string result = string.Join(",", items.ToArray());
            // A trailing comma, ignoring trailing spaces, is carried over so that the group lists
            // keep the shape the concatenation in GetSetData relies on.
            if (items.Count > 0 && codes.TrimEnd().EndsWith(",")) result += ",";
            return result;
        }
        #endregion
        #region 将查询数据填充cklistbox
        /// <summary>
        /// Fills whichever list is passed with the first column of the query result; the parameter
        /// hides the field of the same name. The list is cleared first, so a null result or an
        /// exception leaves it empty, and an exception is shown in a message box rather than
        /// thrown.
        /// </summary>
        private void LoadlbValue(CheckedListBox clbAllCode, String txtsql)
        {
            clbAllCode.Items.Clear();
            try
            {
                DataTable dtv = new DataTable();
                dtv = SqlHelper.QueryTable(LoginAccinfo._connection, txtsql);
                if (dtv == null) { return; }
                {
                    for (int i = 0; i <= dtv.Rows.Count - 1; i++)
                    {
                        clbAllCode.Items.Add(dtv.Rows[i][0]);
                    }
                    // Code-and-name texts can be wider than the 200-pixel lists, hence the
                    // horizontal scrollbar.
                    clbAllCode.HorizontalScrollbar = true;
                }
            }
            catch (Exception e)
            {

                FrmMsgbox msgbox = new FrmMsgbox(e.Message, "异常") { };
                msgbox.ShowDialog();
            }
        }
        #endregion
        #region 按钮单击事件
        /// <summary>
        /// Rebuilds every field from the full list contents, not from the check marks, so whatever
        /// sits in a list is saved whether it is ticked or not. It then writes the fields to the
        /// account's GLTax.xml, hides the panel and reruns the query with the new values.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            getSelRecord();

            //保存信息到登录信息中心的账套账号
            RWxml.SetAppSetting(System.IO.Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLTax.xml"), "cwAccount", LoginAccinfo._accID);
            // The income and income-tax keys get trimmed lists, while the six group keys get the
            // untrimmed getSelCodevalue output with its trailing comma; GetSetData reads each key
            // back in the matching way.
            RWxml.SetAppSetting(System.IO.Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLTax.xml"), "cwInComeCode", selMInComeCode);
            RWxml.SetAppSetting(System.IO.Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLTax.xml"), "cwSaleTaxCode1", selQInComeCode1);
            RWxml.SetAppSetting(System.IO.Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLTax.xml"), "cwSaleTaxCode2", selQInComeCode2);
            RWxml.SetAppSetting(System.IO.Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLTax.xml"), "cwSaleTaxCode3", selQInComeCode3);
            RWxml.SetAppSetting(System.IO.Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLTax.xml"), "cwSaleTaxJXCode1", selQInComeJXCode1);
            RWxml.SetAppSetting(System.IO.Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLTax.xml"), "cwSaleTaxJXCode2", selQInComeJXCode2);
            RWxml.SetAppSetting(System.IO.Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLTax.xml"), "cwSaleTaxJXCode3", selQInComeJXCode3);
            RWxml.SetAppSetting(System.IO.Path.Combine(Application.StartupPath + "\\xml\\" + LoginAccinfo._accID, "GLTax.xml"), "cwMixTaxCode", selMInCostCode);

            PlUserSet.Visible = false;

            //重新加载图表数据
            QueryResult();
        }
        /// <summary>
        /// Hides the panel without saving; the fields keep whatever getSelRecord last set,
        /// including any call made by BtnFilter_Click.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            PlUserSet.Visible = false;
        }
        /// <summary>
        /// getSelRecord runs first, so the exclusion list reflects the lists as they stand now,
        /// including moves not yet saved.
        /// </summary>
        private void BtnFilter_Click(object sender, EventArgs e)
        {
            getSelRecord();
            String sql;
            // The filter matches the code-plus-name text with the user's text, with quotes
            // doubled. Accounts already chosen as income, output VAT, income tax or input VAT stay
            // excluded.
            sql = "select ccode + '【 ' + ccode_name   + '】 '  from code where   iyear =  '" + LoginAccinfo._iyear + "'   and     ccode + '【 ' + ccode_name   + '】 '   like '%" + txtFilterContent.Text.Trim().Replace("'", "''") + "%'  and  ccode not in (" + selMInComeCode + "," + selQInComeCode + "," + selMInCostCode +
                  "," + selQInComeJXCode + ")  order by 1";
            LoadlbValue(clbAllCode, sql);
            // The pool was just rebuilt unticked, so the select-all box is cleared to match; its
            // handler then unticks every item, which changes nothing here.
            ckboxAll.Checked = false;
        }
        /// <summary>
        /// Converts the eight lists into the field format. The income and income-tax lists are
        /// trimmed at once. The six group fields keep their trailing comma, and only the two
        /// combined fields are trimmed. Example: clbSelSaleTaxCode holding 2221001 and
        /// clbSelSaleTax3Code holding 2221009 give selQInComeCode1 '2221001', and selQInComeCode
        /// '2221001','2221009'.
        /// </summary>
        private void getSelRecord()
        {
            selMInComeCode = getSelCodevalue(clbSelInComeCode);
            selMInComeCode = (selMInComeCode == "" ? "''" : (selMInComeCode.Substring(0, selMInComeCode.Length - 1)));
            selMInCostCode = getSelCodevalue(clbSelMixTaxCode);
            selMInCostCode = (selMInCostCode == "" ? "''" : (selMInCostCode.Substring(0, selMInCostCode.Length - 1)));  
            selQInComeCode1 = getSelCodevalue(clbSelSaleTaxCode);
            selQInComeCode2 = getSelCodevalue(clbSelSaleTax2Code);
            selQInComeCode3 = getSelCodevalue(clbSelSaleTax3Code);
            selQInComeCode = (selQInComeCode1 == "" ? "" : selQInComeCode1) +
                         (selQInComeCode2 == "" ? "" : selQInComeCode2) +
                         (selQInComeCode3 == "" ? "" : selQInComeCode3);
            selQInComeCode = (selQInComeCode == "" ? "''" : (selQInComeCode.Substring(0, selQInComeCode.Length-1)));
            selQInComeJXCode1 = getSelCodevalue(clbSelSaleTax4Code);
            selQInComeJXCode2 = getSelCodevalue(clbSelSaleTax5Code);
            selQInComeJXCode3 = getSelCodevalue(clbSelSaleTax6Code);
            selQInComeJXCode = (selQInComeJXCode1 == "" ? "" : selQInComeJXCode1) +
                         (selQInComeJXCode2 == "" ? "" : selQInComeJXCode2) +
                         (selQInComeJXCode3 == "" ? "" : selQInComeJXCode3);
            selQInComeJXCode = (selQInComeJXCode == "" ? "''" : (selQInComeJXCode.Substring(0, selQInComeJXCode.Length-1)));
        }   
        //获得设置后的科目数据
        private String getSelCodevalue(CheckedListBox clbSelCode)
        {
            // Returns each item's code quoted and followed by a comma, e.g. '6001',; an empty list
            // returns an empty string. The code is the text before 【, so every item must contain
            // that character, as all the queries here produce it. Quotes inside a code are
            // doubled.
            String selCodevalue = "";   
            for (int i = 0; i < clbSelCode.Items.Count; i++)
            {
                selCodevalue +=
                    "'" + clbSelCode.GetItemText(clbSelCode.Items[i]).ToString().Substring(0, clbSelCode.GetItemText(clbSelCode.Items[i]).IndexOf("【")).Replace("'", "''") + "'";
                selCodevalue += ",";
            }
            return selCodevalue;
        }      
        #endregion
        #region 帮助事件
  
        /// <summary>
        /// Each icon's MouseEnter fills the shared help label of its tab with its text: the
        /// first-tab icons use lbHelpsc1 and the second-tab icons use lbHelpsc2.
        /// </summary>
        private void pbhelp11_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp11, lbHelpsc1, "\n\r销售收入：(必选)\n\r\n\r 企业不含税销售收入科目。\n\r\n\r 建议：6001 主营业务收入\n\r\n\r");
        }

        private void pbhelp12_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp12, lbHelpsc1, "\n\r企业所得税额：(必选) \n\r\n\r 企业所得税费用科目。\n\r\n\r 建议：6801 所得税费用\n\r\n\r");
        }

        private void pbhelp13_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp13, lbHelpsc1, "\n\r销项税额：(必选)\n\r\n\r 企业销项税额科目。 \n\r\n\r 建议：2221科目下的销项税额明细科目\n\r\n\r");
        }

        private void pbhelp14_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp14, lbHelpsc1, "\n\r进项税额转出：\n\r\n\r 企业进项税额转出科目。\n\r\n\r 建议：2221科目下的进项税额转出\n\r\n\r 明细科目\n\r\n\r");
        }

        private void pbhelp21_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp21, lbHelpsc2, "\n\r出口退税：\n\r\n\r 企业出口退税科目。\n\r\n\r 建议：2221科目下的出口退税明细科目\n\r\n\r");
        }

        private void pbhelp22_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp22, lbHelpsc2, "\n\r进项税额：(必选)\n\r\n\r 企业进项税额科目。\n\r\n\r 建议：2221一级科目下的进项税额\n\r\n\r 明细科目\n\r\n\r");
        }

        private void pbhelp23_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp23, lbHelpsc2, "\n\r出口抵减内销：\n\r\n\r  企业出口抵减内销产品应纳税额科目。\n\r\n\r 建议：2221一级科目下的出口抵减内销\n\r\n\r 产品应纳税额明细科目\n\r\n\r");
        }

        private void pbhelp24_MouseEnter(object sender, EventArgs e)
        {
            setlbHelpsc(pbhelp24, lbHelpsc2, "\n\r减免税款：\n\r\n\r  企业减免税款科目。\n\r\n\r 建议：2221一级科目下的减免税额\n\r\n\r 明细科目\n\r\n\r");
        }
        /// <summary>
        /// Places the label just below the icon, with its right edge 15 pixels past the icon's
        /// right edge. For an icon at Left 197 and 18 wide, the label's Left plus Width comes to
        /// 230, inside the 235-wide tab page. BringToFront keeps it above the lists it overlaps.
        /// </summary>
        private void setlbHelpsc(PictureBox pbhelp, SkinTools.sLabel lbHelpsc, string txtcontent)
        {
            lbHelpsc.Text = txtcontent;
            lbHelpsc.Top = pbhelp.Top + pbhelp.Height + 1;
            lbHelpsc.Left = pbhelp.Left + pbhelp.Width - lbHelpsc.Width + 15;
            lbHelpsc.BringToFront();
            lbHelpsc.Visible = true;
        }
        /// <summary>
        /// Leaving any icon hides the shared label of its tab.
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

        private void pbhelp14_MouseLeave(object sender, EventArgs e)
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
        #endregion 
        #region 链表框全选操作
        /// <summary>
        /// Each select-all box is tied to one list by position. For example, ckboxAll12 sits above
        /// clbSelSaleTaxCode and ckboxAll13 sits above clbSelMixTaxCode.
        /// </summary>
        private void ckboxAll_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll, clbAllCode);
        }

        private void ckboxAll11_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll11, clbSelInComeCode);
        }

        private void ckboxAll12_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll12, clbSelSaleTaxCode);
        }

        private void ckboxAll13_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll13, clbSelMixTaxCode);
        }

        private void ckboxAll14_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll14, clbSelSaleTax2Code);
        }

        private void ckboxAll21_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll21, clbSelSaleTax3Code);
        }
        private void ckboxAll22_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll22, clbSelSaleTax4Code);
        }
        private void ckboxAll23_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll23, clbSelSaleTax5Code);
        }
        private void ckboxAll24_CheckedChanged(object sender, EventArgs e)
        {
            SetckboxAllValue(ckboxAll24, clbSelSaleTax6Code);
        }

        /// <summary>
        /// Also runs when code clears a select-all box, after a filter or when a list empties, so
        /// clearing the box always unticks every item in its list.
        /// </summary>
        private void SetckboxAllValue(CheckBox ckboxAlls, CheckedListBox clbAllCodes)
        {
            if (ckboxAlls.Checked == true)
            {
                for (int i = 0; i < clbAllCodes.Items.Count; i++)
                    clbAllCodes.SetItemChecked(i, true);
            }
            else
            {
                for (int i = 0; i < clbAllCodes.Items.Count; i++)
                    clbAllCodes.SetItemChecked(i, false);
            }
        } 
        #endregion
        #region 添加科目和删除科目操作
        /// <summary>
        /// The add buttons act on the list beside them on the visible tab. One and Four act on the
        /// first and fourth lists, Three on the second (clbSelMixTaxCode or clbSelSaleTax4Code),
        /// and Two on the third.
        /// </summary>
        private void btnAddOneCode_Click(object sender, EventArgs e)
        {
            if (tabCodeSet.SelectedIndex == 0)
            {
                AddcblValues(clbSelInComeCode);
            }
            else if (tabCodeSet.SelectedIndex == 1)
            {
                AddcblValues(clbSelSaleTax3Code);
            }
        }
        private void btnAddTwoCode_Click(object sender, EventArgs e)
        {
            if (tabCodeSet.SelectedIndex == 0)
            {
                AddcblValues(clbSelSaleTaxCode);
            }
            else if (tabCodeSet.SelectedIndex == 1)
            {
                AddcblValues(clbSelSaleTax5Code);
            }
        }

        private void btnAddThreeCode_Click(object sender, EventArgs e)
        {
            if (tabCodeSet.SelectedIndex == 0)
            {
                AddcblValues(clbSelMixTaxCode);
            }
            else if (tabCodeSet.SelectedIndex == 1)
            {
                AddcblValues(clbSelSaleTax4Code);
            }
        }

        private void btnAddFourCode_Click(object sender, EventArgs e)
        {
            if (tabCodeSet.SelectedIndex == 0)
            {
                AddcblValues(clbSelSaleTax2Code);
            }
            else if (tabCodeSet.SelectedIndex == 1)
            {
                AddcblValues(clbSelSaleTax6Code);
            }
        }
        /// <summary>
        /// Moves the ticked items from clbAllCode to the target in pool order, and they arrive
        /// unticked. The target holds at most 50 items, checked before each pool item. With 49
        /// already chosen and two ticked, the first moves, the second stays ticked in the pool, and
        /// a message is shown.
        /// </summary>
        private void AddcblValues(CheckedListBox cbladdcode)
        {
            for (int i = 0; i < clbAllCode.Items.Count; i++)
            {
                //20131216 按要求添加销售费用科目超过50个，进行提示
                if (cbladdcode.Items.Count >= 50)
                {
                    FrmMsgboxN msgbox = new FrmMsgboxN("选择的销售费用科目不能大于50个！", "提示") { };
                    msgbox.ShowDialog();
                    return;
                }
                if (clbAllCode.GetItemChecked(i) == true)
                {
                    cbladdcode.Items.Add(clbAllCode.GetItemText(clbAllCode.Items[i]));
                    // Removing by text shifts later items up, so i is stepped back to examine the
                    // item that now occupies this index.
                    clbAllCode.Items.Remove(clbAllCode.GetItemText(clbAllCode.Items[i]));
                    i = i - 1;
                }
            }
            // An empty pool clears its select-all box, so the box does not stay ticked over
            // nothing.
            if (clbAllCode.Items.Count == 0)
                ckboxAll.Checked = false;
        }

        /// <summary>
        /// Each remove button also passes the select-all box of the list it takes items from.
        /// </summary>
        private void btnRemoveOneCode_Click(object sender, EventArgs e)
        {
            if (tabCodeSet.SelectedIndex == 0)
            {
                RemovecblValues(clbSelInComeCode, ckboxAll11);
            }
            else if (tabCodeSet.SelectedIndex == 1)
            {
                RemovecblValues(clbSelSaleTax3Code, ckboxAll21);
            }
        }
        private void btnRemoveTwoCode_Click(object sender, EventArgs e)
        {
            if (tabCodeSet.SelectedIndex == 0)
            {
                RemovecblValues(clbSelSaleTaxCode, ckboxAll12);
            }
            else if (tabCodeSet.SelectedIndex == 1)
            {
                RemovecblValues(clbSelSaleTax5Code, ckboxAll23);
            }
        }

        private void btnRemoveThreeCode_Click(object sender, EventArgs e)
        {
            if (tabCodeSet.SelectedIndex == 0)
            {
                RemovecblValues(clbSelMixTaxCode, ckboxAll13);
            }
            else if (tabCodeSet.SelectedIndex == 1)
            {
                RemovecblValues(clbSelSaleTax4Code, ckboxAll22);
            }
        }

        private void btnRemoveTFourCode_Click(object sender, EventArgs e)
        {
            if (tabCodeSet.SelectedIndex == 0)
            {
                RemovecblValues(clbSelSaleTax2Code, ckboxAll14);
            }
            else if (tabCodeSet.SelectedIndex == 1)
            {
                RemovecblValues(clbSelSaleTax6Code, ckboxAll24);
            }
        }

        /// <summary>
        /// Returns ticked items to the end of clbAllCode, so they stay unsorted until the pool is
        /// reloaded; there is no size cap in this direction.
        /// </summary>
        private void RemovecblValues(CheckedListBox clbremovecode, CheckBox ckbox)
        {
            for (int i = 0; i < clbremovecode.Items.Count; i++)
            {
                if (clbremovecode.GetItemChecked(i) == true)
                {
                    clbAllCode.Items.Add(clbremovecode.GetItemText(clbremovecode.Items[i]));
                    clbremovecode.Items.Remove(clbremovecode.GetItemText(clbremovecode.Items[i]));
                    i = i - 1;
                }
            }
            if (clbremovecode.Items.Count == 0)
                ckbox.Checked = false;
        }
        #endregion
        #region 数据查询处理
        /// <summary>
        /// The four tested fields are the required lists: income, first output VAT list, first
        /// input VAT list and income tax. When all are set, the procedure returns four tables,
        /// mapped in order to chtTaxOne to chtTaxFour.
        /// </summary>
        private void QueryResult()     
        {
            // The script below creates the stored procedure CP_LorroLin_CwGLTax on every query. The
            // settings branch or the finally block drops it again, so these steps must stay paired.
            SqlHelper.StopTrace(LoginAccinfo._connection);     //关闭SQL跟踪命令
            SqlHelper.ExecPro("Sql/CwGLTax.sql", LoginAccinfo._connection);         //执行数据库脚本
            // Three characters is the shortest quoted code, such as 'x'; the empty marker '' is
            // two characters long, and an unset field is zero.
            if (selMInComeCode.Length < 3 || selQInComeCode1.Length < 3 || selQInComeJXCode1.Length < 3 || selMInCostCode.Length < 3)
            {
                PlUserSet.Left = Convert.ToInt32(0.5 * (this.Width - PlUserSet.Width));  //位置显示
                PlUserSet.Top = plLine1.Top + plLine1.Height;
                PlUserSet.Visible = true;
                PlUserSet.BringToFront();
                // This branch writes no usage log; only the query branch's finally block does.
                SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_CwGLTax') Drop  Procedure CP_LorroLin_CwGLTax  ");
            }
            else
            {
                try
                {
                    //修改数据源为包含ip地址的连接
                    using (SqlConnection conn = new SqlConnection(LoginAccinfo._connection.Substring(18)))
                    {
                        // The connection above is built from the stored connection string with its
                        // first 18 characters removed, whereas the SqlHelper calls receive the
                        // string whole.
                        SqlCommand cmd = new SqlCommand("CP_LorroLin_CwGLTax", conn);
                        cmd.CommandType = CommandType.StoredProcedure;
                        // A timeout of 0 lets the procedure run with no time limit.
                        cmd.CommandTimeout = 0;
                        cmd.Parameters.Add("@QueryYear", SqlDbType.Int).Value = LoginAccinfo._iyear;
                        // Each list goes as a single varchar declared at 800 characters; ADO.NET
                        // cuts a longer value to that size.
                        cmd.Parameters.Add("@QueryMInComeCode", SqlDbType.VarChar, 800).Value = selMInComeCode;
                        cmd.Parameters.Add("@QueryQInComeCode", SqlDbType.VarChar, 800).Value = selQInComeCode;
                        cmd.Parameters.Add("@QueryQInComeJXCode", SqlDbType.VarChar, 800).Value = selQInComeJXCode;
                        cmd.Parameters.Add("@QueryMInCostCode", SqlDbType.VarChar, 800).Value = selMInCostCode;
                        DataSet saledata = new DataSet();
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        // Fill opens and closes the connection itself and adds one DataTable per
                        // result set returned.
                        da.Fill(@saledata);

                        //控制无数据显示
                        btnNoData1.Visible = false;
                        btnNoData2.Visible = false;
                        btnNoData3.Visible = false;
                        //加载费用类数据
                        if (saledata.Tables[0] != null)
                        {
                            // The two formula strings become the chart's second and third titles.
                            // The annual tables use the column-and-line layout selected by
                            // "Doughnut".
                            GetChatData(saledata.Tables[0], chtTaxOne, "年增值税税负率", "Doughnut", "年增值税税负率=(年应交增值税÷年不含税销售收入)*100%", "年应交增值税=年销项税额-(年进项税额-年进项税额转出)-年出口抵减内销产品应纳税额-年减免税款+年出口退税");
                            // An empty table still redraws the chart, with titles and no points,
                            // and the red no-data badge is raised over it.
                            if (saledata.Tables[0].Rows.Count == 0)
                            {
                                btnNoData1.Visible = true;
                                btnNoData1.BringToFront();
                            }
                            else
                            {
                                btnNoData1.Visible = false;
                            }
                        }
                        else
                        {
                            chtTaxOne = null;
                            btnNoData1.Visible = true;
                            btnNoData1.BringToFront();
                        }
                        if (saledata.Tables[1] != null)
                        {
                            // The monthly tables use the three-line layout, one line per year.
                            GetChatData(saledata.Tables[1], chtTaxTwo, "月增值税税负率（%）", "Pie", "月增值税税负率=(月应交增值税÷月不含税销售收入)*100%", "月应交增值税=月销项税额-(月进项税额-月进项税额转出)-月出口抵减内销产品应纳税额-月减免税款+月出口退税");
                            if (saledata.Tables[1].Rows.Count == 0)
                            {
                                btnNoData2.Visible = true;
                                btnNoData2.BringToFront();
                            }
                            else
                            {
                                btnNoData2.Visible = false;
                            }

                        }
                        else
                        {
                            chtTaxTwo = null;
                            btnNoData2.Visible = true;
                            btnNoData2.BringToFront();
                        }
                        if (saledata.Tables[2] != null)
                        {
                            // The income-tax charts pass no second formula, so they get only two
                            // titles.
                            GetChatData(saledata.Tables[2], chtTaxThree, "年企业所得税税负率", "Doughnut", "年企业所得税税负率=(年应纳企业所得税额÷年不含税销售收入)*100%", "");
                            if (saledata.Tables[2].Rows.Count == 0)
                            {
                                btnNoData3.Visible = true;
                                btnNoData3.BringToFront();
                            }
                            else
                            {
                                btnNoData3.Visible = false;
                            }

                        }
                        else
                        {
                            chtTaxThree = null;
                            btnNoData3.Visible = true;
                            btnNoData3.BringToFront();
                        }
                        if (saledata.Tables[3] != null)
                        {
                            GetChatData(saledata.Tables[3], chtTaxFour, "月企业所得税税负率（%）", "Pie", "月企业所得税税负率=(月应纳企业所得税额÷月不含税销售收入)*100%", "");
                            if (saledata.Tables[3].Rows.Count == 0)
                            {
                                btnNoData4.Visible = true;
                                btnNoData4.BringToFront();
                            }
                            else
                            {
                                btnNoData4.Visible = false;
                            }

                        }
                        else
                        {
                            chtTaxFour = null;
                            btnNoData4.Visible = true;
                            btnNoData4.BringToFront();
                        }
                        // The charts are laid out in their final grid before the flag marks
                        // success.
                        setQueryResultPosition();

                        QueryFlag = true;
                    }
                }
                catch (Exception e)
                {
                    // Any failure in the query or the drawing is shown in a message box and
                    // recorded as a failed use.
                    FrmMsgboxN msgbox = new FrmMsgboxN(e.Message, "GLTax分析") { };
                    msgbox.ShowDialog();
                    QueryFlag = false;
                }
                finally
                {
                    //增加使用日志功能
                    getUseLogs getlogs = new getUseLogs();
                    //写入查询日志
                    getlogs.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode, "GLTax分析", QueryFlag);
                    // This runs after both success and failure, so the log entry, the trace stop
                    // and the procedure drop always follow the query.
                    SqlHelper.StopTrace(LoginAccinfo._connection);  //关闭SQL跟踪命令
                    SqlHelper.delCreateObjects(LoginAccinfo._connection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_CwGLTax') Drop  Procedure CP_LorroLin_CwGLTax  ");
                }
            }

        }
        #endregion
        #region 数据图表加载处理
        /// <summary>
        /// Rebuilds one chart from scratch. picType is only a switch: "Doughnut" gives two columns
        /// of amounts in 万元 on the left axis plus a rate line on the secondary axis; any other
        /// value gives three rate lines on one axis. Neither draws a doughnut or a pie. Annual
        /// tables are read as [0] year, [1] tax, [2] revenue, [4] rate; monthly tables as [0] year,
        /// [1] month, [5] rate.
        /// </summary>
        private void GetChatData(DataTable dataTable, Chart chatView, String lCaption, String picType,String leCaption,String lecaption2)
        {
            //图表基本信息
            chatView.Titles.Clear();
            chatView.Titles.Add(lCaption);
            chatView.Titles.Add(leCaption);
            chatView.ForeColor = System.Drawing.Color.Black;//修改图表中的文本颜色 
            //图表中的表头信息
            chatView.Titles[0].Font = new System.Drawing.Font("微软雅黑", 12, FontStyle.Regular);
            chatView.Titles[0].Alignment = ContentAlignment.TopCenter;
            chatView.Titles[1].Font = new System.Drawing.Font("微软雅黑", 9, FontStyle.Regular);
            chatView.Titles[1].Alignment = ContentAlignment.TopCenter;
            chatView.Titles[1].ForeColor = cv.colorOrageDark;
            // Only the VAT charts pass a second formula, which becomes a third title in the same
            // style.
            if (lecaption2 != "") { chatView.Titles.Add(lecaption2); 
                chatView.Titles[2].Font = new System.Drawing.Font("微软雅黑", 9, FontStyle.Regular);
                chatView.Titles[2].Alignment = ContentAlignment.TopCenter;
                chatView.Titles[2].ForeColor = cv.colorOrageDark;         
            }
           
            // Clearing series, areas and legends lets QueryResult redraw the same chart after each
            // save without piling up old objects.
            chatView.Series.Clear();
            chatView.ChartAreas.Clear();
            chatView.Legends.Clear();
            //新建图例集合
            Legend Ins1 = new Legend("Ins");
            Legend Outs1 = new Legend("Outs");
            Legend Avg1 = new Legend("avgs");
            //新建绘图区集合并命名
            ChartArea CharA1 = new ChartArea("employees");
            //新建面板集合（条形图面板：显示图的范围）
            Series year11 = new Series("yearOne");
            // The names yearOne, yearTwo and yearThree, like the legend and area names, are the
            // keys used below to set colours and widths.
            Series year21 = new Series("yearTwo");
            Series year31 = new Series("yearThree");
            //设置条形图的说明文字（需匹配实际的统计对象）
            
            if (chatView.Name == "chtTaxOne")
            {
                // The annual charts label their series by meaning. The match is on the control's
                // Name, so renaming a chart changes which branch runs.
                year11.LegendText = "应交增值税额(万元)";
                year21.LegendText = "销售收入额(万元)";
                year31.LegendText = "增值税税负率(%)";
            }
            else if(chatView.Name == "chtTaxThree")
            {
                year11.LegendText = "应纳所得税额(万元)";
                year21.LegendText = "销售收入额(万元)";
                year31.LegendText = "所得税税负率(%)";
            }
            else
            {
                // The monthly charts label their series by year: for query year Y they read Y-2,
                // Y-1 and Y, each followed by 年. _iyear must parse as a 16-bit integer.
                year11.LegendText = Convert.ToString(Convert.ToInt16(LoginAccinfo._iyear) - 2) + "年";
                year21.LegendText = Convert.ToString(Convert.ToInt16(LoginAccinfo._iyear) - 1) + "年";
                year31.LegendText = LoginAccinfo._iyear + "年";
            }

            //设置图表显示样式（柱图或折线图）
            if (picType == "Doughnut")
            {
                year11.ChartType = SeriesChartType.Column;
                year11.IsValueShownAsLabel = true;
                year21.ChartType = SeriesChartType.Column;
                year21.IsValueShownAsLabel = true;
                year31.ChartType = SeriesChartType.Line;
                year31.IsValueShownAsLabel = true;
                year31.BorderWidth = 2;  //为year31设置曲线的宽度
                year31.BorderDashStyle = ChartDashStyle.Solid;//为year31设置曲线的样式
            }
            else
            {
                year11.ChartType = year21.ChartType = year31.ChartType = SeriesChartType.Line;
                year11.IsValueShownAsLabel = year21.IsValueShownAsLabel = year31.IsValueShownAsLabel = true;
                year31.BorderWidth = 2;  //为year31设置曲线的宽度
                year31.BorderDashStyle = ChartDashStyle.Solid;//为year31设置曲线的样式
            }
            //设置分类轴坐标
            CharA1.AxisX.MajorGrid.Interval = 0.5;
            CharA1.AxisX.MajorGrid.Enabled = false;  //网格线每隔0.5值显示一条
            CharA1.AxisY.MajorGrid.Enabled = false;  //网格线
            CharA1.AxisX.Interval = 1;
            CharA1.AxisX.IsMarginVisible = true;  //实现分类X轴偏移
            //设置Y轴对应的数值坐标
            CharA1.AxisY2.MajorGrid.Enabled = false; //网格线
            year21.LabelForeColor = cv.colorBlueSky;  //设置数值文字说明颜色
            //重新设置Y轴中的颜色
            #region
            CharA1.AxisY.MajorTickMark.LineColor = CharA1.AxisY.LabelStyle.ForeColor = CharA1.AxisY.LineColor =  year11.LabelForeColor = cv.colorRed;
            // Axis colours match their series: the left axis and first series are red, and the
            // secondary axis and rate line are blue, so each value can be read against its axis.
            CharA1.AxisY2.MajorTickMark.LineColor = CharA1.AxisY2.LabelStyle.ForeColor = CharA1.AxisY2.LineColor = year31.LabelForeColor = cv.colorBlueN;
            #endregion
            //设置label数据显示重新编制（图表数值大的显示万元，小数点后保留两位数据;注：string.Formate在绑定时失效）
            if (picType == "Doughnut")
            {
                // Amounts are shown as whole numbers on the left axis. Rates, held as fractions,
                // are shown as percentages on the right, so 0.0312 is labelled 3.12%.
                CharA1.AxisY.LabelStyle.Format = "0";
                CharA1.AxisY2.LabelStyle.Format = "0%";
                year31.Label = "#VAL{P}";//设置折线上面的百分数为0.02（2%）形式
            }
            else
            {
                // In the monthly layout every series holds rates, so the single axis and all point
                // labels use percent.
                CharA1.AxisY.LabelStyle.Format = "0%";
                year11.Label = year21.Label = year31.Label = "#VAL{P}";//设置折线上面的百分数为0.02（2%）形式
            }
            //设置图表类目轴文字样式
            CharA1.AxisX.TitleFont = new System.Drawing.Font("微软雅黑", 12, FontStyle.Bold);
            CharA1.AxisX.TitleForeColor = Color.Red;//X轴颜色
            //向绘制图表区添加Y轴对应坐标
            year11.YAxisType = AxisType.Primary;           //第一Y轴（X坐标线一一对应）  
            year21.YAxisType = AxisType.Primary;           //第二Y轴
            if (picType == "Doughnut")
            {
                // Only the annual rate line uses the secondary axis, because its small fractions
                // would sit flat beside amounts in 万元.
                year31.YAxisType = AxisType.Secondary;        //设置第三个Y轴
            }
            else
            {
                year31.YAxisType = AxisType.Primary;        //设置第三个Y轴
            }
            //设置图表绘制区
            year11.ChartArea = CharA1.Name;
            year21.ChartArea = CharA1.Name;
            year31.ChartArea = CharA1.Name;

            int i;
            for (i = 0; i <= dataTable.Rows.Count - 1; i++)
            {
                if (picType == "Doughnut")
                {
                    // Amounts are divided by 10000 and rounded to two decimals, e.g. 1234567.89
                    // becomes 123.46, while the rate in column 4 keeps four decimals. X labels are
                    // the year followed by 年.
                    year11.Points.AddXY(dataTable.Rows[i][0].ToString() + "年", decimal.Round(Convert.ToDecimal(dataTable.Rows[i][1]) / 10000, 2).ToString());  //添加数据到柱图区
                    year21.Points.AddXY(dataTable.Rows[i][0].ToString() + "年", decimal.Round(Convert.ToDecimal(dataTable.Rows[i][2]) / 10000, 2).ToString());  //添加数据到柱图区
                    year31.Points.AddXY(dataTable.Rows[i][0].ToString() + "年", decimal.Round(Convert.ToDecimal(dataTable.Rows[i][4]), 4).ToString());  //添加数据到柱图区
                }
                else
                {
                    // Monthly rows are routed by year: Y-2 goes to series one, Y-1 to series two,
                    // and any other year to series three. The month followed by 月 is the X label.
                    if (dataTable.Rows[i][0].ToString() == Convert.ToString(Convert.ToInt16(LoginAccinfo._iyear) - 2))
                    {
                        year11.Points.AddXY(dataTable.Rows[i][1].ToString() + "月", decimal.Round(Convert.ToDecimal(dataTable.Rows[i][5]), 4).ToString());  //添加数据到柱图区
                    }
                    else if (dataTable.Rows[i][0].ToString() == Convert.ToString(Convert.ToInt16(LoginAccinfo._iyear) - 1))
                    {
                        year21.Points.AddXY(dataTable.Rows[i][1].ToString() + "月", decimal.Round(Convert.ToDecimal(dataTable.Rows[i][5]), 4).ToString());  //添加数据到柱图区
                    }
                    else
                    {
                        year31.Points.AddXY(dataTable.Rows[i][1].ToString() + "月", decimal.Round(Convert.ToDecimal(dataTable.Rows[i][5]), 4).ToString());  //添加数据到柱图区
                    }
                    
                }
            }

            //添加条形图面板
            chatView.Series.Add(year11);
            chatView.Series.Add(year21);
            chatView.Series.Add(year31);

            //添加图例集合（设置图例位置）
            chatView.Legends.Add(Ins1);

            //图例显示
            if (picType == "Doughnut")
            {
                Ins1.Alignment = StringAlignment.Center;
                Ins1.Docking = Docking.Top;
                // All three legends are added in both layouts; only the alignment differs, centred
                // for annual charts and right-aligned for monthly ones.
                chatView.Legends.Add(Outs1);
                Outs1.Alignment = StringAlignment.Center;
                Outs1.Docking = Docking.Top;
                chatView.Legends.Add(Avg1);
                Avg1.Alignment = StringAlignment.Center;
                Avg1.Docking = Docking.Top;
            }
            else
            {
                Ins1.Alignment = StringAlignment.Far;
                Ins1.Docking = Docking.Top;
                chatView.Legends.Add(Outs1);
                Outs1.Alignment = StringAlignment.Far;
                Outs1.Docking = Docking.Top;
                chatView.Legends.Add(Avg1);
                Avg1.Alignment = StringAlignment.Far;
                Avg1.Docking = Docking.Top;
            }
            //添加绘图区集合到图表区
            chatView.ChartAreas.Add(CharA1);
            //设置图表中集合的背景色（以上集合在新建时的实列化时会采用默认背景设置，若透明可设置）
            chatView.Legends["Ins"].BackColor = Color.Transparent;
            chatView.Legends["Outs"].BackColor = Color.Transparent;
            chatView.Legends["avgs"].BackColor = Color.Transparent;
            chatView.ChartAreas["employees"].BackColor = Color.Transparent;

            //设置“柱形图”面板中显示样式
            chatView.Series["yearOne"].Color = cv.colorRed;
            chatView.Series["yearTwo"].Color = cv.colorBlueSky;
            chatView.Series["yearThree"].Color = cv.colorBlueN;
           
            //设置面板中的点宽度
            if (picType == "Doughnut")
            {
                // A PointWidth of 0.4 gives each column 40 percent of its category slot.
                chatView.Series["yearOne"]["PointWidth"] = "0.4";
                chatView.Series["yearTwo"]["PointWidth"] = "0.4";
            }
            else
            {                
                chatView.Series["yearOne"]["PointWidth"] = "4";
                chatView.Series["yearTwo"]["PointWidth"] = "4";
            }
             chatView.Series["yearThree"]["PointWidth"] = "2";   
        }
        #endregion  
        #region 设置查询统计结果加载后显示位置
        /// <summary>
        /// Splits the width into a left third for the annual charts and the rest for the monthly
        /// charts. For a form 1246 wide, the left width (1246-4)*0.333 rounds to 414 at Left 2. The
        /// right charts then start at 418 with width 1246-414-4 = 828, ending at the form's edge.
        /// </summary>
        private void setQueryResultPosition()
        {
            chtTaxOne.Left = chtTaxThree.Left = 2;
            chtTaxOne.Width = chtTaxThree.Width = Convert.ToInt32((this.Width - 4) * 0.333);    //设置宽度
            chtTaxTwo.Left = chtTaxFour.Left = chtTaxOne.Left + chtTaxOne.Width + 2;
            chtTaxTwo.Width = chtTaxFour.Width = this.Width - chtTaxOne.Width - 4;
            //设置高度
            chtTaxOne.Top = chtTaxTwo.Top = lbaddTax.Top + lbaddTax.Height + 1;
            // The top row fills the space from under its caption down to the second divider.
            chtTaxOne.Height = chtTaxTwo.Height = plLine2.Top - lbaddTax.Top - lbaddTax.Height;
            chtTaxThree.Height = chtTaxFour.Height = lbgetTax.Top + lbgetTax.Height + 1;
            chtTaxThree.Left = chtTaxOne.Left;
            chtTaxThree.Width = chtTaxOne.Width;
            chtTaxFour.Left = chtTaxTwo.Left;
            chtTaxFour.Width = chtTaxTwo.Width;
            // The bottom row runs from under its caption to the form's bottom edge.
            chtTaxThree.Height = chtTaxFour.Height = this.Height - lbgetTax.Top - lbgetTax.Height;
            chtTaxThree.Visible = true;
            //btnNoData
            btnNoData1.Left = Convert.ToInt32((chtTaxOne.Width - btnNoData1.Width) * 0.5);
            btnNoData1.Top = Convert.ToInt32((chtTaxOne.Height - btnNoData1.Height) * 0.5);
            btnNoData2.Left = Convert.ToInt32((chtTaxTwo.Width - btnNoData2.Width) * 0.5);
            btnNoData2.Top = Convert.ToInt32((chtTaxTwo.Height - btnNoData2.Height) * 0.5);
            btnNoData3.Left = Convert.ToInt32((chtTaxThree.Width - btnNoData3.Width) * 0.5);
            btnNoData3.Top = Convert.ToInt32((chtTaxThree.Height - btnNoData3.Height) * 0.5);
            btnNoData4.Left = Convert.ToInt32((chtTaxFour.Width - btnNoData4.Width) * 0.5);
            btnNoData4.Top = Convert.ToInt32((chtTaxFour.Height - btnNoData4.Height) * 0.5);
        }
        #endregion

        #region 视图元素单击、双击事件
        /// <summary>
        /// Enlarging is refused while that chart's no-data badge is showing.
        /// </summary>
        private void chtTaxOne_DoubleClick(object sender, EventArgs e)
        {

            if (btnNoData1.Visible == false)
            {
                isExpand = !isExpand;       //双击隐藏或显示
                isExpandProce(chtTaxOne, isExpand);
            }
        }

        private void chtTaxTwo_DoubleClick(object sender, EventArgs e)
        {
            if (btnNoData2.Visible == false)
            {
                isExpand = !isExpand;       //双击隐藏或显示
                isExpandProce(chtTaxTwo, isExpand);
            }
        }

        private void chtTaxThree_DoubleClick(object sender, EventArgs e)
        {
            if (btnNoData3.Visible == false)
            {
                isExpand = !isExpand;       //双击隐藏或显示
                isExpandProce(chtTaxThree, isExpand);
            }
        }

        private void chtTaxFour_DoubleClick(object sender, EventArgs e)
        {
            if (btnNoData4.Visible == false)
            {
                isExpand = !isExpand;       //双击隐藏或显示
                isExpandProce(chtTaxFour, isExpand);
            }
        }
        /// <summary>
        /// Enlarging fills the form with the chart, puts the double-click hint and the export
        /// button at the top right, and records the chart's name for export.
        /// </summary>
        private void isExpandProce(Chart chtName, bool isExpand)
        {
            if (isExpand == true)
            {
                chtName.Width = Convert.ToInt32(this.Width);
                chtName.Left = Convert.ToInt32(0.5 * (this.Width - chtName.Width));
                chtName.Height = Convert.ToInt32(this.Height);
                chtName.Top = Convert.ToInt32(0.5 * (this.Height - chtName.Height));
                chtName.BringToFront();
                //显示返回提示信息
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
                // Shrinking copies the geometry of the charts that share its row and column. For
                // example, chtTaxOne takes the Top and Height of chtTaxTwo and the Left and Width
                // of chtTaxThree. This relies on the other three charts still holding the grid
                // layout.
                if (chtName.Name == "chtTaxOne")
                {
                    chtName.Top = chtTaxTwo.Top;
                    chtName.Height = chtTaxTwo.Height;
                    chtName.Left = chtTaxThree.Left;
                    chtName.Width = chtTaxThree.Width;
                }
                else if (chtName.Name == "chtTaxTwo")
                {
                    chtName.Top = chtTaxOne.Top;
                    chtName.Height = chtTaxOne.Height;
                    chtName.Width = chtTaxFour.Width;
                    chtName.Left = chtTaxFour.Left;
                }
                else if (chtName.Name == "chtTaxThree")
                {
                    chtTaxThree.Top = chtTaxFour.Top;
                    chtTaxThree.Height = chtTaxFour.Height;
                    chtTaxThree.Left = chtTaxOne.Left;
                    chtTaxThree.Width = chtTaxOne.Width;
                }
                else if (chtName.Name == "chtTaxFour")
                {
                    chtTaxFour.Top = chtTaxThree.Top;
                    chtTaxFour.Height = chtTaxThree.Height;
                    chtTaxFour.Left = chtTaxTwo.Left;
                    chtTaxFour.Width = chtTaxTwo.Width;

                }
                chtName.BringToFront();
                //隐藏返回提示
                lbPrompt.Visible = false;
                btnExportPic.Visible = false;
                exportChartName = "";
                //显式分隔线
                plLine2.BringToFront();
                // The visible badges, like the divider, must come back in front of the restored
                // chart, which was just raised over them.
                if (btnNoData1.Visible == true) btnNoData1.BringToFront();
                if (btnNoData2.Visible == true) btnNoData2.BringToFront();
                if (btnNoData3.Visible == true) btnNoData3.BringToFront();
                if (btnNoData4.Visible == true) btnNoData4.BringToFront();
            }
        }
        #endregion

        #region 导出图片
        /// <summary>
        /// The file name is the chart's first title plus .png, e.g. 年增值税税负率.png for chtTaxOne;
        /// nothing happens while no chart is enlarged.
        /// </summary>
        private void btnExportPic_Click(object sender, EventArgs e)
        {
            if (exportChartName == "") { return; }
            if (exportChartName == "chtTaxOne")
            {
                ExportChat.ExportChartFile(chtTaxOne, chtTaxOne.Titles[0].Text + ".png");
            }
            if (exportChartName == "chtTaxTwo")
            {
                ExportChat.ExportChartFile(chtTaxTwo, chtTaxTwo.Titles[0].Text + ".png");
            }
            if (exportChartName == "chtTaxThree")
            {
                ExportChat.ExportChartFile(chtTaxThree, chtTaxThree.Titles[0].Text + ".png");
            }
            if (exportChartName == "chtTaxFour")
            {
                ExportChat.ExportChartFile(chtTaxFour, chtTaxFour.Titles[0].Text + ".png");
            }
        }
        #endregion
        #region 窗体加载
        /// <summary>
        /// Hides the panels and hints that appear only on demand, then runs the first query with
        /// the fields the constructor loaded.
        /// </summary>
        private void FrmCWTaxAnalysis_Load(object sender, EventArgs e)
        {
            btnUpdateSql.Visible = false;
            PlUserSet.Visible = false;
            btnExportPic.Visible = false;
            lbPrompt.Visible = false;
            lbHelpsc1.Visible = false;
            lbHelpsc2.Visible = false;
            SetToolTip();
            QueryResult();
        }

        #endregion
        #region 设置图表提示信息
        //设置图表提示信息
        private void SetToolTip()           
        {         
            // A new ToolTip is created on each call; Load calls this once.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.AutoPopDelay = 5000;                  //显示时间
            toolTip1.InitialDelay = 1000;                  //鼠标瞬间停留的时间
            toolTip1.ReshowDelay = 500;                    //移开鼠标后持续的时间
            toolTip1.ShowAlways = true;                    //总是显示提示：不论窗口是否激活

            //为各综合图绑定文字
            toolTip1.SetToolTip(chtTaxOne, "双击放大");
            toolTip1.SetToolTip(chtTaxTwo, "双击放大");
            toolTip1.SetToolTip(chtTaxThree, "双击放大");
            toolTip1.SetToolTip(chtTaxFour, "双击放大");
        }
        #endregion    
        #region 返回上一级界面操作
        /// <summary>
        /// This always ends with a new FrmCw. The old one, if any, is closed and disposed, which
        /// makes IsDisposed true, so the second test always builds a fresh one docked into the main
        /// panel. This form then closes itself.
        /// </summary>
        private void HRReturn_Click(object sender, EventArgs e)
        {
            if (frmCw != null)
            {
                frmCw.Close();
                frmCw.Dispose();
            }
            if (frmCw == null || frmCw.IsDisposed)
            {
                frmCw = new FrmCw(frmMainN, LoginAccinfo._connection, FrmMainpanelm);
                frmCw.Dock = DockStyle.Fill;
                frmCw.TopLevel = false;
                frmCw.FormBorderStyle = FormBorderStyle.None;
                FrmMainpanelm.Controls.Add(frmCw);
                frmCw.Show();
            }
            frmCw.Activate();
            frmCw.BringToFront();
            this.Close();
            this.Dispose();
        } 
        #endregion
        #region 科目设置
        /// <summary>
        /// 科目设置
        /// </summary>
        private void btnUserSet_Click(object sender, EventArgs e)
        {
            // Toggles the settings panel. Closing it also hides the first tab's help label.
            // Opening it centres the panel under the top divider, as QueryResult does, and puts
            // the cursor in the filter box.
            if (PlUserSet.Visible == true)
            {
                PlUserSet.Visible = false;
                lbHelpsc1.Visible = false;
            }
            else
            {
                PlUserSet.Left = Convert.ToInt32(0.5 * (this.Width - PlUserSet.Width));  //位置显示
                PlUserSet.Top = plLine1.Top + plLine1.Height;
                PlUserSet.Visible = true;
                PlUserSet.BringToFront();
                txtFilterContent.Focus();
            }

        }
        #endregion
        /// <summary>
        /// sql加密
        /// </summary>
        private void btnUpdateSql_Click(object sender, EventArgs e)
        {
            SqlHelper.DenSqlFile("Sql/CwGLTax.sql");       //加密数据库脚本  
        }

    }
}
