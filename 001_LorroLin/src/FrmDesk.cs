/*
 * A desk of six picture buttons: each one, once QueryRight.checkSPS allows it, closes and disposes
 * the earlier form of its section and builds a new one. The hr, yw, cw, tools and kwd forms are
 * embedded without borders in the host's shared panelm, filling it. The year report form opens as
 * a modal window instead. For hr, yw, cw and tools, the marker label pic1 first jumps to that
 * section's left offset, and it returns to lbMain.Left whenever the check fails. On load, the year
 * report button shows only near the year end.
 */
using System;
using System.Windows.Forms;
using SkinTools;

namespace LorroLin
{
    public partial class FrmDesk : Form
    {
        /// <summary>
        /// Each section form has its own field that holds the current instance, so the next click
        /// on that button can close and replace it.
        /// </summary>
        private FrmMainN frmMainN;
        private string _connection;
        private Panel panelm;
        private FrmHr frmhr;
        private FrmYW frmyw;
        private FrmCw frmcw;
        private FrmTools frmtools;
        private FrmYearReports frmyearrp;
        private FrmKWD frmkwd;

        public FrmDesk()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the host, connection and panel but not pic1, lbMain or the offsets, so those stay
        /// null or zero.
        /// </summary>
        public FrmDesk(FrmMainN frmMainN, string _connection, Panel panelm)
        {
            this.frmMainN = frmMainN;
            this._connection = _connection;
            this.panelm = panelm;
            InitializeComponent();
        }

        SkinTools.sLabel pic1;
        SkinTools.sLabel lbMain;
        /// <summary>
        /// The hrleft, cwleft, ywleft and toolsleft offsets are x positions for pic1, one per
        /// section, supplied by the host.
        /// </summary>
        int hrleft;
        int cwleft;
        int ywleft;
        int toolsleft;
        /// <summary>
        /// The fields are stored before InitializeComponent, so the Load handler and click handlers
        /// can already read them.
        /// </summary>
        public FrmDesk(FrmMainN frmMainN, string _connection, Panel panelm, SkinTools.sLabel pic1, SkinTools.sLabel lbMain, int hrleft, int ywleft, int cwleft, int toolsleft)
        {
            this.frmMainN = frmMainN;
            this._connection = _connection;
            this.panelm = panelm;
            this.pic1 = pic1;
            this.lbMain = lbMain;
            this.hrleft = hrleft;
            this.cwleft = cwleft;
            this.ywleft = ywleft;
            this.toolsleft = toolsleft;
            InitializeComponent();
        }

        private void initShow()
        {
            // Both the current date and the login period must fall in January, February, or
            // December 25 onward. For example, now December 28 with _imonth 12 and a login date of
            // December 26 shows the button. Now in March hides it whatever the login month.
            if ((DateTime.Now.Month < 3 || (DateTime.Now.Month == 12 && DateTime.Now.Day >= 25)) && (LoginAccinfo._imonth < 3 || (LoginAccinfo._imonth == 12 && Convert.ToDateTime(LoginAccinfo._loginDate).Day >= 25)))
            {
                BtnYearReport.Visible = true;
                label5.Visible = true;
                return;
            }
            else
            {
                BtnYearReport.Visible = false;
                label5.Visible = false;
            }
        }

        private void BtnHrAnalysis_Click(object sender, EventArgs e)
        {
            // pic1 moves before the permission check, so a refused click still flashes the marker
            // at this section's offset before resetting it.
            pic1.Left = hrleft;
            if (!QueryRight.checkSPS())
            {
                pic1.Left = lbMain.Left;
                return;
            }
            // The old instance is always closed and disposed, so the test below always passes and
            // every click builds a fresh form with no state from the last one.
            if (frmhr != null)
            {
                frmhr.Close();
                frmhr.Dispose();
            }
            if (frmhr == null || frmhr.IsDisposed)
            {
                frmhr = new FrmHr(frmMainN, _connection, panelm);
                frmhr.Dock = DockStyle.Fill;
                // A form must stop being top-level before it can be added to another control's
                // Controls collection, or WinForms throws.
                frmhr.TopLevel = false;
                frmhr.FormBorderStyle = FormBorderStyle.None;
                panelm.Controls.Add(frmhr);
                frmhr.Show();
            }
            frmhr.Activate();
            // Several section forms can sit in panelm with Fill docking; BringToFront puts this
            // one on top of them.
            frmhr.BringToFront();
        }

