using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LorroLin;
using SkinTools;
using Xunit;

namespace Tests
{
    /// <summary>001's start and main window: login through the login stand-in, release notes, re-login, close, account list and switch.</summary>
    public class Part001MainTests
    {
        [Fact]
        public void SupervisorLoginFillsTheStatusLabels()
        {
            var shown = new List<string>();
            using (FrmMainN main = Lorro.Main(shown))
            {
                Assert.Empty(shown);
                Assert.Equal("账套：001(华北示范制造有限公司)   用户：demo(演示主管)", Lorro.Field<Label>(main, "lAccInfo").Text);
                Assert.Equal("登录日期：2024-12-31", Lorro.Field<Label>(main, "lLogonDate").Text);
                Assert.Equal("服务识别码：SD20240001", Lorro.Field<Label>(main, "lBarCode").Text);
                Assert.StartsWith("SPS到期日:", Lorro.Field<Label>(main, "lSPSDate").Text);
            }
        }

        [Fact]
        public void NonSupervisorIsRefusedAndTheProgramEnds()
        {
            Dictionary<string, string> old = Lorro.LoginAs("IsAdmin", "0");
            try
            {
                var shown = new List<string>();
                using (FrmMainN main = Lorro.Main(shown))
                {
                    Assert.Equal(new[] { "操作员非账套主管，不能操作此工具！" }, shown);
                    Assert.True(main.IsDisposed);
                }
            }
            finally { Lorro.LoginAs("IsAdmin", old["IsAdmin"]); }
        }

        [Fact]
        public void CancelledLoginEndsTheProgramSilently()
        {
            Dictionary<string, string> old = Lorro.LoginAs("Cancel", "1");
            try
            {
                var shown = new List<string>();
                using (FrmMainN main = Lorro.Main(shown))
                {
                    Assert.Empty(shown);
                    Assert.True(main.IsDisposed);
                }
            }
            finally { Lorro.LoginAs("Cancel", old["Cancel"]); }
        }

        [Fact]
        public void ReleaseNotesShowOnceClearTheFlagAndTheUpdatedSettingsReplaceTheInstalledOnes()
        {
            string root = ErpRoot.Install();
            // What an upgrade leaves: the settings it saved in BQUpdates\xml, the old ones in the install folder.
            string saved = Path.Combine(root, "BQUpdates", "xml"), installed = Path.Combine(root, "ServiceTools", "LorroLin", "xml");
            Directory.CreateDirectory(Path.Combine(saved, "001"));
            File.WriteAllText(Path.Combine(saved, "001", "GLData.xml"), "saved");
            Directory.CreateDirectory(installed);
            File.WriteAllText(Path.Combine(installed, "old.xml"), "old");
            int notes = 0;
            using (var ok = new Timer { Interval = 50 })
            {
                ok.Tick += (s, e) =>
                {
                    foreach (FrmVersion v in Application.OpenForms.OfType<FrmVersion>().Where(v => v.Visible).ToList())
                    {
                        notes++;
                        Lorro.Click(v, "btnOk_Click");
                    }
                };
                ok.Start();
                var shown = new List<string>();
                using (FrmMainN main = Lorro.Main(shown, releaseNotes: true))
                {
                    Assert.Empty(shown);
                    Assert.False(main.IsDisposed);
                }
            }
            Assert.Equal(1, notes);
            Assert.Equal("0", RWxml.GetAppSetting(Path.Combine(Application.StartupPath, "UserSet.xml"), "ToolsFOpen"));
            Assert.Equal("saved", File.ReadAllText(Path.Combine(installed, "001", "GLData.xml")));
            Assert.False(File.Exists(Path.Combine(installed, "old.xml")));
            Directory.Delete(Path.Combine(root, "BQUpdates"), true);
        }

        [Fact]
        public void ReLoginTakesTheNewUser()
        {
            using (FrmMainN main = Lorro.Main())
            {
                Dictionary<string, string> old = Lorro.LoginAs("UserId", "demo2", "IsAdmin", "1", "AccID", "001");
                try
                {
                    Assert.Empty(Lorro.Click(main, "btnReLogon_Click"));
                    Assert.Contains("用户：demo2(演示主管)", Lorro.Field<Label>(main, "lAccInfo").Text);
                    Assert.Equal(2, Lorro.Field<ComboBox>(main, "cbbAccInfo").Items.Count);
                    // A refused non-supervisor leaves the session of the user before.
                    string connection = LoginAccinfo._connection;
                    Lorro.LoginAs("UserId", "clerk", "IsAdmin", "0", "AccID", "002");
                    Assert.Equal(new[] { "操作员非账套主管，不能操作此工具！" }, Lorro.Click(main, "btnReLogon_Click"));
                    Assert.Equal("demo2(演示主管)", LoginAccinfo._userData);
                    Assert.Equal(("001", connection), (LoginAccinfo._accID, LoginAccinfo._connection));
                }
                finally { Lorro.LoginAs("UserId", old["UserId"], "IsAdmin", old["IsAdmin"], "AccID", old["AccID"]); }
            }
        }

        [Fact]
        public void CloseStopsTheTraceAndDropsTheQueryProcedures()
        {
            using (FrmMainN main = Lorro.Main())
            {
                int before = Lorro.SqlTrace.Count;
                main.Close();
                List<string> sent = Lorro.SqlTrace.Skip(before).ToList();
                Assert.StartsWith("SET STATISTICS IO OFF", sent[0]);
                List<string> dropped = sent.Where(s => s.Contains("Drop  Procedure")).Select(s => s.Split(' ').Last(w => w.Length > 0)).ToList();
                Assert.Equal(25, dropped.Count);
                Assert.Contains("CP_LorroLin_HrHm", dropped);
                Assert.Contains("CP_LorroLin_LoginAbout", dropped);
                Assert.Contains("CP_YearReports", dropped);
                Assert.Contains("CP_LorroLin_YWProudctOrder", dropped);
            }
        }

        [Fact]
        public void AccountListHoldsTheAccountsOfTheLoginYear()
        {
            using (FrmMainN main = Lorro.Main())
            {
                ComboBox accounts = Lorro.Field<ComboBox>(main, "cbbAccInfo");
                Assert.Equal(new[] { "[001]华北示范制造有限公司", "[002]江南示范商贸有限公司" }, accounts.Items.Cast<object>().Select(i => i.ToString()));
                Assert.Equal("[001]华北示范制造有限公司", accounts.Text);
                Assert.False(accounts.Enabled);
            }
        }

        [Fact]
        public void AccountSwitchEndsAtTheHiddenLoginScript()
        {
            using (FrmMainN main = Lorro.Main())
            {
                ComboBox accounts = Lorro.Field<ComboBox>(main, "cbbAccInfo");
                Lorro.Click(main, "btnControlAcc_Click");
                Assert.True(accounts.Enabled);
                int before = Lorro.SqlTrace.Count;
                List<string> shown = Lorro.Dismissing(() => accounts.SelectedIndex = 1);
                Assert.Contains(shown, t => t.Contains("Could not find stored procedure 'CP_LorroLin_LoginAbout'"));
                Assert.Contains("exec CP_LorroLin_LoginAbout", Lorro.SqlTrace.Skip(before));
                Assert.Equal("001", LoginAccinfo._accID);
                Assert.StartsWith("账套：001(", Lorro.Field<Label>(main, "lAccInfo").Text);
            }
        }
    }
}
