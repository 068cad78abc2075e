using System;
using System.IO;
using UFIDA.U8.Portal.Options.Common;
using Xunit;

namespace Tests
{
    public class Part004Tests
    {
        const string Items = "//Options//Logo//Item";
        readonly string root;

        public Part004Tests()
        {
            root = ErpRoot.Install();
            File.Delete(Path.Combine(root, "Portal", "UFIDA.U8.Portal.Options.xml"));
            ErpRoot.Install();
        }

        [Fact]
        public void LogoEntriesAreSetAndReadPerLocale()
        {
            LogoConfig.SetUftsContent("MainLogo001", "2", "zh-CN");
            LogoConfig.SetImageNameContent("MainLogo001", "mine.png", "zh-CN");
            LogoConfig.SetDefaultValue("MainLogo001", "false", "zh-CN");
            LogoConfig.SetAttribute("LoginBottom001", "LinkAddress", "http://127.0.0.1/", "zh-CN");

            var zh = LogoConfig.GetConfigContent("zh-CN");
            Assert.Equal(8, zh.Count);
            Assert.Equal(2, zh["mainlogo001"].Ufts);
            Assert.Equal("mine.png", zh["MainLogo001"].ImageName);
            Assert.False(zh["MainLogo001"].IsDefault);
            Assert.Equal("http://127.0.0.1/", zh["LoginBottom001"].LinkAddress);
            var en = LogoConfig.GetConfigContent("en-US");
            Assert.Equal("MainLogo001.png", en["MainLogo001"].ImageName);
            Assert.True(en["MainLogo001"].IsDefault);
        }

        [Fact]
        public void ImagePathIsEmptyOnlyForTheDefaultLoginBottom()
        {
            Assert.Equal("", LogoConfig.GetImagePathFromXml(PictureType.LoginBottom001, "zh-CN"));
            Assert.Equal(root + @"\Portal\Images\zh-CN\MainLogo001.png", LogoConfig.GetImagePathFromXml(PictureType.MainLogo001, "zh-CN"));
            LogoConfig.SetAllDefaultValue("false", "zh-CN");
            Assert.Equal(root + @"\Portal\Images\zh-CN\LoginBottom001.png", LogoConfig.GetImagePathFromXml(PictureType.LoginBottom001, "zh-CN"));
            Assert.All(LogoConfig.GetConfigContent("zh-CN").Values, e => Assert.False(e.IsDefault));
            Assert.Equal(root + @"\Portal\Images\en-US\UISkipLogo001.png", LogoConfig.GetImagePathFromXml("UISkipLogo001", "en-US"));
        }

        [Fact]
        public void ConfigWithoutLocaleTakesTheFirstItemAndMissingEntriesGiveEmptyOrNull()
        {
            SetConfig.Instance.SetValue(Items, "loginlogo001", "Ufts", "3");
            Assert.Equal("3", SetConfig.Instance.GetValue(Items, "LoginLogo001", "Ufts"));
            Assert.Equal("3", SetConfig.Instance.GetValue(Items, "LoginLogo001", "Ufts", "ZH-cn"));
            Assert.Equal("0", SetConfig.Instance.GetValue(Items, "LoginLogo001", "Ufts", "en-US"));
            Assert.Equal("", SetConfig.Instance.GetValue(Items, "NoSuchItem", "Ufts", "zh-CN"));
            Assert.Null(SetConfig.Instance.GetValue(Items, "LoginLogo001", "NoSuchAttribute", "zh-CN"));
            Assert.Throws<FormatException>(() => LogoConfig.GetConfigContent("fr-FR"));
        }

        [Fact]
        public void RegistryOptionsAreWrittenAndReadBack()
        {
            Assert.Equal(root, OptionsRegistry.GetU8ProdInstallRoot());
            OptionsRegistry.SetOptionsInputDate("2026-12-18");
            OptionsRegistry.SetOptionsLastLogin("001");
            OptionsRegistry.SetEnableIntelligentInput("1");
            OptionsRegistry.SetEnableIntelligentInputByUserId("0", "demo");
            Assert.Equal("2026-12-18", OptionsRegistry.GetOptionsInputDate());
            Assert.Equal("001", OptionsRegistry.GetOptionsLastLogin());
            Assert.Equal("1", OptionsRegistry.GetEnableIntelligentInput());
            Assert.Equal("0", OptionsRegistry.GetEnableIntelligentInputByUserId("demo"));
            Assert.Null(OptionsRegistry.GetEnableIntelligentInputByUserId("nobody"));
        }
    }
}
