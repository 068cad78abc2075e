using System;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using selsaro.ElveTor.security.CommonLib;
using selsaro.ElveTor.securityAndCreditIdentity;
using UFIDA.U8.Framework.LoginPlugInterface;
using WeChatAuth;
using Xunit;

namespace Tests
{
    /// <summary>What 002's host lays out: the plug-in config in the working directory (the system directory under
    /// Mono), a copy of the device stand-ins' data, and the WeChat auth stand-in on a free port.</summary>
    public sealed class Part002Setup : IDisposable
    {
        public readonly string DeviceData = Path.Combine(Path.GetTempPath(), "part002-devices-" + Guid.NewGuid().ToString("N"));
        public readonly int WeChatPort;
        readonly WeChatAuthServer weChat;

        public Part002Setup()
        {
            string plugins = Path.Combine(Environment.CurrentDirectory, "UFCOMSQL");
            Directory.CreateDirectory(plugins);
            File.WriteAllText(Path.Combine(plugins, "UFIDA.U8.Framework.LoginPlugin.config"), "<configuration><loginPlugins>"
                + "<add key='CertDynamicPassword' type='selsaro.ElveTor.security.CommonLib.SeaMoonDynamiCode, SecurityLib'/>"
                + "<add key='CertCAIdentityServer' type='selsaro.ElveTor.security.CommonLib.BJCACertIdentityServer, SecurityLib'/>"
                + "<add key='CertCAIdentityClient' type='selsaro.ElveTor.security.CommonLib.BJCACertIdentityClient, SecurityLib'/>"
                + "</loginPlugins></configuration>");
            Directory.CreateDirectory(DeviceData);
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in new[] { "SeaMoonKeys.xml", "BCAEngine.xml", "BJCADevice.xml", "carol.pfx.xml" })
                File.Copy(Path.Combine(bin, file), Path.Combine(DeviceData, file));
            Environment.SetEnvironmentVariable("ERP_DEVICE_DATA", DeviceData);
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            WeChatPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            weChat = WeChatAuthServer.Start(WeChatPort, "wx-secret", new[] { "alice", "bob" });
        }

