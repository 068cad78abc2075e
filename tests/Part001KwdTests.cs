using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LorroLin;
using Xunit;

namespace Tests
{
    /// <summary>The knowledge-base page (FrmKWD) and its two screens, behind the licence check, against the web-service stand-in.</summary>
    public class Part001KwdTests
    {
        static string[] Items(Form screen, string combo)
        {
            return Lorro.Field<ComboBox>(screen, combo).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        static string[] Column(Form screen, string name)
        {
            return Lorro.Field<DataGridView>(screen, "DdgView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].Value.ToString()).ToArray();
        }

        [Fact]
        public void MenuOpensBothScreensAndTheirBackButtonsReturn()
        {
            using (FrmMainN main = Lorro.Main())
            {
                Panel panelm = Lorro.Field<Panel>(main, "panelm");
                FrmKWDkwds kwds = (FrmKWDkwds)Lorro.Open(Lorro.Page<FrmKWD>(main), "BtnToolskwd_Click", typeof(FrmKWDkwds));
                Lorro.Click(kwds, "HRReturn_Click");
                Assert.True(kwds.IsDisposed);
                FrmKWD menu = panelm.Controls.OfType<FrmKWD>().Single(f => !f.IsDisposed);
                FrmKWDBuDing buding = (FrmKWDBuDing)Lorro.Open(menu, "BtnToolsBuDing_Click", typeof(FrmKWDBuDing));
                Lorro.Click(buding, "HRReturn_Click");
                Assert.True(buding.IsDisposed);
                Assert.IsType<FrmKWD>(panelm.Controls.OfType<Form>().First(f => !f.IsDisposed && f.Visible));
                // Without the ERP's version in the registry both screens still open.
                string version = LoginAccinfo._versionFlag;
                LoginAccinfo._versionFlag = "";
                try
                {
                    menu = panelm.Controls.OfType<FrmKWD>().Single(f => !f.IsDisposed);
                    Assert.Equal("U8V", Lorro.Field<ComboBox>(Lorro.Open(menu, "BtnToolskwd_Click", typeof(FrmKWDkwds)), "cmbVersion").Text);
                    Assert.Equal("U8V", Lorro.Field<ComboBox>(Lorro.Open(menu, "BtnToolsBuDing_Click", typeof(FrmKWDBuDing)), "cmbVersion").Text);
                }
                finally { LoginAccinfo._versionFlag = version; }
            }
        }

        [Fact]
        public void KnowledgeBaseSearchesByFieldModuleYearAndKeywords()
        {
            using (FrmMainN main = Lorro.Main())
            {
                FrmKWDkwds kwds = (FrmKWDkwds)Lorro.Open(Lorro.Page<FrmKWD>(main), "BtnToolskwd_Click", typeof(FrmKWDkwds));
                Assert.Equal("U8V16.0", Lorro.Field<ComboBox>(kwds, "cmbVersion").Text);
                Assert.Equal(new[] { "财务会计", "供应链", "人力资源" }, Items(kwds, "cmbField"));
                Assert.Equal(new[] { "请先选择领域！" }, Lorro.Click(kwds, "BtnQuery_Click"));

                Lorro.Field<ComboBox>(kwds, "cmbField").SelectedItem = "财务会计";
                Assert.Equal(new[] { "总账", "固定资产", "应收款管理" }, Items(kwds, "cmdMoudule"));
                Lorro.Field<ComboBox>(kwds, "cmdMoudule").SelectedItem = "总账";
                Lorro.Field<ComboBox>(kwds, "cmbYear").SelectedItem = DateTime.Today.AddMonths(-14).Year;
                Assert.Empty(Lorro.Click(kwds, "BtnQuery_Click"));
                Assert.Equal(new[] { "期末结账提示有未记账凭证" }, Column(kwds, "问题描述"));

                Lorro.Field<ComboBox>(kwds, "cmbYear").SelectedIndex = -1;
                Lorro.Field<ComboBox>(kwds, "cmdMoudule").SelectedIndex = -1;
                Lorro.Field<TextBox>(kwds, "txtQC").Text = "凭证  重复";
                Lorro.Click(kwds, "BtnQuery_Click");
                Assert.Equal(new[] { "总账" }, Column(kwds, "产品模块"));
                Assert.Equal(new[] { "在凭证整理中重排凭证号后再记账" }, Column(kwds, "解决方案"));
                kwds.Dispose();
            }
        }

        [Fact]
        public void PatchListForFieldAndModuleFiltersByKeywordAndCopiesTheText()
        {
            using (FrmMainN main = Lorro.Main())
            {
                FrmKWDBuDing buding = (FrmKWDBuDing)Lorro.Open(Lorro.Page<FrmKWD>(main), "BtnToolsBuDing_Click", typeof(FrmKWDBuDing));
                Assert.Equal(new[] { "人力资源", "供应链", "财务会计" }.OrderBy(s => s), Items(buding, "cmbField").OrderBy(s => s));
                Lorro.Field<ComboBox>(buding, "cmbField").SelectedItem = "财务会计";
                Assert.Equal(new[] { "总账", "应收款管理", "固定资产" }.OrderBy(s => s), Items(buding, "cmdMoudule").OrderBy(s => s));
                Assert.Equal(new[] { "请先选择领域和模块！" }, Lorro.Click(buding, "BtnQuery_Click"));

                Lorro.Field<ComboBox>(buding, "cmdMoudule").SelectedItem = "总账";
                Assert.Empty(Lorro.Click(buding, "BtnQuery_Click"));
                Assert.Equal(new[] { "U8V160_GL_0001", "U8V160_GL_0002" }, Column(buding, "补丁号"));
                Assert.All(Column(buding, "产品版本"), v => Assert.Equal("U8V16.0", v));

                Lorro.Field<TextBox>(buding, "txtQC").Text = "结账";
                Lorro.Click(buding, "BtnQuery_Click");
                string detail = Assert.Single(Column(buding, "补丁描述"));
                Lorro.Dismissing(() => typeof(FrmKWDBuDing).GetMethod("DdgView_CellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(buding, new object[] { buding, new DataGridViewCellEventArgs(4, 0) }));
                Assert.True(Lorro.Field<Control>(buding, "plDetail").Visible);
                Assert.Equal(detail, Lorro.Field<RichTextBox>(buding, "rtxtDetail").Text);
                Lorro.Click(buding, "BtnCopytxt_Click");
                Assert.Equal(detail.Replace(" ", "\r\n"), Clipboard.GetText());
                buding.Dispose();
            }
        }
    }
}
