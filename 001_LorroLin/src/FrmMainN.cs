/*
 * A WinForms main window with a top menu bar, a left button column and a content panel, panelm, in
 * which one section form at a time is shown. Load runs the login dialog through LoginTools and
 * copies the user's data into the static LoginAccinfo. It then checks the subscription date
 * through ConnetSale, fills the account combo and can show release notes and copy update files.
 * Each section handler disposes its previous form and docks a new borderless, non-top-level one in
 * panelm, built with the current LoginAccinfo._connection. Re-login and window close call
 * delQuerySQL to drop the temporary stored procedures, and login, re-login and account switches
 * are written to a usage log through getUseLogs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Management;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using SkinTools;
using SkinTools.Controls;
using SkinTools.Forms;
using selsaro.ElveTor.securityAndCreditIdentity;
using SelsaRo.U8.Framework.Login.UI;
using SelsaRo.U8.Framework.LoginContext;
namespace LorroLin
{
    /// <summary>
    /// Derives from FrmBaseMg, which supplies panelt, panelbb, panelll, panelm, ptico, btMin,
    /// btClose and the BorderWidth/BorderHeight properties used below.
    /// </summary>
    public class FrmMainN : FrmBaseMg
    {
        /// <summary>
        /// Each section field holds at most one form. After Close and Dispose the field still
        /// points at the disposed object, so later code tests IsDisposed as well as null.
        /// </summary>
        private FrmHr frmhr;            //人力
        private FrmYW frmyw;            //业务
        private FrmCw frmcw;            //财务
        private FrmTools frmtools;      //工具箱
        private FrmKWD frmkwd;          //知识库
        private FrmDesk frmdesk;        //主界面
        private FrmAbout frmabout;      //发行介绍
        private FrmFeedback frmfeedback;        //留言
        /// <summary>
        /// An 80x3 coloured bar under the top menu. Handlers move its Left under the chosen menu
        /// label to mark the active section.
        /// </summary>
        private SkinTools.sLabel pic1;
        private SkinTools.sLabel lbMain;
        private SkinTools.sLabel lbHR;
        private SkinTools.sLabel lbCW;
        private SkinTools.sLabel lbYW;
        private SkinTools.sLabel lSPSDate;
        private SkinTools.sLabel lBarCode;
        private SkinTools.sLabel lCustomer;
        private SkinTools.sLabel lAccInfo;
        private SkinTools.sButton btnUpdateSql;
        private SkinTools.Controls.sButtonPicA btnSet;
        private SkinTools.Controls.sButtonPicA btnReLogon;
        private SkinTools.sLabel lLogonDate;
        private SkinTools.sLabel lbUPdate;
        private SkinTools.Controls.sButtonMain BtnHrAnalysis;
        private System.Windows.Forms.Label label1;
        private SkinTools.Controls.sButtonMain BtnYwAnalysis;
        private System.Windows.Forms.Label label2;
        private SkinTools.Controls.sButtonMain BtnCwAnalysis;
        private System.Windows.Forms.Label label3;
        private SkinTools.Controls.sButtonPicA BtnFeedbacks;
        /// <summary>
        /// Enabled only at the end of FrmMainN_Load. Until then no ticks fire.
        /// </summary>
        private System.Windows.Forms.Timer timerDo;
        /// <summary>
        /// Items have the form "[id]name". cbbAccInfo_SelectedIndexChanged reads the id as the
        /// three characters after the bracket.
        /// </summary>
        private ComboBox cbbAccInfo;
        private Button btnControlAcc;
        private Label label4;
        private sButtonMain BtnToolsAnalysis;
        private sLabel lbTools;
        private Label label5;
        private sButtonMain BtnKWDAnalysis;
        private sLabel lbKWD;
        private sLabel lbU8Title;
        bool LogonFlag = true;  //登录成功
        bool iRelogin = false;  //更换登录标志
        /// <summary>
        /// Set true only when an account switch runs to the end, and reported to the usage log as
        /// that switch's result.
        /// </summary>
        bool QueryFlag = false; //					

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set by LoginTools when the user cancels the login dialog, so that no login log entry is
        /// written for a cancelled login.
        /// </summary>
        bool LogoCancel = false;
        public FrmMainN()
        {
            InitializeComponent();
            //默认居中
            this.StartPosition = FormStartPosition.Manual;
            // Centres the form on the primary screen, for example (1920 - 1000) / 2 = 460 for a
            // 1000-pixel-wide form. initPostion moves it to 0,0 again during Load.
            this.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            // Clears the placeholder texts left by the designer until real values are filled in.
            lCustomer.Text = "";
            lSPSDate.Text = "";
        }

        /// <summary>
        /// 防止窗体出现鼠标拖动时闪烁问题
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Starts from the base parameters so that their style bits are kept, and only ORs
                // in the extra flag.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   // 打开 WS_EX_COMPOSITED 类型

                return cp;
            }
        }

        //SQL文本中的单引号转义
        private static string SqlText(string value)
        {
            // Doubles every single quote so the value can sit inside a quoted T-SQL literal, for
            // example a'b becomes a''b. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        //窗体登录
        private void FrmMainN_Load(object sender, System.EventArgs e)
        {
            // Layout runs first, so the widths and positions read later in Load are already final.
            initPostion(sender, e);
            LogonFlag = false;
            try
            {
                //人工注册出错登录失败
                if (!this.LoginTools())
                {
                    // On a failed or cancelled login the form is disposed and the timer setup
                    // below is skipped. The finally block still runs, so a refused non-supervisor
                    // is logged with LogonFlag false, while a cancel writes no log because
                    // LogoCancel is true.
                    this.Dispose();
                    return;
                }
                // Only on the first login, moves the card label to 80 pixels from the right edge,
                // measured from the label's own width.
                if (!iRelogin)
                    lBarCode.Left = this.Width - 80 - lBarCode.Width;    //将加密卡右移对齐

                ConnetSale con = new ConnetSale();//判断订阅信息是否有效
                con.GetServerTime();
                ConnetSale reg = new ConnetSale(lSPSDate, lCustomer, lBarCode, iRelogin, this);
                // Chooses the validity date per customer row. If cimrflag is 1 it takes
                // cimRVaildDate; otherwise, if cimcverifys is 1, cimcvaildDate; otherwise a fixed
                // literal. The descending order makes top 1 the latest date.
                string sql = "select top 1 Case when cimrflag = 1  then  cimRVaildDate   else (case when cimcverifys = 1 then cimcvaildDate  else  '2000-01-01'  end ) end  as cimVaildDate from  dbo.CIM_Customer ";
                // Both the service ID and the bar code columns are matched against _serviceCode,
                // each escaped with SqlText.
                sql += " where cimServiceID = '" + SqlText(LoginAccinfo._serviceCode) + "'" + " or  cimBarCode = '" + SqlText(LoginAccinfo._serviceCode) + "'"+"  order by 1 desc";

                // The ConnetSale instance was built with the date, customer and card labels and
                // the relogin flag, and is given the query here.
                reg.GetnewSPSDate(sql);

                LogonFlag = true;  //登录成功

                // The account list is loaded only after login succeeded, because it needs _iyear,
                // _connection, _accID and _accName from LoginTools.
                getAccInfo();
                // The release-notes dialog and the update copy run only when ToolsFOpen in
                // UserSet.xml, in the startup folder, reads exactly "1".
                if (RWxml.GetAppSetting(Path.Combine(Application.StartupPath, "UserSet.xml"), "ToolsFOpen") == "1") //强制打开更新内容
                {
                    FrmVersion frm = new FrmVersion("本版本更新内容");
                    frm.ShowDialog();
                    //更新升级文件后需删除临时更新文件
                    if (System.IO.Directory.Exists(Common._portName + "\\ServiceTools\\LorroLin\\xml") && System.IO.Directory.Exists(Common._portName + "\\BQUpdates\\xml"))
                        System.IO.Directory.Delete(Common._portName + "\\ServiceTools\\LorroLin\\xml", true);
                    if (System.IO.Directory.Exists(Common._portName + "\\BQUpdates\\xml"))
                    {
                        CopyFiles update = new CopyFiles();
                        // Copies the BQUpdates\xml folder into ServiceTools\LorroLin, keeping the
                        // source folder's name, so it becomes ServiceTools\LorroLin\xml.
                        update.CopyFilesToDirKeepSrcDirName(Common._portName + "\\BQUpdates\\xml", Common._portName + "\\ServiceTools\\LorroLin");
                    }
                }

            }
            catch (Exception ex)
            {
                // Unlike a failed login, an exception here leaves the form open and marks the
                // login as failed for the log. The timer is still enabled after the finally block.
                new SkinTools.Forms.FrmMsgbox(ex.Message, "登录异常").ShowDialog();
                LogonFlag = false;
            }
            finally
            {
                if (!LogoCancel)
                {
                    getUseLogs getlogs = new getUseLogs();
                    getlogs.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode, "登录", LogonFlag);
                }
            }

            timerDo.Enabled = true;
            timerDo.Interval = 300000;  //5分钟执行一次
        }

        //获取账套实际账套
        private void getAccInfo()
        {
            string strSql;
            DataTable dt;

            // Lists the accounts that have a sub-record for the login year and a database whose
            // year range covers that year. A null end year is treated as equal to the login year.
            // Each row becomes a "[id]name" string.
            strSql = "select distinct '[' + a.cAcc_Id + ']' + a.cacc_name from ufsystem..UA_Account a left outer join ufsystem..ua_account_sub b on a.cacc_id = b.cacc_id  where  a.iyear <= '" + SqlText(LoginAccinfo._iyear) + "' and b.iyear = '" + SqlText(LoginAccinfo._iyear) + "'";
            strSql = strSql.Trim() + " and  a.cAcc_Id in (select cAcc_Id  from   ufsystem..UA_AccountDatabase where   iBeginYear <='" + SqlText(LoginAccinfo._iyear) + "' and isnull(iEndYear ,'" + SqlText(LoginAccinfo._iyear) + "' ) >= '" + SqlText(LoginAccinfo._iyear) + "' )";
            // Cleared first, so reloading after a re-login does not duplicate entries.
            cbbAccInfo.Items.Clear();
            dt = SqlHelper.QueryTable(LoginAccinfo._connection, strSql);
            if (dt != null)
            {
                for (int t = 0; t <= dt.Rows.Count - 1; t++)
                {
                    cbbAccInfo.Items.Add(dt.Rows[t][0]);
                }
            }
            // Shows the current account even when it is not among the listed items. The switch
            // handler returns at once when the chosen id equals _accID, so showing the current
            // account again triggers no switch.
            cbbAccInfo.Text = "[" + LoginAccinfo._accID + "]" + LoginAccinfo._accName;
            // The combo stays locked until btnControlAcc unlocks it.
            cbbAccInfo.Enabled = false;
        }

        #region 用户登录，获取相关信息
        /// <summary>
        /// Returns true only when the dialog login succeeds and the user is an account supervisor.
        /// It returns false on cancel (setting LogoCancel), on refusal and on any exception. On
        /// success it fills LoginAccinfo and the status-bar labels.
        /// </summary>
        private bool LoginTools()
        {
            try
            {
                // Reset on every call, so a cancel in an earlier attempt does not suppress logging
                // of a later one.
                LogoCancel = false;
                clsLogin login = new clsLogin();
                if (login.login("DP"))
                {
                    lBarCode.Text = "";
                    lSPSDate.Text = "";
                    lCustomer.Text = "";
                    lSPSDate.Visible = false;
                    UserData UserInfo = login.GetLoginInfo();
                    // Only account supervisors may go on. The check comes before LoginAccinfo is
                    // filled in, so a refusal keeps the previous values in place.
                    if (!UserInfo.IsAdmin)
                    {
                        new FrmMsgboxN("操作员非账套主管，不能操作此工具！", "登录", MessageBoxButtons.OK).ShowDialog();
                        return false;
                    }
                    LoginAccinfo._barCode = UserInfo.BarCode;
                    LoginAccinfo._accID = UserInfo.AccID;
                    LoginAccinfo._accName = UserInfo.AccName;
                    LoginAccinfo._connection = UserInfo.ConnString;
                    LoginAccinfo._iyear = UserInfo.iYear;
                    LoginAccinfo._imonth = UserInfo.iMonth;
                    LoginAccinfo._loginDate = UserInfo.operDate;
                    LoginAccinfo._isadmin = UserInfo.IsAdmin;
                    LoginAccinfo._userData = UserInfo.UserId + "(" + UserInfo.UserName + ")";

                    // Null is turned into an empty string so the Length and Contains calls below
                    // cannot throw.
                    UserInfo.Customer = UserInfo.Customer == null ? "" : UserInfo.Customer;
                    // Keeps the text before the first "==", for example "ABC==xyz" gives "ABC".
                    // Without "==" the value is empty.
                    if (UserInfo.Customer.Length > 0)
                        LoginAccinfo._bgcustomer = UserInfo.Customer.Contains("==") ? UserInfo.Customer.Substring(0, UserInfo.Customer.IndexOf("==")) : "";
                    else
                        LoginAccinfo._bgcustomer = "";

                    lAccInfo.Text = "账套：" + UserInfo.AccID + "(" + UserInfo.AccName + ")" + string.Format("  ") + " 用户：" + LoginAccinfo._userData;
                    // lAccInfo is AutoSize, so its width follows the new text, and the date label
                    // is placed 20 pixels after it.
                    lLogonDate.Left = this.lAccInfo.Left + this.lAccInfo.Width + 20;
                    lLogonDate.Text = "登录日期：" + LoginAccinfo._loginDate;
                    //获取服务码
                    RightServerHead servers = new RightServerHead(UserInfo.Customer);
                    LoginAccinfo._serviceCode = servers.SDSerial;  //服务码，跟服务有关系
                    // Normalised to an empty string so the length test and the SQL built from it
                    // never see null.
                    LoginAccinfo._serviceCode = LoginAccinfo._serviceCode == null ? "" : LoginAccinfo._serviceCode;
                    // The card label shows the service code when one exists, and otherwise falls
                    // back to the bar code.
                    if (LoginAccinfo._serviceCode.Length > 0)
                        lBarCode.Text = "服务识别码：" + LoginAccinfo._serviceCode;
                    else
                        lBarCode.Text = "加密卡号：" + LoginAccinfo._barCode + "";

                    // Only on the first login. FrmMainN_Load then places the label again, 80
                    // pixels from the edge with its width taken into account.
                    if (!iRelogin)
                        lBarCode.Left = this.Width - 100;
                }
                else
                {
                    LogoCancel = true;
                    return false;
                }
                // Reached only on the success path. The refusal and cancel branches return before
                // this call.
                login.ShutDown();
                return true;
            }
            catch (Exception ex)
            {
                // Both branches show the exception text in the same message box, and the method
                // returns false either way.
                if (ex.Message.Contains("长度不能小于") || lBarCode.Text == "")
                {
                    new FrmMsgboxN(ex.Message, "登录异常").ShowDialog();
                }
                else
                {
                    new FrmMsgboxN(ex.Message, "登录异常").ShowDialog();
                }
                return false;  //否则出错退出

            }
        }
        #endregion

        #region 初始化左右位置
        /// <summary>
        /// Puts the form at the top-left corner and sizes it to the primary screen's working area.
        /// It then stacks the left buttons and right-aligns the account controls, and finally opens
        /// the desk view.
        /// </summary>
        private void initPostion(object sender, System.EventArgs e)
        {
            //获取主显示屏大小
            // 获取当前屏幕的宽度和高度
            this.Left = 0;
            this.Top = 0;
            this.BorderWidth = Screen.PrimaryScreen.WorkingArea.Width;
            this.BorderHeight = Screen.PrimaryScreen.WorkingArea.Height;
            // The feedback, settings and logout buttons are anchored to the bottom, 140, 90 and 40
            // pixels plus a button height above the lower edge. The five section buttons stack
            // from the top with 60-pixel gaps.
            BtnFeedbacks.Top = this.Height - btnSet.Height - 140;
            btnSet.Top = this.Height - btnSet.Height - 90;
            btnReLogon.Top = this.Height - btnReLogon.Height - 40;
            BtnHrAnalysis.Top = 100;
            label1.Top = BtnHrAnalysis.Top + BtnHrAnalysis.Height;
            BtnYwAnalysis.Top = label1.Top + label1.Height + 60;
            label2.Top = BtnYwAnalysis.Top + BtnYwAnalysis.Height;
            BtnCwAnalysis.Top = label2.Top + label2.Height + 60;
            label3.Top = BtnCwAnalysis.Top + BtnCwAnalysis.Height;
            BtnToolsAnalysis.Top = label3.Top + label3.Height + 60;
            label4.Top = BtnToolsAnalysis.Top + BtnToolsAnalysis.Height;
            BtnKWDAnalysis.Top = label4.Top + label4.Height + 60;
            label5.Top = BtnKWDAnalysis.Top + BtnKWDAnalysis.Height;
            // If the last section label, plus 5 pixels, would reach the feedback button, the
            // layout is compressed. The bottom buttons move 40 pixels lower, the stack starts at
            // 80, and the gaps shrink to a fifth of the space above the fixed 435 offset.
            if (label5.Top + label5.Height + 5 > BtnFeedbacks.Top)
            {
                BtnFeedbacks.Top = this.Height - btnSet.Height - 140 + 40;
                btnSet.Top = this.Height - btnSet.Height - 90 + 40;
                btnReLogon.Top = this.Height - btnReLogon.Height - 40 + 40;
                // Worked example for a form 700 high with 36-pixel buttons. The feedback button's
                // Top is 700 - 36 - 140 + 40 = 564, so iSpace is 0.2 * (564 - 435) = 25.8, which
                // Convert.ToInt32 rounds to 26.
                int iSpace = Convert.ToInt32(0.2 * (BtnFeedbacks.Top - 435));
                BtnHrAnalysis.Top = 80;
                label1.Top = BtnHrAnalysis.Top + BtnHrAnalysis.Height;
                BtnYwAnalysis.Top = label1.Top + label1.Height + iSpace;
                label2.Top = BtnYwAnalysis.Top + BtnYwAnalysis.Height;
                BtnCwAnalysis.Top = label2.Top + label2.Height + iSpace;
                label3.Top = BtnCwAnalysis.Top + BtnCwAnalysis.Height;
                BtnToolsAnalysis.Top = label3.Top + label3.Height + iSpace;
                label4.Top = BtnToolsAnalysis.Top + BtnToolsAnalysis.Height;
                BtnKWDAnalysis.Top = label4.Top + label4.Height + iSpace;
                label5.Top = BtnKWDAnalysis.Top + BtnKWDAnalysis.Height;

            }

            // Opens the desk view once the sizes are known, since the desk is docked into panelm.
            lbMain_Click(sender, e);
            // The combo and its button sit 80 pixels from the right edge, with 10 pixels between
            // them.
            cbbAccInfo.Left = this.Width - cbbAccInfo.Width - btnControlAcc.Width - 80;
            btnControlAcc.Left = cbbAccInfo.Left + cbbAccInfo.Width + 10;
        }
        #endregion

        /// <summary>
        /// 菜单事件
        /// </summary>
        private void lbMain_Click(object sender, System.EventArgs e)
        {
            // Closes only the HR, YW and CW section forms. The tools, knowledge, about and
            // feedback forms stay in panelm, and the desk is brought in front of them.
            pic1.Left = 80;
            if (frmhr != null)
            {
                frmhr.Close();
                frmhr.Dispose();
            }
            if (frmyw != null)
            {
                frmyw.Close();
                frmyw.Dispose();
            }
            if (frmcw != null)
            {
                frmcw.Close();
                frmcw.Dispose();
            }

            // Unlike the other sections, the desk is reused while it is alive and is rebuilt only
            // after it has been disposed.
            if (frmdesk == null || frmdesk.IsDisposed)
            {
                // The desk receives the menu labels and their Left positions together with panelm
                // and the marker bar.
                frmdesk = new FrmDesk(this, LoginAccinfo._connection, panelm, pic1, lbMain, lbHR.Left, lbYW.Left, lbCW.Left, lbTools.Left);
                frmdesk.Dock = DockStyle.Fill;
                frmdesk.TopLevel = false;
                frmdesk.FormBorderStyle = FormBorderStyle.None;
                panelm.Controls.Add(frmdesk);
                frmdesk.Show();
            }
            frmdesk.Activate();
            frmdesk.BringToFront();

        }
        private void lbHR_Click(object sender, System.EventArgs e) //人力分析
        {
            // The marker moves before the permission check. If QueryRight.checkSPS fails, the
            // marker goes back under lbMain and the desk is shown instead.
            pic1.Left = lbHR.Left;
            if (!QueryRight.checkSPS())
            {
                pic1.Left = lbMain.Left;
                lbMain_Click(sender, e);
            }
            else
            {
                // An existing form is always disposed here, so the test below always builds a new
                // one. Each click therefore reloads the section with the current _connection,
                // including one changed by an account switch.
                if (frmhr != null)
                {
                    frmhr.Close();
                    frmhr.Dispose();
                }
                if (frmhr == null || frmhr.IsDisposed)
                {
                    frmhr = new FrmHr(this, LoginAccinfo._connection, panelm);
                    frmhr.Dock = DockStyle.Fill;
                    frmhr.TopLevel = false;
                    frmhr.FormBorderStyle = FormBorderStyle.None;
                    panelm.Controls.Add(frmhr);
                    frmhr.Show();
                }
                frmhr.Activate();
                frmhr.BringToFront();
            }
        }

        private void BtnHrAnalysis_Click(object sender, EventArgs e)
        {
            lbHR_Click(sender, e);
        }

        private void label1_Click(object sender, EventArgs e)
        {
            lbHR_Click(sender, e);
        }



        private void lbCW_Click(object sender, System.EventArgs e) //财务图表
        {
            // Same flow as lbHR_Click: check the permission, fall back to the desk, then rebuild
            // the finance form.
            pic1.Left = lbCW.Left;
            if (!QueryRight.checkSPS())
            {
                pic1.Left = lbMain.Left;
                lbMain_Click(sender, e);
            }
            else
            {
                if (frmcw != null)
                {
                    frmcw.Close();
                    frmcw.Dispose();
                }
                if (frmcw == null || frmcw.IsDisposed)
                {
                    frmcw = new FrmCw(this, LoginAccinfo._connection, panelm);
                    frmcw.Dock = DockStyle.Fill;
                    frmcw.TopLevel = false;
                    frmcw.FormBorderStyle = FormBorderStyle.None;
                    panelm.Controls.Add(frmcw);
                    frmcw.Show();
                }
                frmcw.Activate();
                frmcw.BringToFront();
            }
        }
        private void BtnCwAnalysis_Click(object sender, EventArgs e)
        {
            lbCW_Click(sender, e);
        }

        private void label3_Click(object sender, EventArgs e)
        {
            lbCW_Click(sender, e);
        }

        private void lbYW_Click(object sender, System.EventArgs e)
        {
            // Same flow as lbHR_Click for the business-analysis form.
            pic1.Left = lbYW.Left;
            if (!QueryRight.checkSPS())
            {
                pic1.Left = lbMain.Left;
                lbMain_Click(sender, e);
            }
            else
            {
                if (frmyw != null)
                {
                    frmyw.Close();
                    frmyw.Dispose();
                }
                if (frmyw == null || frmyw.IsDisposed)
                {
                    frmyw = new FrmYW(this, LoginAccinfo._connection, panelm);
                    frmyw.Dock = DockStyle.Fill;
                    frmyw.TopLevel = false;
                    frmyw.FormBorderStyle = FormBorderStyle.None;
                    panelm.Controls.Add(frmyw);
                    frmyw.Show();
                }
                frmyw.Activate();
                frmyw.BringToFront();
            }
        }

        private void BtnYwAnalysis_Click(object sender, EventArgs e)
        {
            lbYW_Click(sender, e);
        }

        private void label2_Click(object sender, EventArgs e)
        {
            lbYW_Click(sender, e);
        }

        private void btnUpdateSql_Click(object sender, EventArgs e)
        {
            // The button is hidden by the designer, so this handler runs only if the button is
            // made visible.
            SqlHelper.DenSqlFile("Sql/LoginAbout.sql");
        }

        private void btnReLogon_Click(object sender, System.EventArgs e)
        {
            //锁定的解除
            delQuerySQL();
            // A cancelled or refused relogin returns here after the temporary procedures are
            // already dropped. The old session values stay.
            if (!LoginTools())
            {
                return;
            }
            // Marks this as a re-login, so the card label keeps its current position.
            iRelogin = true;
            // Reloads the account list for the possibly new login year and account.
            getAccInfo();
            lbMain_Click(sender, e);
            ConnetSale getSvTime = new ConnetSale();//判断订阅信息是否有效
            getSvTime.GetServerTime();
            ConnetSale reg = new ConnetSale(lSPSDate, lCustomer, lBarCode, iRelogin, this);

            string sql = "select top 1 Case when cimrflag = 1  then  cimRVaildDate   else (case when cimcverifys = 1 then cimcvaildDate  else  '2000-01-01'  end ) end  as cimVaildDate from  dbo.CIM_Customer ";
            // Unlike the load query, this one matches the service ID against _newServiceCode and
            // the bar code against _newBarCode, and it has no ORDER BY.
            sql += " where cimServiceID = '" + SqlText(LoginAccinfo._newServiceCode) + "'" + " or  cimBarCode = '" + SqlText(LoginAccinfo._newBarCode) + "' ";
            reg.GetnewSPSDate(sql);
            if (!LogoCancel)
            {
                getUseLogs getlogs = new getUseLogs();
                // Logs the re-login with the LogonFlag value left from Load.
                getlogs.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode, "注销登录", LogonFlag);
            }
        }

        private void FrmMainN_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Closing the window drops the same temporary procedures as a re-login does.
            delQuerySQL();
        }
        //锁定的删除
        private void delQuerySQL()
        {
            try
            {
                // Without a connection, for example when login never succeeded, there is nothing
                // to drop.
                if (LoginAccinfo._connection == null)
                    return;

                // Tracing is stopped on the connection before the drop statements are sent.
                SqlHelper.StopTrace(LoginAccinfo._connection);
                string sql = string.Empty;
                //人力分析 CP_LorroLin_HrHm,CP_LorroLin_HrWaWm,CP_LorroLin_HrTM
                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_HrHm') Drop  Procedure CP_LorroLin_HrHm  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);
                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_HrWaWm') Drop  Procedure CP_LorroLin_HrWaWm  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);
                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_HrTM') Drop  Procedure CP_LorroLin_HrTM  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);
                ////业务分析 CP_LorroLin_YwST
                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_YwST') Drop  Procedure CP_LorroLin_YwST  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);

                //存货库龄分析
                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'ST_InventoryAge_byu8') Drop  Procedure ST_InventoryAge_byu8  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);

                //CP_LorroLin_YwPu
                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_YwPu') Drop  Procedure CP_LorroLin_YwPu  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);
                //CP_LorroLin_YwSa
                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_YwSa') Drop  Procedure CP_LorroLin_YwSa  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);

                //财务分析 CP_LorroLin_CwGL,CP_LorroLin_CWArAp
                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_CwGL') Drop  Procedure CP_LorroLin_CwGL  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);
                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_CWArAp') Drop  Procedure CP_LorroLin_CWArAp  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);
                ////登录关于 CP_LorroLin_LoginAbout
                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_LoginAbout') Drop  Procedure CP_LorroLin_LoginAbout  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);
                //年度报表分析 CP_YearReportsAnalysis
                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_YearReports') Drop  Procedure CP_YearReports  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);

                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_CwGLTax') Drop  Procedure CP_LorroLin_CwGLTax  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);

                //直接盈亏分析
                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_ROE') Drop  Procedure CP_LorroLin_ROE  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);

                //银行卡检查
                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_GYSCards') Drop  Procedure CP_LorroLin_GYSCards  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);

                //关系户检查
                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_DP_tManage') Drop  Procedure CP_DP_tManage  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);

                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_FA_CheckService') Drop  Procedure CP_FA_CheckService  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);

                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_FA_CheckDetail') Drop  Procedure CP_FA_CheckDetail  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);

                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_FA_GetSumData') Drop  Procedure CP_FA_GetSumData  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);

                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_FA_UpdateSumData') Drop  Procedure CP_FA_UpdateSumData  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);

                //损耗程度分析
                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_IA_QueryLossYear') Drop  Procedure CP_IA_QueryLossYear  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);

                //工具箱中存货异常
                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_ToolsIASummary') Drop  Procedure CP_ToolsIASummary  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql); 
                //工具箱中质量异常
                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_ToolsQInspection') Drop  Procedure CP_ToolsQInspection  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql); 
                //工具箱中物料检查
                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_ToolsGoods') Drop  Procedure CP_ToolsGoods  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);
                //工具箱中委外检查
                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_ToolsWAItems') Drop  Procedure CP_ToolsWAItems  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);
                //工具箱中生产订单检查
                sql = "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_YWProudctOrder') Drop  Procedure CP_LorroLin_YWProudctOrder  ";
                SqlHelper.delCreateObjects(LoginAccinfo._connection, sql);
            }
            catch (Exception ex)
            {
                // Any failure shows the message and calls Application.Exit. The drops after the
                // failing one are not attempted, and this also applies during a re-login.
                new FrmMsgboxN(ex.Message, "提示").ShowDialog();
                Application.Exit();
                return;
            }
            finally
            {
            }

        }

        private void lbUPdate_Click(object sender, EventArgs e)
        {
            // The about view has no QueryRight.checkSPS check. It also receives the label's Left
            // and Width.
            pic1.Left = lbUPdate.Left;

            if (frmabout != null)
            {
                frmabout.Close();
                frmabout.Dispose();
            }
            if (frmabout == null || frmabout.IsDisposed)
            {
                frmabout = new FrmAbout(this, LoginAccinfo._connection, panelm, lbUPdate.Left, lbUPdate.Width);
                frmabout.Dock = DockStyle.Fill;
                frmabout.TopLevel = false;
                frmabout.FormBorderStyle = FormBorderStyle.None;
                panelm.Controls.Add(frmabout);
                frmabout.Show();
            }

            frmabout.Activate();
            frmabout.BringToFront();
        }
        //CTRL+C等方式,响应系统快捷键时会进入
        //separate from WndProc
        protected override bool ProcessCmdKey(ref Message message, Keys keys)
        {
            // F1 only shows a message box. Every path returns false, so the key still goes on to
            // the normal key processing.
            switch (keys)
            {

                // F1
                case Keys.F1:
                    {

                        new FrmMsgbox("锁清除完成！", "清除锁").ShowDialog();
                        return false;
                    }

                default:
                    // Not a combo we care about...
                    break;
            }

            return false;
        }

        private void BtnFeedbacks_Click(object sender, EventArgs e)
        {
            // The marker is shown under the about label. If the permission check fails, the marker
            // goes back under lbMain without opening the desk, unlike the section handlers.
            pic1.Left = lbUPdate.Left;
            if (!QueryRight.checkSPS())
            {
                pic1.Left = lbMain.Left;
                return;
            }
            if (frmfeedback != null)
            {
                frmfeedback.Close();
                frmfeedback.Dispose();
            }
            if (frmfeedback == null || frmfeedback.IsDisposed)
            {
                // The feedback form is given the menu labels, the marker bar and the label
                // positions, but no connection.
                frmfeedback = new FrmFeedback(this, panelm, lbMain, pic1,
                    lbHR.Left, lbYW.Left, lbCW.Left, lbTools.Left);
                frmfeedback.Dock = DockStyle.Fill;
                frmfeedback.TopLevel = false;
                frmfeedback.FormBorderStyle = FormBorderStyle.None;
                panelm.Controls.Add(frmfeedback);
                frmfeedback.Show();
            }

            frmfeedback.Activate();
            frmfeedback.BringToFront();
        }

        private void timerDo_Tick(object sender, EventArgs e)
        {
            // Every five minutes, UPdateVersion(true) is called only when _custAuthWay is 0. For
            // other values the tick does nothing.
            if (LoginAccinfo._custAuthWay == 0) //授权方式为0只检查机房，其它的方式判断有效期
            {
                updateVer.UPdateVersion(true);
            }
        }

        private void btnControlAcc_Click(object sender, EventArgs e)
        {
            // The caption itself stores the lock state. Changing either caption string without
            // changing the other one breaks the toggle.
            if (btnControlAcc.Text == "切换账套")
            {
                cbbAccInfo.Enabled = true;
                btnControlAcc.Text = "锁定账套";
            }
            else
            {
                cbbAccInfo.Enabled = false;
                btnControlAcc.Text = "切换账套";
            }

        }

        private void cbbAccInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the id from "[id]name", for example "[001]Demo" gives "001". Choosing the
            // account that is already active returns at once.
            if (cbbAccInfo.Text.Substring(1, 3).ToString() == LoginAccinfo._accID)
                return;
            SqlHelper.StopTrace(LoginAccinfo._connection);
            // Runs the LoginAbout script on the current connection before CP_LorroLin_LoginAbout
            // is called below.
            SqlHelper.ExecPro("Sql/LoginAbout.sql", LoginAccinfo._connection);
            // Saved because _connection is rewritten further down. The drop in the finally block
            // goes to the connection as it was before the switch.
            string oldConnection = LoginAccinfo._connection;
            QueryFlag = false;
            try
            {
                // The SqlConnection is built from the stored connection string without its first
                // 18 characters.
                using (SqlConnection Myconn = new SqlConnection(LoginAccinfo._connection.Substring(18)))
                {

                    SqlCommand Mycomm = new SqlCommand("CP_LorroLin_LoginAbout", Myconn);
                    Mycomm.CommandType = CommandType.StoredProcedure;
                    // A timeout of 0 lets the procedure run without a time limit.
                    Mycomm.CommandTimeout = 0;

                    Mycomm.Parameters.Add("@QueryYear", SqlDbType.Int).Value = LoginAccinfo._iyear;
                    Mycomm.Parameters.Add("@QueryNewAccNo", SqlDbType.VarChar).Value = cbbAccInfo.Text.Substring(1, 3).ToString();

                    DataSet ds = new DataSet();
                    SqlDataAdapter sqlAdapter = new SqlDataAdapter(Mycomm);
                    // The code reads the new account's database name from table 0 and its version
                    // from table 1, each from the first row and first column.
                    sqlAdapter.Fill(ds);
                    //判定产品的版本是否一致UFDataBaseVersion 2012
                    if (ds.Tables[1] != null)
                    {
                        // Versions are compared as doubles. On a mismatch the combo text goes back
                        // to the current account and the method returns, and the finally block
                        // logs the switch as failed.
                        if(Convert.ToDouble(LoginAccinfo._versionFlag) != Convert.ToDouble(ds.Tables[1].Rows[0][0]))
                        {
                            new FrmMsgboxN("切换账套U8版本:V" + ds.Tables[1].Rows[0][0].ToString()+",与当前版本不一致！", "提示").ShowDialog();
                            cbbAccInfo.Text = "[" + LoginAccinfo._accID + "]" + LoginAccinfo._accName;
                            return;
                        }
                        // The id and name are updated only after the version matches. The name is
                        // the text after "[id]", from position 5 on.
                        LoginAccinfo._accID = cbbAccInfo.Text.Substring(1, 3);
                        LoginAccinfo._accName = cbbAccInfo.Text.Substring(5, cbbAccInfo.Text.Length - 5);
                        lAccInfo.Text = "账套：" + LoginAccinfo._accID + "(" + LoginAccinfo._accName + ")" + string.Format("  ") + " 用户：" + LoginAccinfo._userData;

                    }
                    else
                    {
                        new FrmMsgboxN("获取账套版本信息出错！", "提示").ShowDialog();
                        return;
                    }
                    //获取账套库
                    if (ds.Tables[0] != null)
                    {
                        LoginAccinfo._dataBaseName = ds.Tables[0].Rows[0][0].ToString();
                        // Replaces the 15-character segment that starts at the first "UFDATA_",
                        // for example UFDATA_001_xxxx, with the returned database name. All
                        // section forms built later use the new connection.
                        LoginAccinfo._connection = LoginAccinfo._connection.Replace(LoginAccinfo._connection.Substring(LoginAccinfo._connection.IndexOf("UFDATA_"), 15), LoginAccinfo._dataBaseName);
                        lLogonDate.Left = this.lAccInfo.Left + this.lAccInfo.Width + 20;
                        lLogonDate.Text = "登录日期：" + LoginAccinfo._loginDate;
                    }
                    else
                    {
                        new FrmMsgboxN("获取账套库信息出错！", "提示").ShowDialog();
                        return;
                    }
                    // Shows the desk. Other sections are rebuilt with the new connection when they
                    // are opened next.
                    lbMain_Click(sender, e);
                    QueryFlag = true;  //查询成功
                }

            }
            catch (Exception ex)
            {
                new FrmMsgboxN(ex.Message).ShowDialog();
                QueryFlag = false;
            }
            finally
            {
                // The temporary procedure is dropped and the switch is logged only when the
                // authorisation way is 0. For other ways CP_LorroLin_LoginAbout stays until
                // delQuerySQL runs at logout or close.
                if (LoginAccinfo._custAuthWay == 0)
                {
                    getUseLogs getlogs = new getUseLogs();
                    getlogs.WriteToolsLoginlog(Common.ToolsLogURL + "/InsertBQ_GetUseLogs", LoginAccinfo._barCode, LoginAccinfo._serviceCode, "切换账套", QueryFlag);
                    SqlHelper.StopTrace(LoginAccinfo._connection);
                    SqlHelper.delCreateObjects(oldConnection, "if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_LoginAbout') Drop  Procedure CP_LorroLin_LoginAbout ");
                }

            }
        }

        /// <summary>
        /// The settings button is wired to this handler, and clicking it does nothing.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
        }

        private void BtnToolsAnalysis_Click(object sender, EventArgs e)
        {
            pic1.Left = lbTools.Left;
            // Same flow as lbHR_Click for the toolbox form.
            if (!QueryRight.checkSPS())
            {
                pic1.Left = lbMain.Left;
                lbMain_Click(sender, e);
            }
            else
            {
                if (frmtools != null)
                {
                    frmtools.Close();
                    frmtools.Dispose();
                }
                if (frmtools == null || frmtools.IsDisposed)
                {
                    frmtools = new FrmTools(this, LoginAccinfo._connection, panelm);
                    frmtools.Dock = DockStyle.Fill;
                    frmtools.TopLevel = false;
                    frmtools.FormBorderStyle = FormBorderStyle.None;
                    panelm.Controls.Add(frmtools);
                    frmtools.Show();
                }
                frmtools.Activate();
                frmtools.BringToFront();
            }
        }

        private void label4_Click(object sender, EventArgs e)
        {
            BtnToolsAnalysis_Click(sender, e);
        }

        private void lbTools_Click(object sender, EventArgs e)
        {
            BtnToolsAnalysis_Click(sender, e);
        }

        private void BtnKWDAnalysis_Click(object sender, EventArgs e)
        {
            pic1.Left = lbKWD.Left;
            // Same flow as lbHR_Click for the knowledge-base form.
            if (!QueryRight.checkSPS())
            {
                pic1.Left = lbMain.Left;
                lbMain_Click(sender, e);
            }
            else
            {
                if (frmkwd != null)
                {
                    frmkwd.Close();
                    frmkwd.Dispose();
                }
                if (frmkwd == null || frmkwd.IsDisposed)
                {
                    frmkwd = new FrmKWD(this, LoginAccinfo._connection, panelm);
                    frmkwd.Dock = DockStyle.Fill;
                    frmkwd.TopLevel = false;
                    frmkwd.FormBorderStyle = FormBorderStyle.None;
                    panelm.Controls.Add(frmkwd);
                    frmkwd.Show();
                }
                frmkwd.Activate();
                frmkwd.BringToFront();
            }
        }

        private void label5_Click(object sender, EventArgs e)
        {
            BtnKWDAnalysis_Click(sender, e);
        }

        private void lbKWD_Click(object sender, EventArgs e)
        {
            BtnKWDAnalysis_Click(sender, e);
        }

        private void lbU8Title_Click(object sender, EventArgs e)
        {
            // The designer hides this label, so this path runs only if the label is made visible.
            lbMain_Click(sender, e);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components holds timerDo, so disposing it also stops and releases the timer.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Designer layout. Controls inherited from FrmBaseMg are filled and resized, and each
        /// SetChildIndex(..., 0) brings one control to the front, so the last call puts its control
        /// on top.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainN));
            this.pic1 = new SkinTools.sLabel();
            this.lbMain = new SkinTools.sLabel();
            this.lbHR = new SkinTools.sLabel();
            this.lbCW = new SkinTools.sLabel();
            this.lbYW = new SkinTools.sLabel();
            this.lSPSDate = new SkinTools.sLabel();
            this.lBarCode = new SkinTools.sLabel();
            this.lCustomer = new SkinTools.sLabel();
            this.lAccInfo = new SkinTools.sLabel();
            this.btnUpdateSql = new SkinTools.sButton();
            this.btnSet = new SkinTools.Controls.sButtonPicA();
            this.btnReLogon = new SkinTools.Controls.sButtonPicA();
            this.lLogonDate = new SkinTools.sLabel();
            this.lbUPdate = new SkinTools.sLabel();
            this.BtnHrAnalysis = new SkinTools.Controls.sButtonMain();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnYwAnalysis = new SkinTools.Controls.sButtonMain();
            this.label2 = new System.Windows.Forms.Label();
            this.BtnCwAnalysis = new SkinTools.Controls.sButtonMain();
            this.label3 = new System.Windows.Forms.Label();
            this.BtnFeedbacks = new SkinTools.Controls.sButtonPicA();
            this.timerDo = new System.Windows.Forms.Timer(this.components);
            this.cbbAccInfo = new System.Windows.Forms.ComboBox();
            this.btnControlAcc = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.BtnToolsAnalysis = new SkinTools.Controls.sButtonMain();
            this.lbTools = new SkinTools.sLabel();
            this.BtnKWDAnalysis = new SkinTools.Controls.sButtonMain();
            this.label5 = new System.Windows.Forms.Label();
            this.lbKWD = new SkinTools.sLabel();
            this.lbU8Title = new SkinTools.sLabel();
            this.panelt.SuspendLayout();
            this.panelbb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptico)).BeginInit();
            this.panelll.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelt
            // 
            this.panelt.AutoSize = true;
            this.panelt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(50)))), ((int)(((byte)(80)))));
            this.panelt.Controls.Add(this.lbU8Title);
            this.panelt.Controls.Add(this.lbMain);
            this.panelt.Controls.Add(this.lbKWD);
            this.panelt.Controls.Add(this.lbTools);
            this.panelt.Controls.Add(this.btnControlAcc);
            this.panelt.Controls.Add(this.cbbAccInfo);
            this.panelt.Controls.Add(this.lbUPdate);
            this.panelt.Controls.Add(this.btnUpdateSql);
            this.panelt.Controls.Add(this.lbCW);
            this.panelt.Controls.Add(this.lbYW);
            this.panelt.Controls.Add(this.lbHR);
            this.panelt.Controls.Add(this.pic1);
            this.panelt.Size = new System.Drawing.Size(1047, 64);
            this.panelt.Controls.SetChildIndex(this.btMin, 0);
            this.panelt.Controls.SetChildIndex(this.btClose, 0);
            this.panelt.Controls.SetChildIndex(this.pic1, 0);
            this.panelt.Controls.SetChildIndex(this.lbHR, 0);
            this.panelt.Controls.SetChildIndex(this.lbYW, 0);
            this.panelt.Controls.SetChildIndex(this.lbCW, 0);
            this.panelt.Controls.SetChildIndex(this.btnUpdateSql, 0);
            this.panelt.Controls.SetChildIndex(this.lbUPdate, 0);
            this.panelt.Controls.SetChildIndex(this.cbbAccInfo, 0);
            this.panelt.Controls.SetChildIndex(this.btnControlAcc, 0);
            this.panelt.Controls.SetChildIndex(this.lbTools, 0);
            this.panelt.Controls.SetChildIndex(this.lbKWD, 0);
            this.panelt.Controls.SetChildIndex(this.lbMain, 0);
            this.panelt.Controls.SetChildIndex(this.lbU8Title, 0);
            // 
            // panelbb
            // 
            this.panelbb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(50)))), ((int)(((byte)(80)))));
            this.panelbb.Controls.Add(this.lLogonDate);
            this.panelbb.Controls.Add(this.lAccInfo);
            this.panelbb.Controls.Add(this.lBarCode);
            this.panelbb.Controls.Add(this.lCustomer);
            this.panelbb.Controls.Add(this.lSPSDate);
            this.panelbb.Location = new System.Drawing.Point(80, 702);
            this.panelbb.Size = new System.Drawing.Size(920, 30);
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(970, 12);
            // 
            // btMin
            // 
            this.btMin.Location = new System.Drawing.Point(943, 12);
            // 
            // panelm
            // 
            this.panelm.Size = new System.Drawing.Size(920, 638);
            // 
            // ptico
            // 
            this.ptico.BackgroundImage = global::LorroLin.Properties.Resources.LogonLU8;
            this.ptico.Location = new System.Drawing.Point(8, 2);
            this.ptico.Size = new System.Drawing.Size(64, 64);
            // 
            // panelll
            // 
            this.panelll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(50)))), ((int)(((byte)(80)))));
            this.panelll.Controls.Add(this.label5);
            this.panelll.Controls.Add(this.BtnKWDAnalysis);
            this.panelll.Controls.Add(this.BtnToolsAnalysis);
            this.panelll.Controls.Add(this.label4);
            this.panelll.Controls.Add(this.BtnCwAnalysis);
            this.panelll.Controls.Add(this.label3);
            this.panelll.Controls.Add(this.BtnYwAnalysis);
            this.panelll.Controls.Add(this.label2);
            this.panelll.Controls.Add(this.BtnHrAnalysis);
            this.panelll.Controls.Add(this.label1);
            this.panelll.Controls.Add(this.btnReLogon);
            this.panelll.Controls.Add(this.btnSet);
            this.panelll.Controls.Add(this.BtnFeedbacks);
            this.panelll.Size = new System.Drawing.Size(80, 732);
            this.panelll.Controls.SetChildIndex(this.BtnFeedbacks, 0);
            this.panelll.Controls.SetChildIndex(this.btnSet, 0);
            this.panelll.Controls.SetChildIndex(this.btnReLogon, 0);
            this.panelll.Controls.SetChildIndex(this.label1, 0);
            this.panelll.Controls.SetChildIndex(this.BtnHrAnalysis, 0);
            this.panelll.Controls.SetChildIndex(this.label2, 0);
            this.panelll.Controls.SetChildIndex(this.BtnYwAnalysis, 0);
            this.panelll.Controls.SetChildIndex(this.label3, 0);
            this.panelll.Controls.SetChildIndex(this.BtnCwAnalysis, 0);
            this.panelll.Controls.SetChildIndex(this.ptico, 0);
            this.panelll.Controls.SetChildIndex(this.label4, 0);
            this.panelll.Controls.SetChildIndex(this.BtnToolsAnalysis, 0);
            this.panelll.Controls.SetChildIndex(this.BtnKWDAnalysis, 0);
            this.panelll.Controls.SetChildIndex(this.label5, 0);
            // 
            // pic1
            // 
            this.pic1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(150)))), ((int)(((byte)(219)))));
            this.pic1.Location = new System.Drawing.Point(87, 60);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(80, 3);
            this.pic1.TabIndex = 33;
            // 
            // lbMain
            // 
            this.lbMain.BackColor = System.Drawing.Color.Transparent;
            this.lbMain.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMain.ForeColor = System.Drawing.Color.Transparent;
            this.lbMain.Location = new System.Drawing.Point(87, 33);
            this.lbMain.Name = "lbMain";
            this.lbMain.Size = new System.Drawing.Size(80, 23);
            this.lbMain.TabIndex = 32;
            this.lbMain.Text = "看板桌面";
            this.lbMain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbMain.Click += new System.EventHandler(this.lbMain_Click);
            // 
            // lbHR
            // 
            this.lbHR.BackColor = System.Drawing.Color.Transparent;
            this.lbHR.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbHR.ForeColor = System.Drawing.Color.White;
            this.lbHR.Location = new System.Drawing.Point(184, 33);
            this.lbHR.Name = "lbHR";
            this.lbHR.Size = new System.Drawing.Size(80, 23);
            this.lbHR.TabIndex = 34;
            this.lbHR.Text = "人力分析";
            this.lbHR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbHR.Click += new System.EventHandler(this.lbHR_Click);
            // 
            // lbCW
            // 
            this.lbCW.BackColor = System.Drawing.Color.Transparent;
            this.lbCW.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCW.ForeColor = System.Drawing.Color.White;
            this.lbCW.Location = new System.Drawing.Point(378, 33);
            this.lbCW.Name = "lbCW";
            this.lbCW.Size = new System.Drawing.Size(80, 23);
            this.lbCW.TabIndex = 36;
            this.lbCW.Text = "财务分析";
            this.lbCW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbCW.Click += new System.EventHandler(this.lbCW_Click);
            // 
            // lbYW
            // 
            this.lbYW.BackColor = System.Drawing.Color.Transparent;
            this.lbYW.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYW.ForeColor = System.Drawing.Color.White;
            this.lbYW.Location = new System.Drawing.Point(281, 33);
            this.lbYW.Name = "lbYW";
            this.lbYW.Size = new System.Drawing.Size(80, 23);
            this.lbYW.TabIndex = 35;
            this.lbYW.Text = "业务分析";
            this.lbYW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbYW.Click += new System.EventHandler(this.lbYW_Click);
            // 
            // lSPSDate
            // 
            this.lSPSDate.AutoSize = true;
            this.lSPSDate.BackColor = System.Drawing.Color.Transparent;
            this.lSPSDate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lSPSDate.ForeColor = System.Drawing.Color.White;
            this.lSPSDate.Location = new System.Drawing.Point(743, 8);
            this.lSPSDate.Name = "lSPSDate";
            this.lSPSDate.Size = new System.Drawing.Size(63, 17);
            this.lSPSDate.TabIndex = 7;
            this.lSPSDate.Text = "lSPSDate";
            // 
            // lBarCode
            // 
            this.lBarCode.AutoSize = true;
            this.lBarCode.BackColor = System.Drawing.Color.Transparent;
            this.lBarCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lBarCode.ForeColor = System.Drawing.Color.White;
            this.lBarCode.Location = new System.Drawing.Point(843, 8);
            this.lBarCode.Name = "lBarCode";
            this.lBarCode.Size = new System.Drawing.Size(63, 17);
            this.lBarCode.TabIndex = 9;
            this.lBarCode.Text = "lBarCode";
            // 
            // lCustomer
            // 
            this.lCustomer.AutoSize = true;
            this.lCustomer.BackColor = System.Drawing.Color.Transparent;
            this.lCustomer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lCustomer.ForeColor = System.Drawing.Color.White;
            this.lCustomer.Location = new System.Drawing.Point(600, 8);
            this.lCustomer.Name = "lCustomer";
            this.lCustomer.Size = new System.Drawing.Size(71, 17);
            this.lCustomer.TabIndex = 8;
            this.lCustomer.Text = "lCustomer";
            // 
            // lAccInfo
            // 
            this.lAccInfo.AutoSize = true;
            this.lAccInfo.BackColor = System.Drawing.Color.Transparent;
            this.lAccInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lAccInfo.ForeColor = System.Drawing.Color.White;
            this.lAccInfo.Location = new System.Drawing.Point(2, 8);
            this.lAccInfo.Name = "lAccInfo";
            this.lAccInfo.Size = new System.Drawing.Size(58, 17);
            this.lAccInfo.TabIndex = 10;
            this.lAccInfo.Text = "lAccInfo";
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
            this.btnUpdateSql.Location = new System.Drawing.Point(886, 26);
            this.btnUpdateSql.Name = "btnUpdateSql";
            this.btnUpdateSql.Size = new System.Drawing.Size(78, 30);
            this.btnUpdateSql.TabIndex = 37;
            this.btnUpdateSql.Visible = false;
            this.btnUpdateSql.Click += new System.EventHandler(this.btnUpdateSql_Click);
            // 
            // btnSet
            // 
            this.btnSet.BackgroundImage = global::LorroLin.Properties.Resources.SetHit;
            this.btnSet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSet.Caption = "设置";
            this.btnSet.ForeColor = System.Drawing.Color.White;
            this.btnSet.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnSet.Location = new System.Drawing.Point(3, 642);
            this.btnSet.MouseDownImage = global::LorroLin.Properties.Resources.Set;
            this.btnSet.MouseMoveImage = global::LorroLin.Properties.Resources.Set;
            this.btnSet.Name = "btnSet";
            this.btnSet.NormalImage = global::LorroLin.Properties.Resources.SetHit;
            this.btnSet.Size = new System.Drawing.Size(73, 36);
            this.btnSet.TabIndex = 12;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnReLogon
            // 
            this.btnReLogon.BackgroundImage = global::LorroLin.Properties.Resources.reLogonHit;
            this.btnReLogon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReLogon.Caption = "注销";
            this.btnReLogon.ForeColor = System.Drawing.Color.White;
            this.btnReLogon.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.btnReLogon.Location = new System.Drawing.Point(3, 688);
            this.btnReLogon.MouseDownImage = global::LorroLin.Properties.Resources.reLogon;
            this.btnReLogon.MouseMoveImage = global::LorroLin.Properties.Resources.reLogon;
            this.btnReLogon.Name = "btnReLogon";
            this.btnReLogon.NormalImage = global::LorroLin.Properties.Resources.reLogonHit;
            this.btnReLogon.Size = new System.Drawing.Size(73, 36);
            this.btnReLogon.TabIndex = 13;
            this.btnReLogon.Click += new System.EventHandler(this.btnReLogon_Click);
            // 
            // lLogonDate
            // 
            this.lLogonDate.AutoSize = true;
            this.lLogonDate.BackColor = System.Drawing.Color.Transparent;
            this.lLogonDate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lLogonDate.ForeColor = System.Drawing.Color.White;
            this.lLogonDate.Location = new System.Drawing.Point(201, 8);
            this.lLogonDate.Name = "lLogonDate";
            this.lLogonDate.Size = new System.Drawing.Size(80, 17);
            this.lLogonDate.TabIndex = 11;
            this.lLogonDate.Text = "lLogonDate";
            // 
            // lbUPdate
            // 
            this.lbUPdate.BackColor = System.Drawing.Color.Transparent;
            this.lbUPdate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbUPdate.ForeColor = System.Drawing.Color.White;
            this.lbUPdate.Location = new System.Drawing.Point(669, 33);
            this.lbUPdate.Name = "lbUPdate";
            this.lbUPdate.Size = new System.Drawing.Size(80, 23);
            this.lbUPdate.TabIndex = 38;
            this.lbUPdate.Text = "关于其他";
            this.lbUPdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbUPdate.Click += new System.EventHandler(this.lbUPdate_Click);
            // 
            // BtnHrAnalysis
            // 
            this.BtnHrAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.BtnHrAnalysis.BackgroundImage = global::LorroLin.Properties.Resources.HRHit;
            this.BtnHrAnalysis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnHrAnalysis.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnHrAnalysis.Location = new System.Drawing.Point(9, 93);
            this.BtnHrAnalysis.MouseDownImage = global::LorroLin.Properties.Resources.HR;
            this.BtnHrAnalysis.MouseMoveImage = global::LorroLin.Properties.Resources.HR;
            this.BtnHrAnalysis.Name = "BtnHrAnalysis";
            this.BtnHrAnalysis.NormalImage = global::LorroLin.Properties.Resources.HRHit;
            this.BtnHrAnalysis.Size = new System.Drawing.Size(62, 54);
            this.BtnHrAnalysis.TabIndex = 15;
            this.BtnHrAnalysis.Click += new System.EventHandler(this.BtnHrAnalysis_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 152);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 22);
            this.label1.TabIndex = 14;
            this.label1.Text = "人力分析";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // BtnYwAnalysis
            // 
            this.BtnYwAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.BtnYwAnalysis.BackgroundImage = global::LorroLin.Properties.Resources.YWHit;
            this.BtnYwAnalysis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnYwAnalysis.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnYwAnalysis.Location = new System.Drawing.Point(9, 193);
            this.BtnYwAnalysis.MouseDownImage = global::LorroLin.Properties.Resources.YW;
            this.BtnYwAnalysis.MouseMoveImage = global::LorroLin.Properties.Resources.YW;
            this.BtnYwAnalysis.Name = "BtnYwAnalysis";
            this.BtnYwAnalysis.NormalImage = global::LorroLin.Properties.Resources.YWHit;
            this.BtnYwAnalysis.Size = new System.Drawing.Size(62, 54);
            this.BtnYwAnalysis.TabIndex = 17;
            this.BtnYwAnalysis.Click += new System.EventHandler(this.BtnYwAnalysis_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 251);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 22);
            this.label2.TabIndex = 16;
            this.label2.Text = "业务分析";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // BtnCwAnalysis
            // 
            this.BtnCwAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.BtnCwAnalysis.BackgroundImage = global::LorroLin.Properties.Resources.CWHit;
            this.BtnCwAnalysis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnCwAnalysis.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnCwAnalysis.Location = new System.Drawing.Point(9, 293);
            this.BtnCwAnalysis.MouseDownImage = global::LorroLin.Properties.Resources.CW;
            this.BtnCwAnalysis.MouseMoveImage = global::LorroLin.Properties.Resources.CW;
            this.BtnCwAnalysis.Name = "BtnCwAnalysis";
            this.BtnCwAnalysis.NormalImage = global::LorroLin.Properties.Resources.CWHit;
            this.BtnCwAnalysis.Size = new System.Drawing.Size(62, 54);
            this.BtnCwAnalysis.TabIndex = 19;
            this.BtnCwAnalysis.Click += new System.EventHandler(this.BtnCwAnalysis_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(3, 350);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 22);
            this.label3.TabIndex = 18;
            this.label3.Text = "财务分析";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // BtnFeedbacks
            // 
            this.BtnFeedbacks.BackgroundImage = global::LorroLin.Properties.Resources.RebackHit;
            this.BtnFeedbacks.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnFeedbacks.Caption = "留言";
            this.BtnFeedbacks.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnFeedbacks.ForeColor = System.Drawing.Color.White;
            this.BtnFeedbacks.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnFeedbacks.Location = new System.Drawing.Point(3, 598);
            this.BtnFeedbacks.Margin = new System.Windows.Forms.Padding(2);
            this.BtnFeedbacks.MouseDownImage = global::LorroLin.Properties.Resources.Reback;
            this.BtnFeedbacks.MouseMoveImage = global::LorroLin.Properties.Resources.Reback;
            this.BtnFeedbacks.Name = "BtnFeedbacks";
            this.BtnFeedbacks.NormalImage = global::LorroLin.Properties.Resources.RebackHit;
            this.BtnFeedbacks.Size = new System.Drawing.Size(74, 34);
            this.BtnFeedbacks.TabIndex = 22;
            this.BtnFeedbacks.Click += new System.EventHandler(this.BtnFeedbacks_Click);
            // 
            // timerDo
            // 
            this.timerDo.Tick += new System.EventHandler(this.timerDo_Tick);
            // 
            // cbbAccInfo
            // 
            this.cbbAccInfo.FormattingEnabled = true;
            this.cbbAccInfo.Location = new System.Drawing.Point(774, 34);
            this.cbbAccInfo.Name = "cbbAccInfo";
            this.cbbAccInfo.Size = new System.Drawing.Size(186, 20);
            this.cbbAccInfo.TabIndex = 39;
            this.cbbAccInfo.SelectedIndexChanged += new System.EventHandler(this.cbbAccInfo_SelectedIndexChanged);
            // 
            // btnControlAcc
            // 
            this.btnControlAcc.Location = new System.Drawing.Point(969, 31);
            this.btnControlAcc.Name = "btnControlAcc";
            this.btnControlAcc.Size = new System.Drawing.Size(75, 27);
            this.btnControlAcc.TabIndex = 40;
            this.btnControlAcc.Text = "切换账套";
            this.btnControlAcc.UseVisualStyleBackColor = true;
            this.btnControlAcc.Click += new System.EventHandler(this.btnControlAcc_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(6, 449);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 22);
            this.label4.TabIndex = 23;
            this.label4.Text = "工 具 箱";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // BtnToolsAnalysis
            // 
            this.BtnToolsAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.BtnToolsAnalysis.BackgroundImage = global::LorroLin.Properties.Resources.ToolsHit;
            this.BtnToolsAnalysis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnToolsAnalysis.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnToolsAnalysis.Location = new System.Drawing.Point(9, 393);
            this.BtnToolsAnalysis.MouseDownImage = global::LorroLin.Properties.Resources.Tools;
            this.BtnToolsAnalysis.MouseMoveImage = global::LorroLin.Properties.Resources.Tools;
            this.BtnToolsAnalysis.Name = "BtnToolsAnalysis";
            this.BtnToolsAnalysis.NormalImage = global::LorroLin.Properties.Resources.ToolsHit;
            this.BtnToolsAnalysis.Size = new System.Drawing.Size(62, 54);
            this.BtnToolsAnalysis.TabIndex = 24;
            this.BtnToolsAnalysis.Click += new System.EventHandler(this.BtnToolsAnalysis_Click);
            // 
            // lbTools
            // 
            this.lbTools.BackColor = System.Drawing.Color.Transparent;
            this.lbTools.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTools.ForeColor = System.Drawing.Color.White;
            this.lbTools.Location = new System.Drawing.Point(475, 33);
            this.lbTools.Name = "lbTools";
            this.lbTools.Size = new System.Drawing.Size(80, 23);
            this.lbTools.TabIndex = 41;
            this.lbTools.Text = "工具箱";
            this.lbTools.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTools.Click += new System.EventHandler(this.lbTools_Click);
            // 
            // BtnKWDAnalysis
            // 
            this.BtnKWDAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.BtnKWDAnalysis.BackgroundImage = global::LorroLin.Properties.Resources.kwdsHit;
            this.BtnKWDAnalysis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnKWDAnalysis.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(171)))), ((int)(((byte)(227)))));
            this.BtnKWDAnalysis.Location = new System.Drawing.Point(9, 493);
            this.BtnKWDAnalysis.MouseDownImage = global::LorroLin.Properties.Resources.kwds;
            this.BtnKWDAnalysis.MouseMoveImage = global::LorroLin.Properties.Resources.kwds;
            this.BtnKWDAnalysis.Name = "BtnKWDAnalysis";
            this.BtnKWDAnalysis.NormalImage = global::LorroLin.Properties.Resources.kwdsHit;
            this.BtnKWDAnalysis.Size = new System.Drawing.Size(62, 54);
            this.BtnKWDAnalysis.TabIndex = 25;
            this.BtnKWDAnalysis.Click += new System.EventHandler(this.BtnKWDAnalysis_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(6, 548);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 22);
            this.label5.TabIndex = 26;
            this.label5.Text = "知 识 库";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // lbKWD
            // 
            this.lbKWD.BackColor = System.Drawing.Color.Transparent;
            this.lbKWD.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbKWD.ForeColor = System.Drawing.Color.White;
            this.lbKWD.Location = new System.Drawing.Point(572, 33);
            this.lbKWD.Name = "lbKWD";
            this.lbKWD.Size = new System.Drawing.Size(80, 23);
            this.lbKWD.TabIndex = 42;
            this.lbKWD.Text = "知识库";
            this.lbKWD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbKWD.Click += new System.EventHandler(this.lbKWD_Click);
            // 
            // lbU8Title
            // 
            this.lbU8Title.BackColor = System.Drawing.Color.Transparent;
            this.lbU8Title.Font = new System.Drawing.Font("方正舒体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbU8Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(150)))), ((int)(((byte)(219)))));
            this.lbU8Title.Location = new System.Drawing.Point(88, 5);
            this.lbU8Title.Name = "lbU8Title";
            this.lbU8Title.Size = new System.Drawing.Size(80, 27);
            this.lbU8Title.TabIndex = 43;
            this.lbU8Title.Text = "U8";
            this.lbU8Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbU8Title.Visible = false;
            this.lbU8Title.Click += new System.EventHandler(this.lbU8Title_Click);
            // 
            // FrmMainN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderHeight = 732;
            this.BorderWidth = 1000;
            this.ClientSize = new System.Drawing.Size(1000, 732);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMainN";
            this.Text = "LorroLin";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMainN_FormClosed);
            this.Load += new System.EventHandler(this.FrmMainN_Load);
            this.panelt.ResumeLayout(false);
            this.panelbb.ResumeLayout(false);
            this.panelbb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptico)).EndInit();
            this.panelll.ResumeLayout(false);
            this.panelll.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
  
    }
}
