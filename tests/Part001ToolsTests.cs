using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LorroLin;
using Xunit;

namespace Tests
{
    /// <summary>001's tools page (FrmTools) and its screens, built behind the licence check as FrmMainN builds them.</summary>
    public class Part001ToolsTests
    {
        /// <summary>Runs the handlers; returns the messages shown and what the SQL Server stand-in received meanwhile.</summary>
        static List<string> Run(Form screen, out List<string> sent, params string[] handlers)
        {
            int from = Lorro.SqlTrace.Count;
            List<string> shown = handlers.SelectMany(h => Lorro.Click(screen, h)).ToList();
            sent = Lorro.SqlTrace.Skip(from).ToList();
            return shown;
        }

        [Fact]
        public void EachToolOpensFromTheMenuAndItsBackButtonReturns()
        {
            var screens = new[] { ("BtnToolsFa_Click", typeof(FrmToolsFa)), ("BtnToolsIA_Click", typeof(FrmToolsIA)),
                ("BtnToolsDPTask_Click", typeof(FrmToolsDPManage)), ("BtnToolsWaItems_Click", typeof(FrmToolsWaItems)),
                ("BtnToolsTGoods_Click", typeof(FrmToolsGoods)), ("BtnQInspection_Click", typeof(FrmToolsQInspection)),
                ("BtnToolsIASummary_Click", typeof(FrmToolsIASummary)), ("BtnToolsHandleMaxID_Click", typeof(FrmToolsHandeMaxID)),
                ("BtnToolsHandleSpecialCharacters_Click", typeof(FrmToolsHandleSpecialCharacters)),
                ("BtnToolsPrintWordTemplate_Click", typeof(FrmToolsPrintWordTemplate)) };
            using (FrmMainN main = Lorro.Main())
            {
                Panel panel = Lorro.Field<Panel>(main, "panelm");
                FrmTools tools = Lorro.Page<FrmTools>(main);
                foreach (var (handler, type) in screens)
                {
                    var shown = new List<string>();
                    Form opened = Lorro.Open(tools, handler, type, shown);
                    Assert.Empty(shown);
                    Assert.True(opened != null && opened.Visible && panel.Controls.GetChildIndex(opened) == 0, type.Name);
                    Lorro.Click(opened, "HRReturn_Click");
                    Assert.True(opened.IsDisposed && tools.IsDisposed, type.Name);
                    tools = panel.Controls.OfType<FrmTools>().Single();
                    Assert.Equal(0, panel.Controls.GetChildIndex(tools));
                }
            }
        }

        [Fact]
        public void ToolsOfModulesNotInUseAreRefusedWithTheirMessage()
        {
            Dictionary<string, string> old = Lorro.LoginAs("AccID", "002");
            try
            {
                using (FrmMainN main = Lorro.Main())
                {
                    FrmTools tools = Lorro.Page<FrmTools>(main);
                    foreach (string handler in new[] { "BtnToolsCa_Click", "BtnToolsFa_Click", "BtnToolsIA_Click", "BtnQInspection_Click", "BtnToolsIASummary_Click" })
                    {
                        var shown = new List<string>();
                        Assert.Null(Lorro.Open(tools, handler, typeof(Form), shown));
                        Assert.Contains("请先启用该模块", Assert.Single(shown));
                        Assert.Equal(-200, Lorro.Field<Label>(tools, "lbpgBarStatus").Left);
                    }
                    Assert.Equal(new[] { tools }, Lorro.Field<Panel>(main, "panelm").Controls.OfType<Form>().Where(f => f.Name.StartsWith("FrmTools")));
                }
            }
            finally
            {
                Lorro.LoginAs(old.SelectMany(kv => new[] { kv.Key, kv.Value }).ToArray());
            }
        }

        [Fact]
        public void CostCheckEndsInMonosMissingJetProvider()
        {
            using (FrmMainN main = Lorro.Main())
            {
                Panel panel = Lorro.Field<Panel>(main, "panelm");
                FrmTools tools = Lorro.Page<FrmTools>(main);
                // The module right passes; the screen's constructor then reads tools.mdb, and Mono drops what BeginInvoke's callback throws.
                var shown = new List<string>();
                Assert.Null(Lorro.Open(tools, "BtnToolsCa_Click", typeof(FrmToolsCa), shown, 1));
                Assert.Empty(shown);
                Assert.NotEqual(-200, Lorro.Field<Label>(tools, "lbpgBarStatus").Left);
                TypeInitializationException e = Assert.Throws<TypeInitializationException>(() => new FrmToolsCa(main, panel, tools));
                Assert.Equal("OleDb is not implemented.", Assert.IsType<NotImplementedException>(e.InnerException).Message);
            }
        }