        private void BtnYwAnalysis_Click(object sender, EventArgs e)
        {
            pic1.Left = ywleft;
            if (!QueryRight.checkSPS())
            {
                pic1.Left = lbMain.Left;
                return;
            }
            if (frmyw != null)
            {
                frmyw.Close();
                frmyw.Dispose();
            }
            if (frmyw == null || frmyw.IsDisposed)
            {
                frmyw = new FrmYW(frmMainN, _connection, panelm);
                frmyw.Dock = DockStyle.Fill;
                frmyw.TopLevel = false;
                frmyw.FormBorderStyle = FormBorderStyle.None;
                panelm.Controls.Add(frmyw);
                frmyw.Show();

            }
            frmyw.Activate();
            frmyw.BringToFront();
        }

        private void BtnCwAnalysis_Click(object sender, EventArgs e)
        {
            pic1.Left = cwleft;
            if (!QueryRight.checkSPS())
            {
                pic1.Left = lbMain.Left;
                return;
            }
            if (frmcw != null)
            {
                frmcw.Close();
                frmcw.Dispose();
            }
            if (frmcw == null || frmcw.IsDisposed)
            {
                frmcw = new FrmCw(frmMainN, _connection, panelm);
                frmcw.Dock = DockStyle.Fill;
                frmcw.TopLevel = false;
                frmcw.FormBorderStyle = FormBorderStyle.None;
                panelm.Controls.Add(frmcw);
                frmcw.Show();

            }
            frmcw.Activate();
            frmcw.BringToFront();
        }

        private void BtnToolsAnalysis_Click(object sender, EventArgs e)
        {
            pic1.Left = toolsleft;
            if (!QueryRight.checkSPS())
            {
                pic1.Left = lbMain.Left;
                return;
            }
            if (frmtools != null)
            {
                frmtools.Close();
                frmtools.Dispose();
            }
            if (frmtools == null || frmtools.IsDisposed)
            {
                frmtools = new FrmTools(frmMainN,_connection, panelm);
                frmtools.Dock = DockStyle.Fill;
                frmtools.TopLevel = false;
                frmtools.FormBorderStyle = FormBorderStyle.None;
                panelm.Controls.Add(frmtools);
                frmtools.Show();

            }
            frmtools.Activate();
            frmtools.BringToFront();
        }

        /// <summary>
        /// This handler does not move pic1 to an offset; it only resets pic1 when the check fails.
        /// </summary>
        private void BtnYearReport_Click(object sender, EventArgs e)
        {
            if (!QueryRight.checkSPS())
            {
                pic1.Left = lbMain.Left;
                return;
            }
            if (frmyearrp != null)
            {
                frmyearrp.Close();
                frmyearrp.Dispose();
            }
            if (frmyearrp == null || frmyearrp.IsDisposed)
            {
                frmyearrp = new FrmYearReports(frmMainN, _connection, panelm);
                // ShowDialog blocks until the report window closes, and this form is never added
                // to panelm.
                frmyearrp.ShowDialog();
            }
            frmyearrp.Activate();
            frmyearrp.BringToFront();
        }

        private void FrmDesk_Load(object sender, EventArgs e)
        {
            // initShow runs at Load, after InitializeComponent has created BtnYearReport and
            // label5.
            initShow();
        }

        private void BtnKWDAnalysis_Click(object sender, EventArgs e)
        {
            if (!QueryRight.checkSPS())
            {
                pic1.Left = lbMain.Left;
                return;
            }
            if (frmkwd != null)
            {
                frmkwd.Close();
                frmkwd.Dispose();
            }
            if (frmkwd == null || frmkwd.IsDisposed)
            {
                // Built and embedded the same way as the hr, yw, cw and tools forms, but without a
                // pic1 offset.
                frmkwd = new FrmKWD(frmMainN, _connection, panelm);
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
}
