// Stand-in for the ERP's installation: the parts read its install root and version from the
// registry (under Mono the registry is kept in files; as root this writes HKLM) and find their
// folders and the portal options file under that root.
using System;
using System.IO;
using System.Xml.Linq;
using Microsoft.Win32;

namespace ErpInstall
{
    public static class Program
    {
        const string Product = @"SOFTWARE\Selsaro\WF\V8.700";
        static readonly string[] Folders = { "Admin", "SmartClient", "AppServer", "Portal", Path.Combine("3rdPrograms", "UFFileInformation") };
        static readonly string[] Pictures = { "LoginLogo001", "LoginBottom001", "LoginTitle001", "MainLogo001", "UISkipLogo001", "UISkipBottom001", "BSLoginLogo001", "BSLoginBottom001" };
        static readonly string[] Locales = { "zh-CN", "en-US" };

        /// <summary>ErpInstall.exe &lt;install root&gt; [version]</summary>
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: ErpInstall.exe <install root> [version]");
                return 1;
            }
            Console.WriteLine("install root " + Install(args[0], args.Length > 1 ? args[1] : "16.0"));
            return 0;
        }

        /// <summary>Lays out the install root and writes the registry; returns the full root.</summary>
        public static string Install(string root, string version)
        {
            root = Path.GetFullPath(root);
            foreach (string folder in Folders)
                Directory.CreateDirectory(Path.Combine(root, folder));
            string options = Path.Combine(root, "Portal", "UFIDA.U8.Portal.Options.xml");
            if (!File.Exists(options))
            {
                XElement logo = new XElement("Logo");
                foreach (string locale in Locales)
                    foreach (string picture in Pictures)
                        logo.Add(new XElement("Item", new XAttribute("Id", picture), new XAttribute("LocaleID", locale),
                            new XAttribute("IsDefault", "true"), new XAttribute("Ufts", "0"),
                            new XAttribute("ImagePath", @"\Portal\Images"), new XAttribute("ImageName", picture + ".png"),
                            new XAttribute("LinkAddress", "")));
                new XDocument(new XElement("Options", logo)).Save(options);
            }
            Write(@"Install\CurrentInstPath", "", root);
            Write("Version", "", version);
            // The portal and login keys exist in an installation; the options library only writes values into them.
            Registry.LocalMachine.CreateSubKey(Product + @"\Portal").Close();
            Registry.LocalMachine.CreateSubKey(Product + @"\Login").Close();
            return root;
        }

        static void Write(string key, string name, string value)
        {
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(Product + @"\" + key))
                k.SetValue(name, value);
        }
    }
}
