using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using UFIDA.U8.Setup.SetPatchInfoToSqlLite;
using Xunit;

namespace Tests
{
    public class Part003Tests
    {
        const string Patch = "UFIDA-U8-V125-SP2-001";
        const string Jp = @"U8SOFT\Peldavik.Uap.Oba.U8.Plugins.ja-JP.resources";
        readonly string root;

        public Part003Tests()
        {
            root = ErpRoot.Install();
            File.Delete(Path.Combine(root, "Admin", "MyPatchFileInfo.db"));
            string entry = "<fileinfo cFileName='{0}' cFileID='{0}' cPath='U8SOFT\\{0}' cType='dll' cDeployType='client' cFilesuffix='dll' cProgID='' {1} cVersion='U8v12.5' cFileVersion='1.0' cPatchName='" + Patch + "'/>";
            File.WriteAllText(Path.Combine(root, "3rdPrograms", "UFFileInformation", Patch + ".xml"),
                "<SourceFileConfig><Fileinfos>"
                + string.Format(entry, "plain.dll", "")
                + string.Format(entry, "asm.dll", "cProgInterfaceClassID='{A1}' cProgName='Asm.One'")
                + string.Format(entry, "asm.dll", "cProgInterfaceClassID='{A2}' cProgName='Asm.Two'")
                + string.Format(entry, "com.dll", "cProgInterfaceClassID='{C1}' cInterfaceName='ICom'")
                + string.Format(entry, "Peldavik.Uap.Oba.U8.Plugins.ja-JP.resources", "")
                + string.Format(entry, "Other.resources", "")
                + "</Fileinfos></SourceFileConfig>");
            Sql(Path.Combine(root, "SmartClient", "InstallFiles.db"),
                "drop table if exists InstallFilePath; drop table if exists RegistryFiles;" +
                "create table InstallFilePath(cPath, cType, cDeployType);" +
                "create table RegistryFiles(cPath, cType, cDeployType, cProgName, cProgInterfaceClassID, cInterfaceName);" +
                "insert into RegistryFiles values('U8SOFT\\asm.dll', 'dll', 'client', 'Asm.Two', '{A2}', '');");
            Sql(Path.Combine(root, "SmartClient", "InstalledState.db"),
                "drop table if exists installedfiles; create table installedfiles(cPath, bState);" +
                "insert into installedfiles values('U8SOFT\\plain.dll', 1); insert into installedfiles values('U8SOFT\\com.dll', 0);");
        }

        static void Main(params string[] args)
        {
            typeof(AddAllPatchFileInfos).Assembly.EntryPoint.Invoke(null, new object[] { args });
        }

        static string[] Sql(string db, string sql)
        {
            using (var conn = new SQLiteConnection("Data Source=" + db + ";Version=3;"))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand(sql, conn))
                using (var reader = cmd.ExecuteReader())
                {
                    var rows = new System.Collections.Generic.List<string>();
                    while (reader.Read())
                        rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetValue(i).ToString())));
                    return rows.ToArray();
                }
            }
        }

        [DllImport("libc")]
        static extern int readlink(string path, byte[] buffer, int size);

        /// <summary>How many of this process's open files are the patch database.</summary>
        static int OpenHandles()
        {
            return Directory.GetFiles("/proc/self/fd").Count(fd =>
            {
                byte[] target = new byte[4096];
                int length = readlink(fd, target, target.Length);
                return length > 0 && Encoding.UTF8.GetString(target, 0, length).EndsWith("MyPatchFileInfo.db");
            });
        }

        string[] Rows()
        {
            return Sql(Path.Combine(root, "Admin", "MyPatchFileInfo.db"),
                "select cPath, cProgInterfaceClassID, cIsNewAdd + 0, cIsInerfaceChange + 0, cIsNotIntercept + 0, cVersionID, cPatchVersion from InstallAllFileList order by cPath, cProgInterfaceClassID");
        }

        [Fact]
        public void InstallRecordsEachEntryKindOnceWithThePassFlags()
        {
            Main("install", Patch);
            Main("install", Patch);
            Assert.Equal(0, OpenHandles());
            Assert.Equal(new[]
            {
                @"U8SOFT\Other.resources||0|0|0|1017|V125-SP2",
                Jp + "||1|0|0|1017|V125-SP2",
                @"U8SOFT\asm.dll|{A1}|1|1|0|1017|V125-SP2",
                @"U8SOFT\asm.dll|{A2}|0|0|0|1017|V125-SP2",
                @"U8SOFT\com.dll|{C1}|1|1|0|1017|V125-SP2",
                @"U8SOFT\plain.dll||1|0|1|1017|V125-SP2",
            }, Rows());
        }

        [Fact]
        public void UninstallRemovesThePatchRows()
        {
            Main("install", Patch);
            Main("uninstall", Patch);
            Assert.Empty(Rows());
        }

        [Fact]
        public void SwitchRunsOnlyThePassItNames()
        {
            Main("/interfacechange", Patch);
            Assert.Equal(new[] { @"U8SOFT\asm.dll|{A1}|0|1|0|1017|V125-SP2", @"U8SOFT\com.dll|{C1}|0|1|0|1017|V125-SP2" }, Rows());
            Main("/smartclient", Patch);
            Assert.Equal(@"U8SOFT\plain.dll||0|0|1|1017|V125-SP2", Rows().Single());
        }

        [Fact]
        public void SmartClientPassRecordsAFileThatAnotherPatchRecordedToo()
        {
            string manifests = Path.Combine(root, "3rdPrograms", "UFFileInformation");
            File.WriteAllText(Path.Combine(manifests, "UFIDA-U8-V125-SP3-001.xml"),
                File.ReadAllText(Path.Combine(manifests, Patch + ".xml")).Replace(Patch, "UFIDA-U8-V125-SP3-001"));
            Main("install", Patch);
            Main("/smartclient", "UFIDA-U8-V125-SP3-001");
            Assert.Contains(@"U8SOFT\plain.dll||0|0|1|1017|V125-SP3", Rows());
        }
    }
}