        public void Dispose()
        {
            weChat.Dispose();
            Environment.SetEnvironmentVariable("ERP_DEVICE_DATA", null);
            Directory.Delete(DeviceData, true);
        }
    }

    public class Part002Tests : IClassFixture<Part002Setup>
    {
        readonly Part002Setup setup;
        readonly IdentityCertificateCreator creator = new IdentityCertificateCreator();

        public Part002Tests(Part002Setup setup)
        {
            this.setup = setup;
            WriteBoConfig(true);
        }

        void WriteBoConfig(bool weChat)
        {
            string appServer = Path.Combine(ErpRoot.Install(), "AppServer");
            Directory.CreateDirectory(appServer);
            File.WriteAllText(Path.Combine(appServer, "SelsaRo.U8.Framework.Login.BO.config"), "<configuration>"
                + "<u8appserversettings><add key='CreditServerName' value='erp.test'/></u8appserversettings>"
                + (weChat ? "<u8wxsettings><add key='WXServerName' value='127.0.0.1:" + setup.WeChatPort + "'/>"
                    + "<add key='AppSecurity' value='wx-secret'/></u8wxsettings>" : "")
                + "</configuration>");
        }

        [Fact]
        public void Factory_creates_each_configured_kind()
        {
            Assert.Equal("SeaMoonDynamiCode", creator.CreateInstance(AuthenticationMode.DynamicPassword).GetType().Name);
            Assert.Equal("ADDomain", creator.CreateInstance(AuthenticationMode.DomainInfo).GetType().Name);
            Assert.IsType<BJCACertIdentityServer>(creator.CreateInstance(AuthenticationMode.CertIdentity));
            Assert.IsType<BJCACertIdentityClient>(creator.CreateInstance(AuthenticationMode.CertIdentity, false));
            Assert.IsType<WeiXin>(creator.CreateInstance(AuthenticationMode.WeiXinIdentity));
        }

        // WeChat: the user's password is a marker character and the token the WeChat server issued.

        string WeChatPassword(string user)
        {
            using (WebClient web = new WebClient())
                return "#" + Encoding.UTF8.GetString(web.UploadValues("http://127.0.0.1:" + setup.WeChatPort + "/eis/api/token",
                    new NameValueCollection { { "user", user } }));
        }

        /// <summary>The WeChat user alice logs in as the host's user userName.</summary>
        LoginResult WeChatLogin(string userName, string password)
        {
            ICertDynamicPassword weiXin = (ICertDynamicPassword)creator.CreateInstance(AuthenticationMode.WeiXinIdentity);
            weiXin.userName = userName;
            return weiXin.isUserValid("alice", password);
        }

        [Fact]
        public void WeChat_login_ok()
        {
            Assert.Equal(LoginResult.LOGIN_OK, WeChatLogin("alice", WeChatPassword("alice")));
        }

        [Fact]
        public void WeChat_token_of_another_user_is_refused()
        {
            Assert.Equal(LoginResult.LOGIN_USER_PASSWORD_WRONG, WeChatLogin("bob", WeChatPassword("alice")));
        }

        [Fact]
        public void WeChat_token_with_bad_sign_is_refused()
        {
            string forged = Regex.Replace(WeChatPassword("alice"), "sign=\"[0-9a-f]+\"", "sign=\"" + new string('0', 64) + "\"");
            Assert.Equal(LoginResult.LOGIN_WX_TOKEN_INVALID, WeChatLogin("alice", forged));
        }

        [Fact]
        public void WeChat_without_server_config()
        {
            WriteBoConfig(false);
            Assert.Equal(LoginResult.LOGIN_WX_SRV_NOCONFIG, WeChatLogin("alice", WeChatPassword("alice")));
        }

        // Dynamic password: the PIN followed by the token's current code (TOTP, RFC 6238).

        static string TokenCode(string seedHex)
        {
            byte[] seed = Enumerable.Range(0, seedHex.Length / 2).Select(i => Convert.ToByte(seedHex.Substring(i * 2, 2), 16)).ToArray();
            byte[] counter = BitConverter.GetBytes(DateTimeOffset.UtcNow.ToUnixTimeSeconds() / 30).Reverse().ToArray();
            byte[] h = new HMACSHA1(seed).ComputeHash(counter);
            int o = h[h.Length - 1] & 0x0f;
            return ((((h[o] & 0x7f) << 24) | (h[o + 1] << 16) | (h[o + 2] << 8) | h[o + 3]) % 1000000).ToString("D6");
        }

        ICertDynamicPassword DynamicPassword()
        {
            return (ICertDynamicPassword)creator.CreateInstance(AuthenticationMode.DynamicPassword);
        }

        [Fact]
        public void Dynamic_password_login_ok()
        {
            Assert.Equal(LoginResult.LOGIN_OK, DynamicPassword().isUserValid("alice", "1234" + TokenCode("3132333435363738393031323334353637383930")));
        }

        [Fact]
        public void Dynamic_password_locked_account_is_refused()
        {
            Assert.Equal(LoginResult.LOGIN_USER_ACCOUNT_LOCKED, DynamicPassword().isUserValid("dave", "4321" + TokenCode("6162636465666768696a6b6c6d6e6f7071727374")));
        }

        [Fact]
        public void Dynamic_password_change_takes_the_new_pin()
        {
            Assert.Equal(ChangePwdResult.CHANGEPWD_OK, DynamicPassword().ChangeUserPassword("bob", "3333", "2222"));
            Assert.Equal(LoginResult.LOGIN_OK, DynamicPassword().isUserValid("bob", "3333" + TokenCode("4142434445464748494a4b4c4d4e4f5051525354")));
        }

        // Certificate login: server challenge, client signature on the key device, server check.

        ICertCAIdentityServer CertServer()
        {
            return (ICertCAIdentityServer)creator.CreateInstance(AuthenticationMode.CertIdentity, true);
        }

        SignDataResult Sign(string serverPara, string uniqueId, string pin, out SignedDataContext signed)
        {
            signed = new SignedDataContext();
            return ((ICertCAIdentityClient)creator.CreateInstance(AuthenticationMode.CertIdentity, false)).GetSignedData(uniqueId, pin, serverPara, ref signed);
        }

        [Fact]
        public void Certificate_round_validates_the_user()
        {
            SignedDataContext signed;
            Assert.Equal(SignDataResult.OK, Sign(CertServer().GetServerPara("challenge-1"), "U0001", "1234", out signed));
            Assert.Equal("U0001", CertServer().Validate(signed));
        }

        [Fact]
        public void Certificate_wrong_pin_is_refused()
        {
            SignedDataContext signed;
            Assert.Equal(SignDataResult.NO_LOGIN, Sign(CertServer().GetServerPara("challenge-2"), "U0001", "9999", out signed));
        }

        [Fact]
        public void Certificate_tampered_signature_is_refused()
        {
            SignedDataContext signed;
            Assert.Equal(SignDataResult.OK, Sign(CertServer().GetServerPara(), "U0001", "1234", out signed));
            string p7 = Encoding.UTF8.GetString(Convert.FromBase64String(signed.SignData));
            p7 = Regex.Replace(p7, "<content>[^<]*</content>", "<content>" + Convert.ToBase64String(Encoding.UTF8.GetBytes("other")) + "</content>");
            signed.SignData = Convert.ToBase64String(Encoding.UTF8.GetBytes(p7));
            Assert.Contains("signed data", Assert.Throws<ApplicationException>(() => CertServer().Validate(signed)).Message);
        }

        // All-in-one: password change and disabling reach the sync proxy.

        XElement ProxyRecord(string code)
        {
            return XDocument.Load(Path.Combine(setup.DeviceData, "AllInOneUsers.xml")).Root.Elements("user").Single(u => (string)u.Attribute("code") == code);
        }

        [Fact]
        public void AllInOne_password_change_reaches_the_proxy()
        {
            AllInOne.ChangeUserPassword("http://127.0.0.1/allinone", "alice", "new-pw", "http://127.0.0.1/oa", true);
            XElement user = ProxyRecord("alice");
            Assert.Equal("16.0", (string)user.Attribute("version"));
            Assert.Equal(new hashCryptography(HashProvider.SHA256).HashString("new-pw"), (string)user.Attribute("passwordSha256"));
        }

        [Fact]
        public void AllInOne_disable_reaches_the_proxy()
        {
            AllInOne.SetUserState("http://127.0.0.1/allinone", "bob", "http://127.0.0.1/oa", true);
            Assert.Equal("false", (string)ProxyRecord("bob").Attribute("enabled"));
        }

        [Fact]
        public void AllInOne_without_service_address_throws_the_proxy_error()
        {
            Assert.Contains("address", Assert.Throws<Exception>(() => AllInOne.SetUserState("", "bob", "", false)).Message);
        }

        [Fact]
        public void ErrorLog_writes_to_the_event_log()
        {
            string logs = Path.Combine(setup.DeviceData, "eventlog");
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + logs);
            try
            {
                ErrorLog.WriteLog("part002 test entry", "Part002Test", EventLogEntryType.Warning);
                Assert.Contains(new EventLog("selsaroLog").Entries.Cast<EventLogEntry>(), e => e.Message == "part002 test entry" && e.Source == "Part002Test");
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
            }
        }
    }

    /// <summary>
    /// Starts the AD stand-in (slapd, stubs/Ldap/start-slapd.sh) in a folder of this run and stops it at the end; fails the
    /// AD tests when it does not answer. A slapd already answering on the port is used and left running.
    /// </summary>
    public sealed class Part002Slapd : IDisposable
    {
        public readonly string Server = "127.0.0.1:" + (Environment.GetEnvironmentVariable("LDAP_PORT") ?? "3890");
        readonly string folder = Path.Combine(Path.GetTempPath(), "erp-slapd-" + Process.GetCurrentProcess().Id);

        public Part002Slapd()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "All.slnx")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            ProcessStartInfo start = new ProcessStartInfo("sh", "\"" + Path.Combine(dir, "stubs", "Ldap", "start-slapd.sh") + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            start.EnvironmentVariables["LDAP_DIR"] = folder;
            using (Process script = Process.Start(start))
            {
                string output = script.StandardOutput.ReadToEnd() + script.StandardError.ReadToEnd();
                script.WaitForExit();
                if (script.ExitCode != 0)
                    throw new InvalidOperationException("slapd did not start: " + output);
            }
        }

        public void Dispose()
        {
            string pid = Path.Combine(folder, "slapd.pid");
            if (!File.Exists(pid)) return;
            using (Process slapd = Process.GetProcessById(int.Parse(File.ReadAllText(pid).Trim())))
            {
                slapd.Kill();
                slapd.WaitForExit(5000);
            }
            Directory.Delete(folder, true);
        }
    }

    public class Part002AdTests : IClassFixture<Part002Slapd>
    {
        readonly Part002Slapd slapd;

        public Part002AdTests(Part002Slapd slapd)
        {
            this.slapd = slapd;
        }

        ADClass Ad()
        {
            return new ADClass("erp.test", slapd.Server, "cn=erpsvc,dc=erp,dc=test", "erpsvc-pw");
        }

        [Fact]
        public void User_data_set()
        {
            DataRow alice = Ad().GetUserDataSet("alice").Tables["User"].Rows[0];
            Assert.Equal("Alice", alice["FirstName"]);
            Assert.Equal("Floor 2", alice["Address2"]);
            Assert.Equal("true", alice["Email_DailyCorporateAlerts"]);
            Assert.Equal("Finance", alice["CorporateAffiliation"]);
            Assert.Equal("20301231", alice["DateOfExpiry"]);
            Assert.Equal("True", alice["AccountIsActive"]);
        }

        [Fact]
        public void Disabled_account_is_inactive()
        {
            Assert.Equal("False", Ad().GetUserDataSet("carol").Tables["User"].Rows[0]["AccountIsActive"]);
        }

        [Fact]
        public void All_users()
        {
            DataTable users = Ad().GetAllUser().Tables["Users"];
            Assert.Equal(new[] { "alice", "bob", "carol" }, users.Rows.Cast<DataRow>().Select(r => (string)r["cn"]).OrderBy(c => c));
        }

        [Fact]
        public void Org_schema_lists_the_OUs_and_their_child_OUs()
        {
            ADClass ad = Ad();
            XDocument top = XDocument.Parse(ad.GetOriOrgSchema());
            Assert.Equal(new[] { "ou=Sales", "ou=Staff" }, top.Descendants("OU").Select(o => (string)o.Attribute("Name")).OrderBy(n => n));
            string sales = top.Descendants("OU").Single(o => (string)o.Attribute("Name") == "ou=Sales").Attribute("Path").Value;
            XDocument child = XDocument.Parse(ad.GetChildOrgSchema(sales));
            Assert.Equal("ou=Hangzhou", child.Descendants("OU").Single().Attribute("Name").Value);
        }

        [Fact]
        public void Domains_lists_the_entries_under_a_path()
        {
            Assert.Contains("ou=Staff", ADClass.GetDomains("LDAP://" + slapd.Server + "/dc=erp,dc=test").Keys.Cast<string>());
        }
    }
}
