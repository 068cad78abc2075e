using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LorroLin;
using SkinTools;
using Xunit;

namespace Tests
{
    /// <summary>001's navigation from the main window and its desk: refused by the licence check, the pages behind it, the year report.</summary>
    public class Part001DeskTests
    {
        [Fact]
        public void RefusedSubscriptionKeepsEveryPageClosedAndFallsBackToTheDesk()
        {
            using (FrmMainN main = Lorro.Main())
            {
                Panel panelm = Lorro.Field<Panel>(main, "panelm");
                Label pic1 = Lorro.Field<Label>(main, "pic1"), lbMain = Lorro.Field<Label>(main, "lbMain");
                FrmDesk desk = Lorro.Field<FrmDesk>(main, "frmdesk");
                var from = new Dictionary<object, string[]>
                {
                    { main, new[] { "lbHR_Click", "BtnHrAnalysis_Click", "label1_Click", "lbYW_Click", "BtnYwAnalysis_Click", "label2_Click",
                        "lbCW_Click", "BtnCwAnalysis_Click", "label3_Click", "lbTools_Click", "BtnToolsAnalysis_Click", "label4_Click",
                        "lbKWD_Click", "BtnKWDAnalysis_Click", "label5_Click", "BtnFeedbacks_Click" } },
                    { desk, new[] { "BtnHrAnalysis_Click", "BtnYwAnalysis_Click", "BtnCwAnalysis_Click", "BtnToolsAnalysis_Click",
                        "BtnKWDAnalysis_Click", "BtnYearReport_Click" } },
                };
                foreach (var form in from)
                    foreach (string handler in form.Value)
                    {
                        // From another page (the about page, which needs no check) for the main window's menu; the desk's own buttons are clicked on the desk.
                        Lorro.Click(main, form.Key == main ? "lbUPdate_Click" : "lbMain_Click");
                        pic1.Left = 500;
                        List<string> shown = Lorro.Click(form.Key, handler);
                        Assert.True(shown.Count == 1 && shown[0].Contains("SPS有效期已过或无法获取"), handler + ": " + string.Join("|", shown));
                        // The marker is back at the desk: lbMain_Click puts it at 80, a refusal alone at lbMain's left.
                        Assert.True(pic1.Left == 80 || pic1.Left == lbMain.Left, handler);
                        // The feedback button only moves the marker back; every other refusal brings the desk to the front.
                        Assert.True(handler == "BtnFeedbacks_Click" ^ panelm.Controls[0] == desk, handler);
                    }
                Assert.Empty(panelm.Controls.OfType<Form>().Where(f => !(f is FrmDesk || f is FrmAbout)));
            }
        }

        [Fact]
        public void SubscriptionIsRefusedWhenExpiredUnknownOrOfflineWithoutLicence()
        {
            bool ok = true;
            LoginAccinfo._custAuthWay = 0;
            Common._ServerTime = DateTime.Today;
            Common._SPSTime = DateTime.Today.AddDays(-1);
            List<string> shown = Lorro.Dismissing(() => ok = QueryRight.checkSPS());
            Assert.False(ok);
            Assert.Contains(shown, t => t.Contains("SPS"));

            // Neither date fetched: the service's refusal and a failed server date must not add up to a pass.
            Common._SPSTime = Common._ServerTime = new DateTime(2000, 1, 1);
            Lorro.Dismissing(() => ok = QueryRight.checkSPS());
            Assert.False(ok);

            try
            {
                LoginAccinfo._custAuthWay = 1;
                Common._SPSTime = DateTime.Today.AddYears(1);
                Lorro.Dismissing(() => ok = QueryRight.checkSPS());
                Assert.False(ok);
            }
            finally
            {
                LoginAccinfo._custAuthWay = 0;
            }
        }

