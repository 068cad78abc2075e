using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LorroLin;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 001's finance page (FrmCw) and its four screens, built behind the licence check the way FrmMainN builds the page
    /// once checkSPS has passed. Account 001 (year 2024) uses GL; 003 does not in 2024.
    /// </summary>
    public class Part001CwTests
    {
        static readonly string accDir = Path.Combine(Application.StartupPath, "xml", "001");

        // ---- the finance page and its screens

        [Fact]
        public void FinanceMenuOpensEachScreenAndItsBackButtonReturns()
        {
            using (FrmMainN main = Lorro.Main())
            {
                Panel panel = Lorro.Field<Panel>(main, "panelm");
                FrmCw menu = Lorro.Page<FrmCw>(main);
                foreach (var s in Screens)
                {
                    Form screen = Lorro.Open(menu, s.Key, s.Value, new List<string>());
                    Assert.Same(screen, panel.Controls[0]);
                    Lorro.Click(screen, "HRReturn_Click");
                    Assert.True(screen.IsDisposed && menu.IsDisposed);
                    menu = Assert.IsType<FrmCw>(panel.Controls[0]);
                }
            }
        }

        [Fact]
        public void FinanceScreensAreRefusedWhereTheLedgerIsNotInUse()
        {
            var old = Lorro.LoginAs("AccID", "003", "AccName", "旧账示范服务公司");
            try
            {
                using (FrmMainN main = Lorro.Main())
                    foreach (var s in Screens)
                    {
                        var shown = new List<string>();
                        Assert.Null(Lorro.Open(Lorro.Page<FrmCw>(main), s.Key, s.Value, shown));
                        Assert.Contains(shown, t => t.Contains("未启用总账模块"));
                    }
            }
            finally
            {
                Lorro.LoginAs(old.SelectMany(kv => new[] { kv.Key, kv.Value }).ToArray());
            }
        }

        // ---- FrmCwFeeQuery (expense)

        [Fact]
        public void FeeSettingsListFilterMoveWithinTheLimitSaveAndReload()
        {
            string file = Fresh("GLData.xml");
            using (FrmMainN main = Lorro.Main())
            {
                var fee = (FrmCwFeeQuery)Lorro.Open(Lorro.Page<FrmCw>(main), "BtnCWFeeQuery_Click", typeof(FrmCwFeeQuery), new List<string>());
                CheckedListBox all = List(fee, "clbAllCode"), manage = List(fee, "clbSelManageCode");
                Assert.True(Lorro.Field<Control>(fee, "PlUserSet").Visible);
                Assert.Equal(63, all.Items.Count);
                Assert.Contains("不能大于50个", Move(fee, "tbFilterContent", "管理费用明细", "btnAddManageCode_Click"));
                Assert.Equal(new[] { 50, 5 }, new[] { manage.Items.Count, all.Items.Count });
                manage.SetItemChecked(0, true);
                Lorro.Click(fee, "btnRemoveManageCode_Click");
                Assert.Equal(new[] { 49, 6 }, new[] { manage.Items.Count, all.Items.Count });
                Move(fee, "tbFilterContent", "6601【", "btnAddSaleCode_Click");
                Move(fee, "tbFilterContent", "6603【", "btnAddFinanceCode_Click");
                Lorro.Click(fee, "btnOK_Click");
                Assert.Equal("'6601'", RWxml.GetAppSetting(file, "cwFeeSaleCode"));
                Assert.StartsWith("'660202','660203',", RWxml.GetAppSetting(file, "cwFeeManageCode"));

                fee = (FrmCwFeeQuery)Reopen(fee, "BtnCWFeeQuery_Click", new List<string>());
                Assert.Equal(new[] { 1, 49, 1, 12 }, Counts(fee, "clbSelSaleCode", "clbSelManageCode", "clbSelFinanceCode", "clbAllCode"));
            }
        }

        [Fact]
        public void FeeAnalysisEndsAtItsMissingProcedure()
        {
            Saved("GLData.xml", "cwFeeAccount", "001", "cwFeeSaleCode", "'6601'", "cwFeeManageCode", "'6602'", "cwFeeFinanceCode", "'6603'");
            EndsAtMissingProcedure("BtnCWFeeQuery_Click", typeof(FrmCwFeeQuery), null, "CP_LorroLin_CwGL");
        }

        [Fact]
        public void ZoomedFeeChartIsExportedUnderItsTitle()
        {
            Fresh("GLData.xml");
            string png = Path.Combine(Path.GetTempPath(), "part001cw-" + Guid.NewGuid().ToString("N") + ".png");
            using (FrmMainN main = Lorro.Main())
            {
                var fee = (FrmCwFeeQuery)Lorro.Open(Lorro.Page<FrmCw>(main), "BtnCWFeeQuery_Click", typeof(FrmCwFeeQuery), new List<string>());
                Lorro.Click(fee, "btnCancel_Click");
                // Draw the department chart as ShowResult does with a result table of three departments.
                var table = new DataTable();
                table.Columns.Add("dep");
                table.Columns.Add("fee", typeof(decimal));
                table.Rows.Add("销售部", 10m);
                table.Rows.Add("生产部", 20m);
                table.Rows.Add("财务部", 40m);
                Chart chart = Lorro.Field<Chart>(fee, "chtDepartmentFee");
                typeof(FrmCwFeeQuery).GetMethod("GetChatData", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(fee, new object[] { table, chart, "部门费用TOP10(单位：万元）", "Doughnut" });
                Lorro.Field<Control>(fee, "btnNoData1").Visible = false;

                Lorro.Click(fee, "chtDepartmentFee_DoubleClick");
                Assert.Equal(fee.Size, chart.Size);
                string offered = null;
                List<string> shown = SavingAs(png, name => offered = name, () => Lorro.Click(fee, "btnExportPic_Click"));
                Assert.Equal("部门费用TOP10(单位：万元）.png", offered);
                Assert.Contains("图片导出成功！", shown);
            }
            Assert.True(new FileInfo(png).Length > 0);
            File.Delete(png);
        }

        // ---- FrmCwROE (ratios)

        [Fact]
        public void RoeSettingsListFilterMoveWithinTheLimitSaveAndReload()
        {
            string file = Fresh("GLROE.xml");
            using (FrmMainN main = Lorro.Main())
            {
                var roe = (FrmCwROE)Lorro.Open(Lorro.Page<FrmCw>(main), "BtnCWMoneyQuery_Click", typeof(FrmCwROE), new List<string>());
                CheckedListBox all = List(roe, "clbAllCode"), income = List(roe, "clbSelMInComeCode");
                Lorro.Click(roe, "btnUserSet_Click");
                Assert.True(Lorro.Field<Control>(roe, "PlUserSet").Visible);
                Assert.Equal(52, all.Items.Count);
                Move(roe, "txtFilterContent", "成本中心", "btnAddOneCode_Click");
                Assert.Contains("不能大于50个", Move(roe, "txtFilterContent", "", "btnAddOneCode_Click"));
                Assert.Equal(new[] { 50, 2 }, new[] { income.Items.Count, all.Items.Count });
                income.SetItemChecked(0, true);
                Lorro.Click(roe, "btnRemoveOneCode_Click");
                Assert.Equal(new[] { 49, 3 }, new[] { income.Items.Count, all.Items.Count });
                Lorro.Field<TabControl>(roe, "tabCodeSet").SelectedIndex = 3;
                Move(roe, "txtFilterContent", "6603【", "btnAddFourCode_Click");
                Lorro.Click(roe, "btnOK_Click");
                Assert.Equal("001", RWxml.GetAppSetting(file, "cwAccount"));
                Assert.Equal("'6603'", RWxml.GetAppSetting(file, "cwselYfCode"));

                roe = (FrmCwROE)Reopen(roe, "BtnCWMoneyQuery_Click", new List<string>());
                Assert.Equal(new[] { 49, 1, 2 }, Counts(roe, "clbSelMInComeCode", "clbSelYfCode", "clbAllCode"));
            }
        }

        [Fact]
        public void RoeIndustryListEndsInJetAndItsAnalysisDropsTheProcedureItCalled()
        {
            string[] keys = { "cwMInComeCode", "cwQInComeCode", "cwMInCostCode", "cwQyZxCode", "cwQyJxCode", "cwQyProfitCode", "cwQyDistrCode",
                "cwFlowAssetsZxCode", "cwFlowAssetsJxCode", "cwFlowDebtCode", "cwInventoryZxCode", "cwInventoryJxCode", "cwselYsCode", "cwselYfCode" };
            string[] codes = { "6001", "6051", "6401", "4001", "5001", "4103", "5002", "1002", "5003", "2211", "1405", "5004", "1122", "2202" };
            Saved("GLROE.xml", new[] { "cwAccount", "001" }.Concat(keys.SelectMany((k, i) => new[] { k, "'" + codes[i] + "'" })).ToArray());
            EndsAtMissingProcedure("BtnCWMoneyQuery_Click", typeof(FrmCwROE), "OleDb is not implemented.", "CP_LorroLin_ROE");
        }

        // ---- FrmCwCorrespondenceQuery (receivables and payables)

        [Fact]
        public void ArApSettingsCheckEachListsAccountsWithinTheLimitSaveAndReload()
        {
            string file = Fresh("APARData.xml");
            using (FrmMainN main = Lorro.Main())
            {
                var apar = (FrmCwCorrespondenceQuery)Lorro.Open(Lorro.Page<FrmCw>(main), "BtnCWCorrespondenceQuery_Click", typeof(FrmCwCorrespondenceQuery), new List<string>());
                CheckedListBox all = List(apar, "clbAllCode"), income = List(apar, "clbSelIncomeCode");
                Assert.True(Lorro.Field<Control>(apar, "PlUserSet").Visible);
                Assert.Equal(69, all.Items.Count);
                // 1122 has customers, 2202 suppliers: each list takes only its own.
                Move(apar, "tbFilterContent", "应", "btnAddSGetCode_Click");
                Assert.Equal(new[] { "1122【 应收账款】 " }, List(apar, "clbSelSGetCode").Items.Cast<string>());
                Assert.Equal(new[] { "2202【 应付账款】 " }, all.CheckedItems.Cast<string>());
                Lorro.Click(apar, "btnAddSPayCode_Click");
                Assert.Equal(new[] { "2202【 应付账款】 " }, List(apar, "clbSelSPayCode").Items.Cast<string>());
                Assert.Contains("不能大于50个", Move(apar, "tbFilterContent", "管理费用明细", "btnAddIncomeCode_Click"));
                Assert.Equal(new[] { 50, 5 }, new[] { income.Items.Count, all.Items.Count });
                income.SetItemChecked(0, true);
                Lorro.Click(apar, "btnRemoveIncomeCode_Click");
                Move(apar, "tbFilterContent", "6401【", "btnAddCostCode_Click");
                Lorro.Click(apar, "btnOK_Click");
                Assert.Equal("'1122'", RWxml.GetAppSetting(file, "cwAPARSGetCode"));
                Assert.Equal("'6401'", RWxml.GetAppSetting(file, "cwAPARCostCode"));

                apar = (FrmCwCorrespondenceQuery)Reopen(apar, "BtnCWCorrespondenceQuery_Click", new List<string>());
                Assert.Equal(new[] { 1, 1, 49, 1, 17 }, Counts(apar, "clbSelSGetCode", "clbSelSPayCode", "clbSelIncomeCode", "clbSelCostCode", "clbAllCode"));
            }
        }

        [Fact]
        public void ArApAnalysisEndsAtItsMissingProcedure()
        {
            Saved("APARData.xml", "cwFeeAccount", "001", "cwAPARSGetCode", "'1122'", "cwAPARSPayCode", "'2202'");
            EndsAtMissingProcedure("BtnCWCorrespondenceQuery_Click", typeof(FrmCwCorrespondenceQuery), null, "CP_LorroLin_CWArAp");
        }

        // ---- FrmCWTax (tax burden)

        [Fact]
        public void TaxSettingsListFilterMoveWithinTheLimitSaveAndReload()
        {
            string file = Fresh("GLTax.xml");
            using (FrmMainN main = Lorro.Main())
            {
                var tax = (FrmCWTax)Lorro.Open(Lorro.Page<FrmCw>(main), "BtnCWTaxAnalysis_Click", typeof(FrmCWTax), new List<string>());
                CheckedListBox all = List(tax, "clbAllCode"), transfer = List(tax, "clbSelSaleTax2Code");
                Assert.True(Lorro.Field<Control>(tax, "PlUserSet").Visible);
                Assert.Equal(112, all.Items.Count);
                Move(tax, "txtFilterContent", "6001【", "btnAddOneCode_Click");
                Move(tax, "txtFilterContent", "22210102", "btnAddTwoCode_Click");
                Move(tax, "txtFilterContent", "6801【", "btnAddThreeCode_Click");
                Assert.Contains("不能大于50个", Move(tax, "txtFilterContent", "管理费用明细", "btnAddFourCode_Click"));
                Assert.Equal(new[] { 50, 5 }, new[] { transfer.Items.Count, all.Items.Count });
                transfer.SetItemChecked(0, true);
                Lorro.Click(tax, "btnRemoveTFourCode_Click");
                Lorro.Field<TabControl>(tax, "tabCodeSet").SelectedIndex = 1;
                Move(tax, "txtFilterContent", "22210101", "btnAddThreeCode_Click");
                // An input-VAT account already chosen is not offered again.
                Lorro.Click(tax, "BtnFilter_Click");
                Assert.Empty(all.Items);
                List<string> shown = Lorro.Click(tax, "btnOK_Click");
                Assert.Contains(shown, t => t.Contains("CP_LorroLin_CwGLTax"));
                Assert.Equal("'6001'", RWxml.GetAppSetting(file, "cwInComeCode"));
                Assert.Equal("'22210101',", RWxml.GetAppSetting(file, "cwSaleTaxJXCode1"));

                tax = (FrmCWTax)Reopen(tax, "BtnCWTaxAnalysis_Click", new List<string>());
                Assert.Equal(new[] { 1, 1, 1, 49, 1, 59 }, Counts(tax, "clbSelInComeCode", "clbSelSaleTaxCode", "clbSelMixTaxCode", "clbSelSaleTax2Code", "clbSelSaleTax4Code", "clbAllCode"));
            }
        }

        [Fact]
        public void TaxAnalysisEndsAtItsMissingProcedure()
        {
            Saved("GLTax.xml", "cwAccount", "001", "cwInComeCode", "'6001'", "cwMixTaxCode", "'6801'", "cwSaleTaxCode1", "'22210102',", "cwSaleTaxJXCode1", "'22210101',");
            EndsAtMissingProcedure("BtnCWTaxAnalysis_Click", typeof(FrmCWTax), null, "CP_LorroLin_CwGLTax");
        }

        // ---- helpers

        static readonly Dictionary<string, Type> Screens = new Dictionary<string, Type> {
            { "BtnCWFeeQuery_Click", typeof(FrmCwFeeQuery) }, { "BtnCWMoneyQuery_Click", typeof(FrmCwROE) },
            { "BtnCWCorrespondenceQuery_Click", typeof(FrmCwCorrespondenceQuery) }, { "BtnCWTaxAnalysis_Click", typeof(FrmCWTax) } };

        /// <summary>The screen's back button, then the same screen again from the page it returned to.</summary>
        static Form Reopen(Form screen, string button, List<string> shown)
        {
            Panel panel = Lorro.Field<Panel>(screen, "FrmMainpanelm");
            Lorro.Click(screen, "HRReturn_Click");
            return Lorro.Open((FrmCw)panel.Controls[0], button, screen.GetType(), shown);
        }

        /// <summary>Opens the screen with its settings saved and asserts that its analysis reached its procedure call, was told
        /// the procedure does not exist (the script that makes it is hidden), and dropped that procedure, or the one it names.</summary>
        static void EndsAtMissingProcedure(string button, Type type, string loadError, string procedure)
        {
            using (FrmMainN main = Lorro.Main())
            {
                int from = Lorro.SqlTrace.Count;
                var shown = new List<string>();
                Form screen = Lorro.Open(Lorro.Page<FrmCw>(main), button, type, shown);
                if (loadError != null)
                {
                    Assert.Contains(loadError, shown);
                    shown.AddRange(Lorro.Click(screen, "btnQuery_Click"));
                }
                Assert.Contains(shown, t => t.Contains("Could not find stored procedure '" + procedure + "'."));
                List<string> trace = Lorro.SqlTrace.Skip(from).ToList();
                Assert.Contains("exec " + procedure, trace);
                Assert.Equal(procedure, Assert.Single(trace.SelectMany(t => Regex.Matches(t, @"drop\s+procedure\s+(\w+)", RegexOptions.IgnoreCase).Cast<Match>())).Groups[1].Value);
            }
        }

        /// <summary>Filters the candidate list, checks all it shows and clicks an add button; returns the texts shown.</summary>
        static string Move(Form screen, string filterBox, string filter, string add)
        {
            Lorro.Field<TextBox>(screen, filterBox).Text = filter;
            Lorro.Click(screen, "BtnFilter_Click");
            Lorro.Field<CheckBox>(screen, "ckboxAll").Checked = true;
            return string.Join(" ", Lorro.Click(screen, add));
        }

        static CheckedListBox List(Form screen, string name) { return Lorro.Field<CheckedListBox>(screen, name); }

        static int[] Counts(Form screen, params string[] lists) { return lists.Select(l => List(screen, l).Items.Count).ToArray(); }

        /// <summary>The account's settings file removed, as before the screen's first use.</summary>
        static string Fresh(string name)
        {
            Lorro.Servers();
            string file = Path.Combine(accDir, name);
            File.Delete(file);
            return file;
        }

        /// <summary>The account's settings file as the screen's OK button leaves it.</summary>
        static void Saved(string name, params string[] keyValues)
        {
            Lorro.Servers();
            Directory.CreateDirectory(accDir);
            File.Copy(Path.Combine(Application.StartupPath, "xml", name), Path.Combine(accDir, name), true);
            for (int i = 0; i < keyValues.Length; i += 2) RWxml.SetAppSetting(Path.Combine(accDir, name), keyValues[i], keyValues[i + 1]);
        }

        /// <summary>Runs f, answering the save dialog it opens with the given path; tells the file name the dialog offered.</summary>
        static List<string> SavingAs(string path, Action<string> offered, Action f)
        {
            int ticks = 0;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(d => d.Visible && d.Controls.OfType<Button>().Any(b => b.Text == "Save"));
                    // Mono's dialog lists its last folder in the background; a Save pressed before that has
                    // ended cuts the program's next dialog (its message) short, so wait a second first.
                    if (dialog == null || ++ticks < 10) return;
                    timer.Stop();
                    ComboBox name = dialog.Controls.OfType<ComboBox>().First(c => c.Text.EndsWith(".png"));
                    offered(name.Text);
                    name.Text = path;
                    dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                };
                timer.Start();
                return Lorro.Dismissing(f);
            }
        }
    }
}
