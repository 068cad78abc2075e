// Stand-in for the ERP's installation: the parts read its install root and version from the
// registry (under Mono the registry is kept in files; as root this writes HKLM).
using System;
using System.IO;
using Microsoft.Win32;

namespace ErpInstall
{
    public static class Program
    {
        public const string InstallKey = @"SOFTWARE\Selsaro\WF\V8.700\Install\CurrentInstPath";
        public const string VersionKey = @"SOFTWARE\Selsaro\WF\V8.700\Version";

        /// <summary>ErpInstall.exe &lt;install root&gt; [version]</summary>
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: ErpInstall.exe <install root> [version]");
                return 1;
            }
            string root = Install(args[0], args.Length > 1 ? args[1] : "16.0");
            Console.WriteLine("install root " + root);
            return 0;
        }

        /// <summary>Creates the install root and writes both registry values; returns the full root.</summary>
        public static string Install(string root, string version)
        {
            root = Path.GetFullPath(root);
            Directory.CreateDirectory(root);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(InstallKey))
                key.SetValue("", root);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(VersionKey))
                key.SetValue("", version);
            return root;
        }
    }
}
