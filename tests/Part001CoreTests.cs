using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using LorroLin;
using SkinTools.Forms;
using Xunit;

namespace Tests
{
    /// <summary>001's own helper classes the jobs rest on: settings files, the licence check, input checks, folder copy.</summary>
    public class Part001CoreTests
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "part001core-" + Guid.NewGuid().ToString("N"));

        public Part001CoreTests()
        {
            Directory.CreateDirectory(dir);
        }

        [Fact]
        public void AccountSettingsRoundTripThroughTheFormsSettingsFile()
        {
            string file = Path.Combine(dir, "GLData.xml");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xml", "GLData.xml"), file);
            RWxml.SetAppSetting(file, "cwFeeAccount", "001");
            RWxml.SetAppSetting(file, "cwFeeSaleCode", "'6601','660101'");
            RWxml.SetAppSetting(file, "cwFeeSaleCode", "'6601'");
            RWxml.SetAppSetting(file, "cwNotInTemplate", "x");

            Assert.Equal("001", RWxml.GetAppSetting(file, "cwFeeAccount"));
            Assert.Equal("'6601'", RWxml.GetAppSetting(file, "cwFeeSaleCode"));
            Assert.Equal("x", RWxml.GetAppSetting(file, "cwNotInTemplate"));
            Assert.Equal("", RWxml.GetAppSetting(file, "cwFeeManageCode"));
            Assert.Equal("", RWxml.GetAppSetting(file, "noSuchKey"));
            Assert.Equal("", RWxml.GetAppSetting(Path.Combine(dir, "missing.xml"), "cwFeeAccount"));
            Assert.Single(XDocument.Load(file).Descendants("add"), a => (string)a.Attribute("key") == "cwFeeSaleCode");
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
        public void MalformedOrPlainLicenceFileIsRefused()
        {
            string junk = Path.Combine(dir, "junk.aa"), plain = Path.Combine(dir, "plain.aa");
            File.WriteAllText(junk, "not a licence file");
            File.WriteAllText(plain, "<configuration><appSettings><add key=\"VaildDate\" value=\"" + DateTime.Today.AddYears(1).ToString("yyyy-MM-dd") + "\" /></appSettings></configuration>");
            bool ok = true;
            foreach (string file in new[] { junk, plain, Path.Combine(dir, "missing.aa") })
            {
                List<string> shown = Lorro.Dismissing(() => ok = QueryRight.checkFileValid(file));
                Assert.False(ok);
                Assert.Contains(shown, t => t.Contains("离线文件无效"));
            }
        }

        [Fact]
        public void ContactFieldsAreChecked()
        {
            Assert.True(RegexSet.IsEmail("li.ming@example.com"));
            Assert.False(RegexSet.IsEmail("li.ming@example"));
            Assert.False(RegexSet.IsEmail(""));
            Assert.True(RegexSet.IsPhoneNum("13800138000"));
            Assert.True(RegexSet.IsPhoneNum("010-62345678"));
            Assert.False(RegexSet.IsPhoneNum("1380013800"));
            Assert.False(RegexSet.IsPhoneNum("1380013800a"));
        }

        [Fact]
        public void UpdateCopyKeepsTheSourceFolderName()
        {
            string src = Path.Combine(dir, "ServiceTools", "xml"), dest = Path.Combine(dir, "BQUpdates");
            Directory.CreateDirectory(Path.Combine(src, "001"));
            File.WriteAllText(Path.Combine(src, "GLData.xml"), "new");
            File.WriteAllText(Path.Combine(src, "001", "GLData.xml"), "account");
            Directory.CreateDirectory(Path.Combine(dest, "xml"));
            File.WriteAllText(Path.Combine(dest, "xml", "GLData.xml"), "old");

            new CopyFiles().CopyFilesToDirKeepSrcDirName(src, dest);

            Assert.Equal("new", File.ReadAllText(Path.Combine(dest, "xml", "GLData.xml")));
            Assert.Equal("account", File.ReadAllText(Path.Combine(dest, "xml", "001", "GLData.xml")));
        }
    }
}
