using System;
using System.Collections.Generic;
using System.Data.SqlClient;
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
                Assert.Null(Part001Menus.Open<FrmHRHmQuery>(hr, "BtnHRHmQuery_Click", shown));
                Assert.Null(Part001Menus.Open<FrmHRTmQuery>(hr, "BtnHRTmQuery_Click", shown));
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
                FrmHRHmQuery screen = Part001Menus.Open<FrmHRHmQuery>(Lorro.Page<FrmHr>(main), "BtnHRHmQuery_Click", shown);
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
                FrmHRTmQuery screen = Part001Menus.Open<FrmHRTmQuery>(Lorro.Page<FrmHr>(main), "BtnHRTmQuery_Click", shown);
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
                string file = Part001Menus.FreshWaData();
                int before = Lorro.SqlTrace.Count;
                FrmHRWaQuery screen = Part001Menus.Open<FrmHRWaQuery>(Lorro.Page<FrmHr>(main), "BtnHRWaQuery_Click", new List<string>());
                Assert.True(Lorro.Field<Control>(screen, "PlUserSet").Visible);
                CheckedListBox accounts = Lorro.Field<CheckedListBox>(screen, "lbAccounts");
                Assert.Equal(new[] { "001( 正式人员) ", "002( 临时人员) " }, accounts.Items.Cast<object>().Select(Convert.ToString));
                Assert.DoesNotContain("exec CP_LorroLin_HrWaWm", Lorro.SqlTrace.Skip(before));
                Part001Menus.Choose(screen, 1, "养老保险");
                Assert.Contains("exec CP_LorroLin_HrWaWm", Lorro.SqlTrace.Skip(before));
                Assert.Equal("002", RWxml.GetAppSetting(file, "waAccount"));

                FrmHr hr = (FrmHr)Part001Menus.Back(screen, "HRReturn_Click");
                before = Lorro.SqlTrace.Count;
                screen = Part001Menus.Open<FrmHRWaQuery>(hr, "BtnHRWaQuery_Click", new List<string>());
                accounts = Lorro.Field<CheckedListBox>(screen, "lbAccounts");
                Assert.Equal(new[] { false, true }, new[] { accounts.GetItemChecked(0), accounts.GetItemChecked(1) });
                Assert.Equal(new[] { "应发合计", "实发合计", "养老保险" }, new[] { "cbbMayPaySum", "cbbRealPaySum", "cbbInsuranceSum" }.Select(c => Lorro.Field<ComboBox>(screen, c).Text));
                Assert.Contains("exec CP_LorroLin_HrWaWm", Lorro.SqlTrace.Skip(before));
                screen.Dispose();
            }
        }

        /// <summary>
        /// The chart of table 2 (average pay) gets its no-data marker from table 2 (DESIGN.md: FrmHRWaQuery.cs:266 tested table 1).
        /// The analysis's procedure comes from a hidden script, so the drawing is reached only through a procedure that exists:
        /// the test creates a stand-in CP_LorroLin_HrWaWm on the SQL Server stand-in with made-up rows in the shape the screen
        /// reads (table 0 empty, table 1 with a row, table 2 empty); the screen's own query then calls it and drops it again.
        /// </summary>
        [Fact]
        public void AveragePayChartShowsNoDataWhenItsOwnTableIsEmpty()
        {
            using (FrmMainN main = Lorro.Main())
            {
                Part001Menus.FreshWaData();
                FrmHRWaQuery screen = Part001Menus.Open<FrmHRWaQuery>(Lorro.Page<FrmHr>(main), "BtnHRWaQuery_Click", new List<string>());
                Part001Menus.Sql("create procedure CP_LorroLin_HrWaWm @QueryYear int as select 0 as SalarySum where 1 = 0; " +
                    "select '2024' as y, '01' as m, 100 as a, 90 as b, 10 as c; select '2024' as y, '01' as m, 100 as a, 90 as b, 10 as c where 1 = 0");
                try
                {
                    Part001Menus.Choose(screen, 0, "养老保险");
                    Assert.True(Lorro.Field<bool>(screen, "QueryFlag"));
                    Assert.False(Lorro.Field<Control>(screen, "btnNoData1").Visible);
                    Assert.True(Lorro.Field<Control>(screen, "btnNoData3").Visible);
                }
                finally { Part001Menus.Sql("if exists(select * from sysobjects where xtype = 'P' and name = 'CP_LorroLin_HrWaWm') drop procedure CP_LorroLin_HrWaWm"); }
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

        /// <summary>Clicks a menu button and lets its queued load run; the screen it put in the panel (null if none), texts shown added to shown.</summary>
        public static T Open<T>(Form menu, string handler, List<string> shown) where T : Form
        {
            Panel panelm = (Panel)menu.Parent;
            Label hint = Lorro.Field<Label>(menu, "lbpgBarStatus");
            shown.AddRange(Lorro.Dismissing(() =>
            {
                menu.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, new object[] { menu, EventArgs.Empty });
                Lorro.Until(() => hint.Left == -200 || panelm.Controls.OfType<T>().Any(), 20);
            }));
            return panelm.Controls.OfType<T>().SingleOrDefault();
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

        /// <summary>Removes the login account's saved pay settings (xml/&lt;acc&gt;/WaData.xml), so the screen starts from the template; returns the file.</summary>
        public static string FreshWaData()
        {
            string file = Path.Combine(Application.StartupPath, "xml", LoginAccinfo._accID, "WaData.xml");
            if (File.Exists(file)) File.Delete(file);
            return file;
        }

        /// <summary>Pay settings panel: checks one category, picks the insurance item, confirms; waits for the query it starts.</summary>
        public static void Choose(FrmHRWaQuery screen, int category, string insurance)
        {
            Lorro.Field<CheckedListBox>(screen, "lbAccounts").SetItemChecked(category, true);
            Lorro.Field<ComboBox>(screen, "cbbInsuranceSum").Text = insurance;
            Button query = Lorro.Field<Button>(screen, "btnQuery");
            Lorro.Dismissing(() => { Lorro.Click(screen, "btnOK_Click"); Lorro.Until(() => query.Text == "查询", 20); });
        }

        /// <summary>A batch on the login account's database.</summary>
        public static void Sql(string batch)
        {
            using (SqlConnection con = new SqlConnection(LoginAccinfo._connection.Substring(18)))
            {
                con.Open();
                new SqlCommand(batch, con).ExecuteNonQuery();
            }
        }
    }
}
