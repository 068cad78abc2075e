using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LorroLin;
using Xunit;

namespace Tests
{
    /// <summary>001's HR page (FrmHr) and its screens, built behind the licence check as FrmMainN builds them.</summary>
    public class Part001HrTests
    {
        [Fact]
        public void ModulesNotInUseShowTheirMessages()
        {
            Part001Menus.As002(main =>
            {
                FrmHr hr = Lorro.Page<FrmHr>(main);
                var shown = new List<string>();
                Assert.Null(Lorro.Open(hr, "BtnHRHmQuery_Click", typeof(FrmHRHmQuery), shown));
                Assert.Null(Lorro.Open(hr, "BtnHRTmQuery_Click", typeof(FrmHRTmQuery), shown));
                Assert.Equal(2, shown.Count);
                Assert.Contains("未启用人事管理模块", shown[0]);
                Assert.Contains("未启用考勤休假管理模块", shown[1]);
            });
        }

        [Fact]
        public void StaffStructureEndsAtItsMissingProcedureAndReturns()
        {
            using (FrmMainN main = Lorro.Main())
            {
                var shown = new List<string>();
                int before = Lorro.SqlTrace.Count;
                FrmHRHmQuery screen = (FrmHRHmQuery)Lorro.Open(Lorro.Page<FrmHr>(main), "BtnHRHmQuery_Click", typeof(FrmHRHmQuery), shown);
                Assert.Contains(shown, s => s.Contains("Could not find stored procedure 'CP_LorroLin_HrHm'"));
                Assert.Contains("exec CP_LorroLin_HrHm", Lorro.SqlTrace.Skip(before));
                Part001Menus.Back(screen, "HRReturn_Click");
            }
        }

        [Fact]
        public void AttendanceListsDepartmentsEndsAtItsMissingProcedureAndReturns()
        {
            using (FrmMainN main = Lorro.Main())
            {
                var shown = new List<string>();
                FrmHRTmQuery screen = (FrmHRTmQuery)Lorro.Open(Lorro.Page<FrmHr>(main), "BtnHRTmQuery_Click", typeof(FrmHRTmQuery), shown);
                ComboBox departments = Lorro.Field<ComboBox>(screen, "cbbDepartment");
                Assert.Equal(new[] { "01【总经办】", "02【财务部】", "03【销售部】" }, departments.Items.Cast<object>().Select(Convert.ToString).OrderBy(s => s));
                Lorro.Field<RadioButton>(screen, "rdbMonth").Checked = true;
                Lorro.Field<ComboBox>(screen, "cbbMonths").Text = "02";
                departments.SelectedIndex = 1;
                int before = Lorro.SqlTrace.Count;
                shown = Lorro.Click(screen, "btnQuery_Click");
                Assert.Contains(shown, s => s.Contains("Could not find stored procedure 'CP_LorroLin_HrTM'"));
                Assert.Contains("exec CP_LorroLin_HrTM", Lorro.SqlTrace.Skip(before));
                Part001Menus.Back(screen, "HRReturn_Click");
            }
        }

        /// <summary>Nothing saved yet: the settings panel opens; the chosen categories and items start the query and are saved, and the reopened screen reloads them.</summary>
        [Fact]
        public void PaySettingsAreSavedAndReloadedAndTheAnalysisEndsAtItsMissingProcedure()
        {
            using (FrmMainN main = Lorro.Main())
            {
                string file = Path.Combine(Application.StartupPath, "xml", LoginAccinfo._accID, "WaData.xml");
                if (File.Exists(file)) File.Delete(file);
                int before = Lorro.SqlTrace.Count;
                FrmHRWaQuery screen = (FrmHRWaQuery)Lorro.Open(Lorro.Page<FrmHr>(main), "BtnHRWaQuery_Click", typeof(FrmHRWaQuery), new List<string>());
                Assert.True(Lorro.Field<Control>(screen, "PlUserSet").Visible);
                CheckedListBox accounts = Lorro.Field<CheckedListBox>(screen, "lbAccounts");
                Assert.Equal(new[] { "001( 正式人员) ", "002( 临时人员) " }, accounts.Items.Cast<object>().Select(Convert.ToString));
                Assert.DoesNotContain("exec CP_LorroLin_HrWaWm", Lorro.SqlTrace.Skip(before));
                accounts.SetItemChecked(1, true);
                Lorro.Field<ComboBox>(screen, "cbbInsuranceSum").Text = "养老保险";
                Button query = Lorro.Field<Button>(screen, "btnQuery");
                Lorro.Dismissing(() => { Lorro.Click(screen, "btnOK_Click"); Lorro.Until(() => query.Text == "查询", 20); });
                Assert.Contains("exec CP_LorroLin_HrWaWm", Lorro.SqlTrace.Skip(before));
                Assert.Equal("002", RWxml.GetAppSetting(file, "waAccount"));

                FrmHr hr = (FrmHr)Part001Menus.Back(screen, "HRReturn_Click");
                before = Lorro.SqlTrace.Count;
                screen = (FrmHRWaQuery)Lorro.Open(hr, "BtnHRWaQuery_Click", typeof(FrmHRWaQuery), new List<string>());
                accounts = Lorro.Field<CheckedListBox>(screen, "lbAccounts");
                Assert.Equal(new[] { false, true }, new[] { accounts.GetItemChecked(0), accounts.GetItemChecked(1) });
                Assert.Equal(new[] { "应发合计", "实发合计", "养老保险" }, new[] { "cbbMayPaySum", "cbbRealPaySum", "cbbInsuranceSum" }.Select(c => Lorro.Field<ComboBox>(screen, c).Text));
                Assert.Contains("exec CP_LorroLin_HrWaWm", Lorro.SqlTrace.Skip(before));
                screen.Dispose();
            }
        }
    }

    /// <summary>The module pages and their screens as the program builds them once the licence check has passed.</summary>
    static class Part001Menus
    {
        /// <summary>Runs f on the main window signed in to account 002 (of the seeded modules it uses GL, WA, PU, SA, ST, AR, AP); signs back in as before.</summary>
        public static void As002(Action<FrmMainN> f)
        {
            var old = Lorro.LoginAs("AccID", "002", "AccName", "江南示范商贸有限公司", "ConnString",
                "Provider=SQLOLEDB;Data Source=127.0.0.1,14330;Initial Catalog=UFDATA_002_2024;User ID=sa;Password=standin");
            try
            {
                using (FrmMainN main = Lorro.Main()) f(main);
            }
            finally { Lorro.LoginAs(old.SelectMany(kv => new[] { kv.Key, kv.Value }).ToArray()); }
        }

        /// <summary>The screen's back button: a new menu page of the screen's module is in front, the screen is gone.</summary>
        public static Form Back(Form screen, string handler)
        {
            Panel panelm = (Panel)screen.Parent;
            Type menu = screen.GetType().GetConstructors().Single(c => c.GetParameters().Length == 3).GetParameters()[2].ParameterType;
            Lorro.Click(screen, handler);
            Assert.True(screen.IsDisposed);
            Assert.IsType(menu, panelm.Controls[0]);
            return (Form)panelm.Controls[0];
        }
    }
}
