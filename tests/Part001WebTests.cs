using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LorroLin;
using SkinTools;
using Xunit;

namespace Tests
{
    /// <summary>001's jobs that reach the maker's web services (the stand-in the fixture starts): login, usage log, about page, feedback.</summary>
    public class Part001WebTests
    {
        /// <summary>Rows the stand-in has stored (its SQLite file); the values fill the query's ? parameters.</summary>
        internal static DataTable Stored(string sql, params object[] values)
        {
            using (var conn = new SQLiteConnection("Data Source=" + Path.Combine(Lorro.WebData, "WebServices.db") + ";Version=3;"))
            using (var adapter = new SQLiteDataAdapter(sql, conn))
            {
                foreach (object value in values) adapter.SelectCommand.Parameters.Add(new SQLiteParameter { Value = value });
                var table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        [Fact]
        public void LoginTakesTheServerDateTheRefusedSubscriptionDateAndTheCustomer()
        {
            Common._ServerTime = Common._SPSTime = default(DateTime);
            using (FrmMainN main = Lorro.Main())
            {
                Assert.Equal(DateTime.Today, Common._ServerTime.Date);
                Assert.Equal(2000, Common._SPSTime.Year);
                Assert.StartsWith("SPS到期日:", Lorro.Field<sLabel>(main, "lSPSDate").Text);
                Assert.Contains("2000", Lorro.Field<sLabel>(main, "lSPSDate").Text);
                Assert.Equal("华北示范制造有限公司", Lorro.Field<sLabel>(main, "lCustomer").Text);
            }
        }

        [Fact]
        public void LoginAndQueriesAreWrittenToTheUsageLog()
        {
            Lorro.Servers();
            Func<string, DataRow[]> logs = action => Stored("select * from sqlite_master where name = 'LorroLinUseLogs'").Rows.Count == 0 ? new DataRow[0]
                : Stored("select * from LorroLinUseLogs where Action = ?", action).Select();
            int logins = logs("登录").Length, queries = logs("补丁查询—财务会计").Length;
            using (FrmMainN main = Lorro.Main())
            {
                DataRow[] rows = logs("登录");
                Assert.Equal(logins + 1, rows.Length);
                Assert.Equal(new[] { "LorroLin", "SR000001", "SD20240001", "001", "demo(演示主管)", "登录", "1" }, rows.Last().ItemArray.Take(7).Select(v => v.ToString()));
                Assert.StartsWith(DateTime.Today.ToString("yyyy-MM-dd"), (string)rows.Last()["Intime"]);

                FrmKWDBuDing buding = (FrmKWDBuDing)Lorro.Open(Lorro.Page<FrmKWD>(main), "BtnToolsBuDing_Click", typeof(FrmKWDBuDing));
                Lorro.Field<ComboBox>(buding, "cmbField").SelectedItem = "财务会计";
                Lorro.Field<ComboBox>(buding, "cmdMoudule").SelectedItem = "总账";
                Lorro.Click(buding, "BtnQuery_Click");
                Assert.Equal(queries + 1, logs("补丁查询—财务会计").Length);
                Assert.Equal("1", logs("补丁查询—财务会计").Last()["isSuccess"].ToString());
                buding.Dispose();
            }
        }

        /// <summary>The about page as the main window opens it from its label (no licence check on this page).</summary>
        static FrmAbout About(FrmMainN main)
        {
            Lorro.Click(main, "lbUPdate_Click");
            return Lorro.Field<FrmAbout>(main, "frmabout");
        }

        [Fact]
        public void OnlineRegistrationChecksItsFieldsThenStoresTheApplication()
        {
            using (FrmMainN main = Lorro.Main())
            {
                FrmAbout about = About(main);
                Lorro.Click(about, "lbRegistered_Click");
                Assert.True(Lorro.Field<Control>(about, "plRegisteredArea").Visible);
                Func<string, string, List<string>> send = (box, text) =>
                {
                    if (box != null) Lorro.Field<Control>(about, box).Text = text;
                    return Lorro.Click(about, "btnSend_Click");
                };
                Assert.Equal(new[] { "客户名称不合法！" }, send("txtCustomer", ""));
                Assert.Equal(new[] { "联系人不合法！" }, send("txtCustomer", "华北示范制造有限公司"));
                Assert.Equal(new[] { "联系人电话不合法！" }, send("txtConstantor", "李明"));
                Assert.Equal(new[] { "邮箱不合法！" }, send("txtConstantTel", "13800138000"));
                Assert.Equal(new[] { "留言不合法！" }, send("txtConstantMail", "li.ming@example.com"));
                Assert.Equal(new[] { "留言不合法！" }, send("txtMessage", "申请在线注册"));
                string message = "申请在线注册，请开通智慧看板的订阅服务，谢谢！";
                Assert.Equal(new[] { "在线注册申请成功，信息核查后将邮件通知您！" }, send("txtMessage", message));
                Assert.False(Lorro.Field<Control>(about, "plRegisteredArea").Visible);

                DataRow row = Stored("select * from LorroLinRegisterApply").Select().Last();
                Assert.Equal(new object[] { "LorroLin", "SR000001", "SD20240001", "华北示范制造有限公司", "李明", "13800138000", "li.ming@example.com", message, "0" },
                    row.ItemArray.Take(9).Select(v => v.ToString()).ToArray());
            }
        }

        [Fact]
        public void AboutDialogShowsVersionCustomerAndSubscription()
        {
            using (FrmMainN main = Lorro.Main())
            {
                List<string> shown = Lorro.Click(About(main), "lbAbout_Click");
                string text = Assert.Single(shown);
                Assert.Contains("Ver3.05", text);
                Assert.Contains("华北示范制造有限公司", text);
                Assert.Contains("服务识别码：SD20240001", text);
                Assert.Contains("SPS到期日：2000-01-01", text);
            }
        }

        [Fact]
        public void HelpAndOfflineLicenceImportStayClosedWithoutAValidLicence()
        {
            string dir = Path.Combine(Path.GetTempPath(), "lorro-licence-" + Guid.NewGuid().ToString("N")), cwd = Environment.CurrentDirectory;
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "licence.aa");
            // A plain settings file with a valid date is no licence file.
            File.WriteAllText(file, "<configuration><appSettings><add key=\"VaildDate\" value=\"" + DateTime.Today.AddYears(1).ToString("yyyy-MM-dd") + "\" /></appSettings></configuration>");
            using (FrmMainN main = Lorro.Main())
            {
                FrmAbout about = About(main);
                Assert.Contains(Lorro.Click(about, "lbHelpFiles_Click"), t => t.Contains("SPS有效期已过或无法获取"));
                Lorro.Click(about, "lbRegistered_Click");
                Lorro.Click(about, "btnRegistFileImport_Click");
                Assert.True(Lorro.Field<Control>(about, "plImportFiles").Visible);
                Assert.Equal(new[] { "选择文件不完整，请重新选择！" }, Lorro.Click(about, "btnImports_Click"));
                Lorro.Field<Control>(about, "txtImportPath").Text = Common._importFileName = file;
                try
                {
                    Environment.CurrentDirectory = dir;
                    Assert.Equal(new[] { "离线文件无效，请联系您的服务商！" }, Lorro.Click(about, "btnImports_Click"));
                }
                finally { Environment.CurrentDirectory = cwd; }
                Assert.False(File.Exists(Path.Combine(dir, "EncrypFile", "EncrypFile.aa")));
            }
        }

        [Fact]
        public void UpdateCheckAnswersUpToDateOrAsksForTheNewerVersion()
        {
            string versionFile = Path.Combine(Lorro.WebData, "update", "LorroLinTools.xml");
            using (FrmMainN main = Lorro.Main())
            {
                FrmAbout about = About(main);
                Assert.Equal(new[] { "当前已是最新版本！" }, Lorro.Click(about, "lbUpdates_Click"));
                string old = File.ReadAllText(versionFile);
                try
                {
                    File.WriteAllText(versionFile, old.Replace("3.05", "3.10"));
                    Assert.Equal(new[] { "检测到新版本，是否现在更新？" }, Lorro.Click(about, "lbUpdates_Click"));
                }
                finally { File.WriteAllText(versionFile, old); }
            }
        }

        [Fact]
        public void FeedbackChecksMessageAndAttachmentThenUploadsAndStoresIt()
        {
            string dir = Path.Combine(Path.GetTempPath(), "lorro-feedback-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string big = Path.Combine(dir, "big.log"), small = Path.Combine(dir, "screen.txt");
            File.WriteAllBytes(big, new byte[2 * 1024 * 1024]);
            File.WriteAllText(small, "凭证无法保存");
            using (FrmMainN main = Lorro.Main())
            {
                // Behind the licence check, built as the main window builds it after the check.
                Panel panelm = Lorro.Field<Panel>(main, "panelm");
                Func<string, int> left = name => Lorro.Field<sLabel>(main, name).Left;
                var feedback = new FrmFeedback(main, panelm, Lorro.Field<sLabel>(main, "lbMain"), Lorro.Field<sLabel>(main, "pic1"),
                    left("lbHR"), left("lbYW"), left("lbCW"), left("lbTools")) { Dock = DockStyle.Fill, TopLevel = false, FormBorderStyle = FormBorderStyle.None };
                panelm.Controls.Add(feedback);
                feedback.Show();
                Lorro.Field<Control>(feedback, "txtConstantor").Text = "李明";
                Lorro.Field<Control>(feedback, "txtConstantTel").Text = "13800138000";
                Lorro.Field<Control>(feedback, "txtConstantMail").Text = "li.ming@example.com";
                Lorro.Field<Control>(feedback, "txtMessage").Text = "凭证无法保存";
                Assert.Equal(new[] { "留言不合法！" }, Lorro.Click(feedback, "btnSend_Click"));
                string message = "记账时提示凭证号重复，无法保存凭证，附件是截图说明。";
                Lorro.Field<Control>(feedback, "txtMessage").Text = message;
                Lorro.Field<Control>(feedback, "txtFiles").Text = big;
                Assert.Equal(new[] { "选择文件不完整，请重新选择！" }, Lorro.Click(feedback, "btnSend_Click"));
                typeof(FrmFeedback).GetField("importFileName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(feedback, big);
                Assert.Equal(new[] { "上传附件不能大于2MB，请处理后重新上传!" }, Lorro.Click(feedback, "btnSend_Click"));
                typeof(FrmFeedback).GetField("importFileName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(feedback, small);
                Lorro.Field<Control>(feedback, "txtFiles").Text = small;
                Assert.Equal(new[] { "谢谢您的留言！" }, Lorro.Click(feedback, "btnSend_Click"));
                Assert.Equal("", Lorro.Field<Control>(feedback, "txtMessage").Text);

                DataRow row = Stored("select * from LorroLinCustFeedBack").Select().Last();
                Assert.Equal(new object[] { "LorroLin", "SR000001", "SD20240001", "华北示范制造有限公司", "华北示范制造有限公司", "李明", "13800138000", "li.ming@example.com", message },
                    row.ItemArray.Take(9).Select(v => v.ToString()).ToArray());
                string stored = (string)row["sendFilePath"];
                Assert.StartsWith("BQUpLoadFiles/Temp/", stored);
                Assert.Equal("凭证无法保存", File.ReadAllText(Path.Combine(Lorro.WebData, "update", stored)));
                feedback.Dispose();
            }
        }
    }
}
