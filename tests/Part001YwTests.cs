using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LorroLin;
using Xunit;

namespace Tests
{
    /// <summary>001's business page (FrmYW) and its screens, built behind the licence check as FrmMainN builds them.</summary>
    public class Part001YwTests
    {
        /// <summary>Account 002 uses ST but not IA (stock structure needs both) and not MO.</summary>
        [Fact]
        public void ModulesNotInUseShowTheirMessages()
        {
            Part001Menus.As002(main =>
            {
                FrmYW yw = Lorro.Page<FrmYW>(main);
                var shown = new List<string>();
                Assert.Null(Lorro.Open(yw, "BtnWYStQuery_Click", typeof(FrmYWStQuery), shown));
                Assert.Null(Lorro.Open(yw, "BtnFactoryOrder_Click", typeof(FrmProductOrder), shown));
                Assert.Equal(2, shown.Count);
                Assert.Contains("未启用存货核算模块", shown[0]);
                Assert.Contains("未启用生产制造模块", shown[1]);
            });
        }

        /// <summary>Each screen opens from its button, its analysis (run on load) ends at its procedure's absence, shown the screen's way, and back returns to the page.</summary>
        [Theory]
        [InlineData(typeof(FrmYWPuQuery), "BtnYWPuQuery_Click", "CP_LorroLin_YwPu", "HRReturn_Click")]
        [InlineData(typeof(FrmYWSaQuery), "BtnYWSaQuery_Click", "CP_LorroLin_YwSa", "HRReturn_Click")]
        [InlineData(typeof(FrmYWStQuery), "BtnWYStQuery_Click", "CP_LorroLin_YwSt", "YWReturn_Click")]
        [InlineData(typeof(FrmYWVendorInfo), "BtnVendorCard_Click", "CP_LorroLin_GYSCards", "HRReturn_Click")]
        [InlineData(typeof(FrmProductOrder), "BtnFactoryOrder_Click", null, "HRReturn_Click")]
        public void ScreenOpensEndsAtItsMissingProcedureAndReturns(Type type, string button, string procedure, string back)
        {
            using (FrmMainN main = Lorro.Main())
            {
                var shown = new List<string>();
                int before = Lorro.SqlTrace.Count;
                Form screen = Lorro.Open(Lorro.Page<FrmYW>(main), button, type, shown);
                Assert.NotNull(screen);
                if (procedure != null)
                {
                    Assert.Contains("Could not find stored procedure '" + procedure + "'.", Assert.Single(shown));
                    Assert.Contains("exec " + procedure, Lorro.SqlTrace.Skip(before));
                }
                Part001Menus.Back(screen, back);
            }
        }
    }
}