        [Fact]
        public void FixedAssetCheckAndLedgerRecalculationReachTheirProcedures()
        {
            using (FrmMainN main = Lorro.Main())
            {
                FrmToolsFa fa = (FrmToolsFa)Lorro.Open(Lorro.Page<FrmTools>(main), "BtnToolsFa_Click", typeof(FrmToolsFa));
                List<string> sent, shown = Run(fa, out sent, "BtnCheck_Click", "BtnSTotal_Click");
                Assert.Equal(2, shown.Count);
                Assert.Contains("Could not find stored procedure 'CP_FA_CheckService'.", shown[0]);
                Assert.Contains("Could not find stored procedure 'CP_FA_GetSumData'.", shown[1]);
                Assert.Contains("exec CP_FA_CheckService", sent);
                Assert.Contains(sent, s => s.Contains("Drop  Procedure CP_FA_GetSumData"));
                Assert.False(Lorro.Field<Button>(fa, "BtnSRepair").Enabled);
            }
        }

        [Fact]
        public void InventoryYearFixReachesItsProcedure()
        {
            using (FrmMainN main = Lorro.Main())
            {
                List<string> sent, shown = Run(Lorro.Open(Lorro.Page<FrmTools>(main), "BtnToolsIA_Click", typeof(FrmToolsIA)), out sent, "BtnHandle_Click");
                Assert.Contains("Could not find stored procedure 'CP_IA_QueryLossYear'.", Assert.Single(shown));
                Assert.Contains("exec CP_IA_QueryLossYear", sent);
            }
        }

        [Fact]
        public void InventoryLedgerRecalculationStopsAtItsSupportCheck()
        {
            using (FrmMainN main = Lorro.Main())
            {
                FrmToolsIASummary ia = (FrmToolsIASummary)Lorro.Open(Lorro.Page<FrmTools>(main), "BtnToolsIASummary_Click", typeof(FrmToolsIASummary));
                List<string> sent, shown = Run(ia, out sent, "BtnQuery_Click", "BtnRepair_Click");
                Assert.Equal(2, shown.Count(s => s.Contains("Could not find stored procedure 'CP_ToolsIASummary'.")));
                Assert.Equal(2, sent.Count(s => s == "exec CP_ToolsIASummary"));
                Assert.Equal(2, sent.Count(s => s.Contains("Drop  Procedure CP_ToolsIASummary")));
                Assert.True(Lorro.Field<Button>(ia, "BtnRepair").Enabled);
            }
        }

        [Fact]
        public void BinCheckReachesItsProcedureAndRepairWaitsForIt()
        {
            using (FrmMainN main = Lorro.Main())
            {
                List<string> sent, shown = Run(Lorro.Open(Lorro.Page<FrmTools>(main), "BtnToolsTGoods_Click", typeof(FrmToolsGoods)), out sent, "btnCheck_Click", "btnRepair_Click");
                Assert.Equal(2, shown.Count);
                Assert.Contains("Could not find stored procedure 'CP_ToolsGoods'.", shown[0]);
                Assert.Contains("请先检测", shown[1]);
                Assert.Single(sent, "exec CP_ToolsGoods");
            }
        }

        [Fact]
        public void TaskManagerReachesCP_DP_tManageAndDropsThatProcedure()
        {
            using (FrmMainN main = Lorro.Main())
            {
                FrmToolsDPManage dp = (FrmToolsDPManage)Lorro.Open(Lorro.Page<FrmTools>(main), "BtnToolsDPTask_Click", typeof(FrmToolsDPManage));
                List<string> sent, shown = Run(dp, out sent, "BtnQuery_Click", "btnClearAbnormal_Click", "BtnDelete_Click");
                Assert.Equal(3, shown.Count);
                Assert.All(shown.Take(2), s => Assert.Contains("Could not find stored procedure 'CP_DP_tManage'.", s));
                Assert.Contains("请先选择需要删除的任务", shown[2]);
                Assert.Equal(2, sent.Count(s => s == "exec CP_DP_tManage"));
                Assert.Equal(2, sent.Count(s => s.Contains("Drop  Procedure CP_DP_tManage")));
                Assert.DoesNotContain(sent, s => s.Contains("CP_LorroLin_CwGL"));
            }
        }
    }
}