        [Fact]
        public void EachPageOpensFromTheMainWindowBehindTheCheck()
        {
            using (FrmMainN main = Lorro.Main())
            {
                Panel panelm = Lorro.Field<Panel>(main, "panelm");
                Assert.Empty(Lorro.Click(main, "lbUPdate_Click"));
                Assert.Same(Lorro.Field<FrmAbout>(main, "frmabout"), panelm.Controls[0]);
                Assert.Empty(Lorro.Click(main, "lbMain_Click"));
                Assert.Same(Lorro.Field<FrmDesk>(main, "frmdesk"), panelm.Controls[0]);

                // Built with the arguments the handlers pass once QueryRight.checkSPS() allows.
                string conn = LoginAccinfo._connection;
                Func<string, int> left = name => Lorro.Field<Label>(main, name).Left;
                var pages = new Func<Form>[]
                {
                    () => new FrmHr(main, conn, panelm), () => new FrmYW(main, conn, panelm), () => new FrmCw(main, conn, panelm),
                    () => new FrmTools(main, conn, panelm), () => new FrmKWD(main, conn, panelm),
                    () => new FrmFeedback(main, panelm, Lorro.Field<sLabel>(main, "lbMain"), Lorro.Field<sLabel>(main, "pic1"),
                        left("lbHR"), left("lbYW"), left("lbCW"), left("lbTools")),
                };
                foreach (Func<Form> build in pages)
                {
                    Form page = null;
                    List<string> shown = Lorro.Dismissing(() =>
                    {
                        page = build();
                        page.Dock = DockStyle.Fill;
                        page.TopLevel = false;
                        page.FormBorderStyle = FormBorderStyle.None;
                        panelm.Controls.Add(page);
                        page.Show();
                        page.BringToFront();
                    });
                    Assert.True(shown.Count == 0, page.GetType().Name + ": " + string.Join("|", shown));
                    Assert.True(page.Visible && panelm.Controls[0] == page, page.GetType().Name);
                }
            }
        }

        [Fact]
        public void YearReportShowsInItsSeasonAndEndsAtItsHiddenScript()
        {
            DateTime now = DateTime.Now;
            bool today = now.Month < 3 || (now.Month == 12 && now.Day >= 25);
            // login month, login date, whether the login falls in the season (the desk also needs today in it)
            var logins = new[] { Tuple.Create("12", "2024-12-31", true), Tuple.Create("12", "2024-12-20", false), Tuple.Create("1", "2025-01-10", true), Tuple.Create("6", "2024-06-30", false) };
            foreach (var login in logins)
            {
                Dictionary<string, string> old = Lorro.LoginAs("iMonth", login.Item1, "operDate", login.Item2);
                try
                {
                    using (FrmMainN main = Lorro.Main())
                    {
                        FrmDesk desk = Lorro.Field<FrmDesk>(main, "frmdesk");
                        Assert.True(Lorro.Field<Control>(desk, "BtnYearReport").Visible == (today && login.Item3), login.Item2);
                        Assert.Equal(today && login.Item3, Lorro.Field<Label>(desk, "label5").Visible);
                    }
                }
                finally { Lorro.LoginAs("iMonth", old["iMonth"], "operDate", old["operDate"]); }
            }

            using (FrmMainN main = Lorro.Main())
            {
                // Built as the desk's button builds it once QueryRight.checkSPS() allows.
                var report = new FrmYearReports(main, LoginAccinfo._connection, Lorro.Field<Panel>(main, "panelm"));
                int before = Lorro.SqlTrace.Count;
                List<string> shown = Lorro.Dismissing(() => report.Show());
                Assert.Contains(shown, t => t.Contains("Could not find stored procedure 'CP_YearReports'"));
                Assert.Contains("exec CP_YearReports", Lorro.SqlTrace.Skip(before));
                // Back from the opening page shows the greeting page, and forward from there the opening page again.
                foreach (string step in new[] { "BtnFeedbacks_Click", "btnNextTO_Click" })
                {
                    before = Lorro.SqlTrace.Count;
                    Lorro.Click(report, step);
                    Assert.Contains("exec CP_YearReports", Lorro.SqlTrace.Skip(before));
                }
                Lorro.Click(report, "sBtnCloseN1_Click");
                Assert.True(report.IsDisposed);
            }
        }
    }
}
