/*
 * Records, in a local SQLite database under the install root, one row per file entry listed in a
 * patch's XML description, and deletes those rows again by patch name. Each public entry point
 * reads the install root from a fixed HKLM registry key, makes sure the database file and the
 * InstallAllFileList table exist, builds the XML path from the root, a fixed subfolder and the
 * patch id, and passes it to one of four fill routines. The fill routines parse each fileinfo node
 * the same way; they differ in which flag column they set to 1 and in which other databases they
 * check before inserting or updating. Every write is a string-built statement whose values pass
 * through EscapeSql, and every existence check is a COUNT query run by IsTableFileExistLine on its
 * own connection. createNewDatabase and createTable must run before any fill routine, because the
 * fills only insert or update rows.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Data.SQLite;
using System.Data;
using Microsoft.Win32;

namespace UFIDA.U8.Setup.SetPatchInfoToSqlLite
{
    /// <summary>
    /// Its only state is three database paths, set when an instance is built. Every method opens
    /// and closes its own connections, so calls on one instance share nothing but those paths. The
    /// field initializers read the registry three times during construction, so building an
    /// instance throws when the install-path key or its default value is missing.
    /// </summary>
    public class AddAllPatchFileInfos
    {
        /// <summary>
        /// 获取当前补丁包的文件对象
        /// </summary>
        /// <param name="m_pathnamespid"></param>
        public void ProgramGetFilinfo(string m_pathnamespid)
        {
            // Any failure is swallowed here, so the caller gets no signal. That covers a missing
            // registry key, a missing or malformed XML file, or a node without a required
            // attribute. Rows written before the failure stay in the table, because each insert is
            // a separate statement.
            try
            {
                // An empty database file is created only when none exists at the fixed path, so
                // repeated runs keep the rows from earlier runs.
                this.createNewDatabase();
                // The returned connection is closed again. Every helper opens its own connection, so
                // this call only proves the file can be opened.
                connectToDatabase(m_mypathfilepath).Close();
                // The table has to exist before FillTable runs, because the fill issues only
                // INSERT and COUNT statements against it.
                createTable();
                string xmlnamepath = GetU8softroot() + @"\3rdPrograms\UFFileInformation";
                // Example: with install root R and id P1, the file read is
                // R\3rdPrograms\UFFileInformation\P1.xml.
                string filepath = xmlnamepath + @"\" + m_pathnamespid + ".xml";
                // In this pass every inserted row has all three flag columns at 0.
                FillTable(filepath);
            }
            catch (System.Exception)
            { }
        }

        /// <summary>
        /// Prepares the database the same way as ProgramGetFilinfo. The fill that follows sets
        /// cIsNewAdd and records only files that the SmartClient install database does not already
        /// list.
        /// </summary>
        public void GetAllIncreaseFileInfo(string m_pathnamespid)
        {
            try
            {
                this.createNewDatabase();
                connectToDatabase(m_mypathfilepath).Close();
                // FillTableFileIncrease writes its rows into InstallAllFileList as well, which is
                // why this is the table ensured here.
                createTable();
                string xmlnamepath = GetU8softroot() + @"\3rdPrograms\UFFileInformation";
                string filepath = xmlnamepath + @"\" + m_pathnamespid + ".xml";
                // Rows from this pass carry cIsNewAdd=1. An entry already present for the same
                // patch is updated to set that flag, so no duplicate row is added.
                FillTableFileIncrease(filepath);
            }
            catch (System.Exception)
            { }
        }

        /// <summary>
        /// 获取所有补丁之前补丁接口文件修改信息
        /// </summary>
        /// <param name="m_pathnamespid"></param>
        public void GetAllInterFaceChangeFileInfo(string m_pathnamespid)
        {
            try
            {
                // Exceptions from any of these steps are swallowed, and any rows already written
                // are kept.
                this.createNewDatabase();
                connectToDatabase(m_mypathfilepath).Close();
                createTable();
                string xmlnamepath = GetU8softroot() + @"\3rdPrograms\UFFileInformation";
                string filepath = xmlnamepath + @"\" + m_pathnamespid + ".xml";
                // This fill handles only COM and assembly entries, meaning those with a non-empty
                // class ID or with both names set. Plain files in the XML are read but never
                // written.
                FillTableFileInterfaceChange(filepath);
            }
            catch (System.Exception)
            { }
            
        }

        /// <summary>
        /// Unlike the other entry points, this one has no try block. Registry, database and XML
        /// parse errors reach the caller, and a missing XML file is the only case it skips without
        /// error.
        /// </summary>
        public void ProgramGetSmartClientFilinfo(string m_pathnamespid)
        {
            this.createNewDatabase();
            connectToDatabase(m_mypathfilepath).Close();
            createTable();
            string xmlnamepath = GetU8softroot() + @"\3rdPrograms\UFFileInformation";
            string filepath = xmlnamepath + @"\" + m_pathnamespid + ".xml";
            // File.Exists guards only the load; a file that exists but is malformed still throws
            // from XmlDocument.Load.
            if (File.Exists(filepath))
                FillSmartclientTable(filepath);
        }

        /// <summary>
        /// 根据PatchIdName
        /// </summary>
        /// <param name="m_pathnamespid"></param>
        public void UninstallAllFileInfoByPathName(string m_pathnamespid)
        {
            try
            {
                // Both this block and the callee swallow exceptions, so a failed delete produces
                // no error.
                UninstallFileinfoBySpidNameForMySqlLite(m_pathnamespid);
            }
            catch (System.Exception)
            { }
        }

        /// <summary>
        /// 获取注册表中U8安装活动目录
        /// </summary>
        /// <returns></returns>
        public static string GetU8softroot()
        {
            RegistryKey hklm = Registry.LocalMachine;
            // OpenSubKey returns null when the key is absent, and key.GetValue would then throw a
            // NullReferenceException.
            RegistryKey key = hklm.OpenSubKey(@"SOFTWARE\Selsaro\WF\V8.700\Install\CurrentInstPath");
            // The empty name reads the key's default value, which holds the install root used to
            // build every path in this class. If that value is unset, GetValue returns null and
            // ToString throws.
            string u8simpleroot = key.GetValue("").ToString();
            return u8simpleroot;
        }

        /// <summary>
        /// 创建本地补丁信息库
        /// </summary>
        public void createNewDatabase()
        {
            // An existing file is used as it is, whatever it contains. CreateFile writes a
            // zero-length file, which SQLite initializes on first use.
            if (!File.Exists(m_mypathfilepath))
            {
                SQLiteConnection.CreateFile(m_mypathfilepath);
            }
        }

        /// <summary>
        /// 连接本地补丁信息库
        /// </summary>
        /// <param name="m_mypathfilepath"></param>
        /// <returns></returns>
        public SQLiteConnection connectToDatabase(string m_mypathfilepath)
        {
            SQLiteConnection sqlite_conn;
            // Each call returns a new open connection that the caller owns and must close or
            // dispose. The parameter shadows the field of the same name, so each caller chooses
            // which of the three databases to open.
            sqlite_conn = new SQLiteConnection("Data Source=" + m_mypathfilepath + ";Version=3;");
            sqlite_conn.Open();
            // System.Data.SQLite uses DefaultTimeout as the timeout, in seconds, for commands
            // created on this connection afterwards, so each statement here may wait up to 300
            // seconds.
            sqlite_conn.DefaultTimeout = 300;
            return sqlite_conn;
        }

        /// <summary>
        /// 创建补丁信息表
        /// </summary>
        public void createTable()
        {
            // Checking sqlite_master first lets this be called on every run. An existing table is
            // never altered, so a change to the column list here will not reach databases created
            // earlier.
            if (IsTableExist("InstallAllFileList"))
            {
                return;
            }
            else
            {
                // SQLite accepts these type names (uniqueidentifier, nvarchar, bit), maps them to
                // its own type affinities, and does not enforce the nvarchar lengths.
                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine(@"CREATE TABLE InstallAllFileList(");
                sbSql.AppendLine("ID uniqueidentifier NOT NULL,");
                sbSql.AppendLine("cFileName nvarchar(200) NOT NULL,");
                sbSql.AppendLine("cFileID nvarchar(128) NOT NULL,");
                sbSql.AppendLine("cPath nvarchar(500) NOT NULL,");
                sbSql.AppendLine("cType nvarchar(100) NULL,");
                sbSql.AppendLine("cDeployType nvarchar(100) NULL,");
                sbSql.AppendLine("cFilesuffix nvarchar(100) NULL,");
                sbSql.AppendLine("cProgID nvarchar(100) NULL,");
                sbSql.AppendLine("cProgInterfaceClassID nvarchar(100) NULL,");
                sbSql.AppendLine("cProgName nvarchar(200) NULL,");
                sbSql.AppendLine("cInterfaceName nvarchar(200) NULL,");
                // cVersion and cVersionID are NOT NULL; every fill supplies both, and cVersionID
                // is derived from cVersion.
                sbSql.AppendLine("cVersion nvarchar(100) NOT NULL,");
                sbSql.AppendLine("cVersionID int NOT NULL,");
                sbSql.AppendLine("cFileVersion nvarchar(100) NULL,");
                sbSql.AppendLine("cPatchName nvarchar(500) NULL,");
                sbSql.AppendLine("cFilePath nvarchar(500) NULL, ");
                sbSql.AppendLine("cPatchVersion nvarchar(200) NULL,");
                // The three flag columns record which pass inserted or touched the row.
                // FillTableFileIncrease sets cIsNewAdd, FillTableFileInterfaceChange sets
                // cIsInerfaceChange and FillSmartclientTable sets cIsNotIntercept, while FillTable
                // leaves all three at 0.
                sbSql.AppendLine("cIsNewAdd bit default 0,");
                sbSql.AppendLine("cIsInerfaceChange bit default 0,");
                sbSql.AppendLine("cIsNotIntercept bit default 0) ");

                string strSql = sbSql.ToString();
                // A fresh connection is opened only for the CREATE statement and is disposed by
                // the using blocks, even when the statement throws.
                using (SQLiteConnection sqlite_conn = connectToDatabase(m_mypathfilepath))
                using (SQLiteCommand cmd = new SQLiteCommand(strSql, sqlite_conn))
                    cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 创建Fileinfo增量
        /// </summary>
        public void createTablePatchIncrease()
        {
            // Uses the same column layout as InstallAllFileList under a different table name, and
            // the same existence check makes repeated calls harmless.
            if (IsTableExist("InstallIncreaseFileList"))
            {
                return;
            }
            else
            {
                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine(@"CREATE TABLE InstallIncreaseFileList(");
                sbSql.AppendLine("ID uniqueidentifier NOT NULL,");
                sbSql.AppendLine("cFileName nvarchar(200) NOT NULL,");
                sbSql.AppendLine("cFileID nvarchar(128) NOT NULL,");
                sbSql.AppendLine("cPath nvarchar(500) NOT NULL,");
                sbSql.AppendLine("cType nvarchar(100) NULL,");
                sbSql.AppendLine("cDeployType nvarchar(100) NULL,");
                sbSql.AppendLine("cFilesuffix nvarchar(100) NULL,");
                sbSql.AppendLine("cProgID nvarchar(100) NULL,");
                sbSql.AppendLine("cProgInterfaceClassID nvarchar(100) NULL,");
                sbSql.AppendLine("cProgName nvarchar(200) NULL,");
                sbSql.AppendLine("cInterfaceName nvarchar(200) NULL,");
                sbSql.AppendLine("cVersion nvarchar(100) NOT NULL,");
                sbSql.AppendLine("cVersionID int NOT NULL,");
                sbSql.AppendLine("cFileVersion nvarchar(100) NULL,");
                sbSql.AppendLine("cPatchName nvarchar(500) NULL,");
                sbSql.AppendLine("cFilePath nvarchar(500) NULL, ");
                sbSql.AppendLine("cPatchVersion nvarchar(200) NULL,");
                sbSql.AppendLine("cIsNewAdd bit default 0,");
                sbSql.AppendLine("cIsInerfaceChange bit default 0,");
                sbSql.AppendLine("cIsNotIntercept bit default 0) ");

                string strSql = sbSql.ToString();
                using (SQLiteConnection sqlite_conn = connectToDatabase(m_mypathfilepath))
                using (SQLiteCommand cmd = new SQLiteCommand(strSql, sqlite_conn))
                    cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 创建预处理接口变更表
        /// </summary>
        public void createTablePatchInterfaceChange()
        {
            // Same layout again, for InstallPatchInterfaceChangeFileList; nothing is created when
            // the table already exists.
            if (IsTableExist("InstallPatchInterfaceChangeFileList"))
            {
                return;
            }
            else
            {
                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine(@"CREATE TABLE InstallPatchInterfaceChangeFileList(");
                sbSql.AppendLine("ID uniqueidentifier NOT NULL,");
                sbSql.AppendLine("cFileName nvarchar(200) NOT NULL,");
                sbSql.AppendLine("cFileID nvarchar(128) NOT NULL,");
                sbSql.AppendLine("cPath nvarchar(500) NOT NULL,");
                sbSql.AppendLine("cType nvarchar(100) NULL,");
                sbSql.AppendLine("cDeployType nvarchar(100) NULL,");
                sbSql.AppendLine("cFilesuffix nvarchar(100) NULL,");
                sbSql.AppendLine("cProgID nvarchar(100) NULL,");
                sbSql.AppendLine("cProgInterfaceClassID nvarchar(100) NULL,");
                sbSql.AppendLine("cProgName nvarchar(200) NULL,");
                sbSql.AppendLine("cInterfaceName nvarchar(200) NULL,");
                sbSql.AppendLine("cVersion nvarchar(100) NOT NULL,");
                sbSql.AppendLine("cVersionID int NOT NULL,");
                sbSql.AppendLine("cFileVersion nvarchar(100) NULL,");
                sbSql.AppendLine("cPatchName nvarchar(500) NULL,");
                sbSql.AppendLine("cFilePath nvarchar(500) NULL, ");
                sbSql.AppendLine("cPatchVersion nvarchar(200) NULL,");
                sbSql.AppendLine("cIsNewAdd bit default 0,");
                sbSql.AppendLine("cIsInerfaceChange bit default 0,");
                sbSql.AppendLine("cIsNotIntercept bit default 0) ");

                string strSql = sbSql.ToString();
                using (SQLiteConnection sqlite_conn = connectToDatabase(m_mypathfilepath))
                using (SQLiteCommand cmd = new SQLiteCommand(strSql, sqlite_conn))
                    cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 补丁所有文件信息存储
        /// </summary>
        /// <param name="m_myfile"></param>
        public void FillTable(string m_myfile)
        {
            string ss = m_myfile;
            XmlDocument doc = new XmlDocument();
            // With XmlResolver set to null, loading does not fetch external DTDs or entities that
            // the XML refers to.
            doc.XmlResolver = null;
            doc.Load(ss);
            // The XPath is relative to the document node, so only fileinfo elements under a
            // SourceFileConfig root and its Fileinfos child are visited. An empty node list writes
            // no rows.
            XmlNodeList nodeList = doc.SelectNodes("SourceFileConfig/Fileinfos/fileinfo");
            foreach (XmlNode xn in nodeList)
            {
                // These attributes are required. If one is absent, the indexer returns null and
                // .Value throws, which ends the whole loop but keeps the rows of earlier nodes.
                // EscapeSql doubles single quotes so that each value can sit inside a quoted SQL
                // literal.
                string cFileName = EscapeSql(xn.Attributes["cFileName"].Value.ToString());
                string cFileID = EscapeSql(xn.Attributes["cFileID"].Value.ToString());
                string cPath = EscapeSql(xn.Attributes["cPath"].Value.ToString());
                string cType = EscapeSql(xn.Attributes["cType"].Value.ToString());
                string cDeployType = EscapeSql(xn.Attributes["cDeployType"].Value.ToString());
                string cFilesuffix = EscapeSql(xn.Attributes["cFilesuffix"].Value.ToString());
                string cProgID = EscapeSql(xn.Attributes["cProgID"].Value.ToString());
                // The three optional attributes default to an empty string when missing. Which of
                // them are empty later decides between the plain-file, assembly and COM branches.
                string cProgInterfaceClassID = "";
                try
                {
                    cProgInterfaceClassID = EscapeSql(xn.Attributes["cProgInterfaceClassID"].Value.ToString());
                }
                catch (System.Exception ex) { cProgInterfaceClassID = ""; }
                string cProgName = "";
                try
                {
                    cProgName = EscapeSql(xn.Attributes["cProgName"].Value.ToString());
                }
                catch (System.Exception ex) { cProgName = ""; }
                string cInterfaceName = "";
                try
                {
                    cInterfaceName = EscapeSql(xn.Attributes["cInterfaceName"].Value.ToString());
                }
                catch (System.Exception ex) { cInterfaceName = ""; }
                string cVersion = EscapeSql(xn.Attributes["cVersion"].Value.ToString());
                // cVersionID is 1017 when cVersion equals the fixed version string, ignoring case,
                // and 1000 for any other value.
                int cVersionID = 1000;
                if (cVersion.ToLower() == "U8v12.5".ToLower())
                {
                    cVersionID = 1017;
                }
                string cFileVersion = EscapeSql(xn.Attributes["cFileVersion"].Value.ToString());
                string cPatchName = EscapeSql(xn.Attributes["cPatchName"].Value.ToString());
                // cFilePath is always written as an empty string by this routine.
                string cFilePath = "";   //补丁包文件路径
                string cPatchVersion = "";
                try {
                    // cPatchVersion is the third and fourth dash-separated parts of the patch
                    // name, joined again with a dash, so A-B-C-D-E gives C-D. A name with fewer
                    // than four parts throws IndexOutOfRangeException, and the catch stores the
                    // whole patch name instead.
                    string[] PatchIdTemp = cPatchName.Split('-');
                    cPatchVersion = PatchIdTemp[2] + "-" + PatchIdTemp[3];
                }
                catch (System.Exception ex) { cPatchVersion = cPatchName; }
                // This connection is used for the writes for this node only. The COUNT checks open
                // their own connections through IsTableFileExistLine.
                SQLiteConnection sqlite_conn = connectToDatabase(m_mypathfilepath);
                // The INSERT is built in full before it is known whether it will run. Values
                // follow the column order, a new GUID becomes the ID, and the three flag columns
                // get 0.
                string strSql = "insert into InstallAllFileList (ID ,cFileName,cFileID ,cPath ,cType ,cDeployType ,cFilesuffix ,cProgID ,cProgInterfaceClassID ,cProgName,cInterfaceName ,cVersion ,cVersionID ,cFileVersion ,cPatchName,cFilePath,cPatchVersion,cIsNewAdd,cIsInerfaceChange,cIsNotIntercept) values (";
                strSql += "'" + System.Guid.NewGuid().ToString() + "',";
                strSql += "'" + cFileName + "',";
                strSql += "'" + cFileID + "',";
                strSql += "'" + cPath + "',";
                strSql += "'" + cType + "',";
                strSql += "'" + cDeployType + "',";
                strSql += "'" + cFilesuffix + "',";
                strSql += "'" + cProgID + "',";
                strSql += "'" + cProgInterfaceClassID + "',";
                strSql += "'" + cProgName + "',";
                strSql += "'" + cInterfaceName + "',";
                strSql += "'" + cVersion + "',";
                // cVersionID is the only unquoted value and is written as an integer literal.
                strSql += "" + cVersionID + ",";
                strSql += "'" + cFileVersion + "',";
                strSql += "'" + cPatchName + "',";
                strSql += "'" + cFilePath + "',";
                strSql += "'" + cPatchVersion + "',";
                strSql += "" + 0 + ",";
                strSql += "" + 0 + ",";
                strSql += "" + 0;
                strSql += ")";

                //如果不为COM和程序集就可以直接过滤插入
                if (((cProgInterfaceClassID == "") && (cProgName == "")) || ((cProgInterfaceClassID == "") && (cInterfaceName == "")))
                {
                    // The plain-file branch is taken when the class ID is empty and at least one
                    // of the program and interface names is empty. The duplicate key is path,
                    // type, deploy type and patch name; Ctype matches the cType column because
                    // SQLite identifiers are case-insensitive.
                    string strCheckOne = "select COUNT(*) as COUNT from InstallAllFileList where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cPatchName='" + cPatchName + "'";
                    // Because a match causes a skip, rerunning the same patch adds no duplicate
                    // rows, while the same file under another patch name gets its own row.
                    if (!IsTableFileExistLine(strCheckOne, m_mypathfilepath))
                    {
                        // Every executed statement is written to the console, here and in the
                        // other fill routines.
                        Console.WriteLine(strSql);
                        using (SQLiteCommand cmd = new SQLiteCommand(strSql, sqlite_conn))
                            cmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    //程序集
                    if (cProgInterfaceClassID != "" && cProgName != "")
                    {
                        // The assembly branch needs a class ID and a program name, and adds both
                        // to the duplicate key. A node whose class ID is empty but whose two names
                        // are both set reaches the else branch, yet matches neither this test nor
                        // the COM test, so nothing is written for it.
                        string strCheckTwo = "select count(*) AS COUNT from InstallAllFileList where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cProgName='" + cProgName + "' and cProgInterfaceClassID='" + cProgInterfaceClassID + "' and cPatchName='" + cPatchName + "'";
                        if (!IsTableFileExistLine(strCheckTwo, m_mypathfilepath))
                        {
                            Console.WriteLine(strSql);
                            using (SQLiteCommand cmd = new SQLiteCommand(strSql, sqlite_conn))
                                cmd.ExecuteNonQuery();
                        }
                    }
                    //COM
                    if (cProgInterfaceClassID != "" && cInterfaceName != "")
                    {
                        // The COM branch needs a class ID and an interface name. When the class ID
                        // and both names are all set, both tests pass. The assembly branch inserts
                        // first, and this check then finds that row because it carries the same
                        // interface name, so only one row results.
                        string strCheckThree = "select count(*) AS COUNT from InstallAllFileList where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cInterfaceName='" + cInterfaceName + "' and cProgInterfaceClassID='" + cProgInterfaceClassID + "' and cPatchName='" + cPatchName + "'";
                        if (!IsTableFileExistLine(strCheckThree, m_mypathfilepath))
                        {
                            Console.WriteLine(strSql);
                            using (SQLiteCommand cmd = new SQLiteCommand(strSql, sqlite_conn))
                                cmd.ExecuteNonQuery();
                        }
                    }
                }
                // The connection is closed here so it is released before the next node opens a new
                // one.
                sqlite_conn.Close();
            }
        }

        /// <summary>
        /// 补丁增量文件存储
        /// </summary>
        /// <param name="m_myfile"></param>
        public void FillTableFileIncrease(string m_myfile)
        {
            string ss = m_myfile;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            // Parsing in this routine matches FillTable: required attributes throw when missing,
            // optional ones default to empty, and the version id and patch version are derived the
            // same way.
            doc.Load(ss);
            XmlNodeList nodeList = doc.SelectNodes("SourceFileConfig/Fileinfos/fileinfo");
            foreach (XmlNode xn in nodeList)
            {
                string cFileName = EscapeSql(xn.Attributes["cFileName"].Value.ToString());
                string cFileID = EscapeSql(xn.Attributes["cFileID"].Value.ToString());
                string cPath = EscapeSql(xn.Attributes["cPath"].Value.ToString());
                string cType = EscapeSql(xn.Attributes["cType"].Value.ToString());
                string cDeployType = EscapeSql(xn.Attributes["cDeployType"].Value.ToString());
                string cFilesuffix = EscapeSql(xn.Attributes["cFilesuffix"].Value.ToString());
                string cProgID = EscapeSql(xn.Attributes["cProgID"].Value.ToString());
                string cProgInterfaceClassID = "";
                try
                {
                    cProgInterfaceClassID = EscapeSql(xn.Attributes["cProgInterfaceClassID"].Value.ToString());
                }
                catch (System.Exception ex) { cProgInterfaceClassID = ""; }
                string cProgName = "";
                try
                {
                    cProgName = EscapeSql(xn.Attributes["cProgName"].Value.ToString());
                }
                catch (System.Exception ex) { cProgName = ""; }
                string cInterfaceName = "";
                try
                {
                    cInterfaceName = EscapeSql(xn.Attributes["cInterfaceName"].Value.ToString());
                }
                catch (System.Exception ex) { cInterfaceName = ""; }
                string cVersion = EscapeSql(xn.Attributes["cVersion"].Value.ToString());
                int cVersionID = 1000;
                if (cVersion.ToLower() == "U8v12.5".ToLower())
                {
                    cVersionID = 1017;
                }
                string cFileVersion = EscapeSql(xn.Attributes["cFileVersion"].Value.ToString());
                string cPatchName = EscapeSql(xn.Attributes["cPatchName"].Value.ToString());
                string cFilePath = "";   //补丁包文件路径
                string cPatchVersion = "";
                try
                {
                    string[] PatchIdTemp = cPatchName.Split('-');
                    cPatchVersion = PatchIdTemp[2] + "-" + PatchIdTemp[3];
                }
                catch (System.Exception ex) { cPatchVersion = cPatchName; }
                // The write connection for this node, closed at the end of the iteration.
                SQLiteConnection sqlite_conn = connectToDatabase(m_mypathfilepath);
                // Same INSERT as in FillTable except that cIsNewAdd is 1; the target table is
                // still InstallAllFileList.
                string strSql = "insert into InstallAllFileList (ID ,cFileName,cFileID ,cPath ,cType ,cDeployType ,cFilesuffix ,cProgID ,cProgInterfaceClassID ,cProgName,cInterfaceName ,cVersion ,cVersionID ,cFileVersion ,cPatchName,cFilePath,cPatchVersion,cIsNewAdd,cIsInerfaceChange,cIsNotIntercept ) values (";
                strSql += "'" + System.Guid.NewGuid().ToString() + "',";
                strSql += "'" + cFileName + "',";
                strSql += "'" + cFileID + "',";
                strSql += "'" + cPath + "',";
                strSql += "'" + cType + "',";
                strSql += "'" + cDeployType + "',";
                strSql += "'" + cFilesuffix + "',";
                strSql += "'" + cProgID + "',";
                strSql += "'" + cProgInterfaceClassID + "',";
                strSql += "'" + cProgName + "',";
                strSql += "'" + cInterfaceName + "',";
                strSql += "'" + cVersion + "',";
                strSql += "" + cVersionID + ",";
                strSql += "'" + cFileVersion + "',";
                strSql += "'" + cPatchName + "',";
                strSql += "'" + cFilePath + "',";
                strSql += "'" + cPatchVersion + "',";
                strSql += "" + 1 + ",";
                strSql += "" + 0 + ",";
                strSql += "" + 0;
                strSql += ")";
                //如果不为COM和程序集就可以直接过滤插入
                if (((cProgInterfaceClassID == "") && (cProgName == "")) || ((cProgInterfaceClassID == "") && (cInterfaceName == "")))
                {
                    //特殊处理
                    string cSpecialSql = "select COUNT(*) as COUNT from InstallFilePath where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "'";
                    // A plain file is considered only when the InstallFilePath table in
                    // m_setuppathfile has no row with the same path, type and deploy type, and
                    // IsInNotAddFileContains does not exclude it. That lookup does not include the
                    // patch name.
                    if (!IsTableFileExistLine(cSpecialSql, m_setuppathfile)
                        && !IsInNotAddFileContains(cPath))
                    {
                        // Inside this database the key again includes the patch name, so the same
                        // file from another patch gets its own row.
                        string strCheckTwo = "select COUNT(*) as COUNT from InstallAllFileList where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cPatchName='" + cPatchName + "'";
                        if (!IsTableFileExistLine(strCheckTwo, m_mypathfilepath))
                        {
                            Console.WriteLine(strSql);
                            using (SQLiteCommand cmd = new SQLiteCommand(strSql, sqlite_conn))
                                cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // An existing row is flagged instead of duplicated, and every row
                            // matching the key is updated. The end state does not depend on order.
                            // If this pass runs first, it inserts the row with cIsNewAdd=1 and a
                            // later FillTable skips it as a duplicate; if FillTable ran first,
                            // this update sets the flag.
                            string strupdate = "update InstallAllFileList set cIsNewAdd=1 where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cPatchName='" + cPatchName + "'";
                            Console.WriteLine(strupdate);
                            using (SQLiteCommand cmd = new SQLiteCommand(strupdate, sqlite_conn))
                                cmd.ExecuteNonQuery();
                        }
                    }
                }
                else
                {
                    //程序集
                    if (cProgInterfaceClassID != "" && cProgName != "")
                    {
                        // For assemblies the outside lookup is the RegistryFiles table in
                        // m_setuppathfile, matched on path, type, deploy type, program name and
                        // class ID, without the patch name.
                        string strCheckTwo = "select count(*) AS COUNT from RegistryFiles where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cProgName='" + cProgName + "' and cProgInterfaceClassID='" + cProgInterfaceClassID + "'";
                        if (!IsTableFileExistLine(strCheckTwo, m_setuppathfile)
                            && !IsInNotAddFileContains(cPath))
                        {
                            string strCheckThree = "select count(*) AS COUNT from InstallAllFileList where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cProgName='" + cProgName + "' and cProgInterfaceClassID='" + cProgInterfaceClassID + "' and cPatchName='" + cPatchName + "'";
                            if (!IsTableFileExistLine(strCheckThree, m_mypathfilepath))
                            {
                                Console.WriteLine(strSql);
                                using (SQLiteCommand cmd = new SQLiteCommand(strSql, sqlite_conn))
                                    cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                // Only cIsNewAdd changes, so flags that other passes set on the
                                // row are kept.
                                string strupdate = "update InstallAllFileList set cIsNewAdd=1 where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cProgName='" + cProgName + "' and cProgInterfaceClassID='" + cProgInterfaceClassID + "' and cPatchName='" + cPatchName + "'";
                                Console.WriteLine(strupdate);
                                using (SQLiteCommand cmd = new SQLiteCommand(strupdate, sqlite_conn))
                                    cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    //COM
                    if (cProgInterfaceClassID != "" && cInterfaceName != "")
                    {
                        // COM entries are looked up in RegistryFiles by interface name and class
                        // ID instead of program name.
                        string strCheckThree = "select count(*) AS COUNT from RegistryFiles where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cInterfaceName='" + cInterfaceName + "' and cProgInterfaceClassID='" + cProgInterfaceClassID + "'";
                        if (!IsTableFileExistLine(strCheckThree, m_setuppathfile)
                            && !IsInNotAddFileContains(cPath))
                        {
                            string strCheckFour = "select count(*) AS COUNT from InstallAllFileList where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cInterfaceName='" + cInterfaceName + "' and cProgInterfaceClassID='" + cProgInterfaceClassID + "' and cPatchName='" + cPatchName + "'";
                            if (!IsTableFileExistLine(strCheckFour, m_mypathfilepath))
                            {
                                Console.WriteLine(strSql);
                                using (SQLiteCommand cmd = new SQLiteCommand(strSql, sqlite_conn))
                                    cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                // Any row for this patch with the same COM key gets cIsNewAdd=1,
                                // whichever pass wrote it.
                                string strupdate = "update InstallAllFileList set cIsNewAdd=1 where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cInterfaceName='" + cInterfaceName + "' and cProgInterfaceClassID='" + cProgInterfaceClassID + "' and cPatchName='" + cPatchName + "'";
                                Console.WriteLine(strupdate);
                                using (SQLiteCommand cmd = new SQLiteCommand(strupdate, sqlite_conn))
                                    cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                sqlite_conn.Close();
            }
        }

        /// <summary>
        /// 补丁产品接口变更文件信息存储
        /// </summary>
        /// <param name="xmlfilepath"></param>
        public void FillTableFileInterfaceChange(string xmlfilepath)
        {
            string ss = xmlfilepath;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(ss);
            // Parsing matches FillTable, so a node missing a required attribute ends this pass as
            // well.
            XmlNodeList nodeList = doc.SelectNodes("SourceFileConfig/Fileinfos/fileinfo");
            foreach (XmlNode xn in nodeList)
            {
                string cFileName = EscapeSql(xn.Attributes["cFileName"].Value.ToString());
                string cFileID = EscapeSql(xn.Attributes["cFileID"].Value.ToString());
                string cPath = EscapeSql(xn.Attributes["cPath"].Value.ToString());
                string cType = EscapeSql(xn.Attributes["cType"].Value.ToString());
                string cDeployType = EscapeSql(xn.Attributes["cDeployType"].Value.ToString());
                string cFilesuffix = EscapeSql(xn.Attributes["cFilesuffix"].Value.ToString());
                string cProgID = EscapeSql(xn.Attributes["cProgID"].Value.ToString());
                string cProgInterfaceClassID = "";
                try
                {
                    cProgInterfaceClassID = EscapeSql(xn.Attributes["cProgInterfaceClassID"].Value.ToString());
                }
                catch (System.Exception ex) { cProgInterfaceClassID = ""; }
                string cProgName = "";
                try
                {
                    cProgName = EscapeSql(xn.Attributes["cProgName"].Value.ToString());
                }
                catch (System.Exception ex) { cProgName = ""; }
                string cInterfaceName = "";
                try
                {
                    cInterfaceName = EscapeSql(xn.Attributes["cInterfaceName"].Value.ToString());
                }
                catch (System.Exception ex) { cInterfaceName = ""; }
                string cVersion = EscapeSql(xn.Attributes["cVersion"].Value.ToString());
                int cVersionID = 1000;
                if (cVersion.ToLower() == "U8v12.5".ToLower())
                {
                    cVersionID = 1017;
                }
                string cFileVersion = EscapeSql(xn.Attributes["cFileVersion"].Value.ToString());
                string cPatchName = EscapeSql(xn.Attributes["cPatchName"].Value.ToString());
                string cFilePath = "";   //补丁包文件路径
                string cPatchVersion = "";
                try
                {
                    string[] PatchIdTemp = cPatchName.Split('-');
                    cPatchVersion = PatchIdTemp[2] + "-" + PatchIdTemp[3];
                }
                catch (System.Exception ex) { cPatchVersion = cPatchName; }
                SQLiteConnection sqlite_conn = connectToDatabase(m_mypathfilepath);
                // The write connection for this node; the checks below use their own connections.
                string strSql = "insert into InstallAllFileList (ID ,cFileName,cFileID ,cPath ,cType ,cDeployType ,cFilesuffix ,cProgID ,cProgInterfaceClassID ,cProgName,cInterfaceName ,cVersion ,cVersionID ,cFileVersion ,cPatchName,cFilePath,cPatchVersion,cIsNewAdd,cIsInerfaceChange,cIsNotIntercept  ) values (";
                strSql += "'" + System.Guid.NewGuid().ToString() + "',";
                strSql += "'" + cFileName + "',";
                strSql += "'" + cFileID + "',";
                strSql += "'" + cPath + "',";
                strSql += "'" + cType + "',";
                strSql += "'" + cDeployType + "',";
                strSql += "'" + cFilesuffix + "',";
                strSql += "'" + cProgID + "',";
                strSql += "'" + cProgInterfaceClassID + "',";
                strSql += "'" + cProgName + "',";
                strSql += "'" + cInterfaceName + "',";
                strSql += "'" + cVersion + "',";
                strSql += "" + cVersionID + ",";
                strSql += "'" + cFileVersion + "',";
                strSql += "'" + cPatchName + "',";
                strSql += "'" + cFilePath + "',";
                strSql += "'" + cPatchVersion + "',";
                strSql += "" + 0 + ",";
                // cIsInerfaceChange is the only flag set to 1 in this insert.
                strSql += "" + 1 + ",";
                strSql += "" + 0;
                strSql += ")";
                // This is the plain-file test negated. A node passes when its class ID is
                // non-empty, or when its class ID is empty but both names are set. Plain files are
                // skipped outright, and the second kind passes here but matches neither inner
                // test.
                if (!((cProgInterfaceClassID == "") && (cProgName == "")) && !((cProgInterfaceClassID == "") && (cInterfaceName == "")))
                {
                    //程序集
                    if (cProgInterfaceClassID != "" && cProgName != "")
                    {
                        // As in FillTableFileIncrease, an entry already listed in RegistryFiles in
                        // m_setuppathfile, or excluded by name, is not recorded.
                        string strCheckTwo = "select count(*) AS COUNT from RegistryFiles where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cProgName='" + cProgName + "' and cProgInterfaceClassID='" + cProgInterfaceClassID + "'";
                        if (!IsTableFileExistLine(strCheckTwo, m_setuppathfile)
                            && !IsInNotAddFileContains(cPath))
                        {
                            string strCheckThree = "select count(*) AS COUNT from InstallAllFileList where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cProgName='" + cProgName + "' and cProgInterfaceClassID='" + cProgInterfaceClassID + "' and cPatchName='" + cPatchName + "'";
                            if (!IsTableFileExistLine(strCheckThree, m_mypathfilepath))
                            {
                                Console.WriteLine(strSql);
                                using (SQLiteCommand cmd = new SQLiteCommand(strSql, sqlite_conn))
                                    cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                // Existing rows for the same patch and key, from any pass, get
                                // cIsInerfaceChange=1, and their other flags stay as they were.
                                string strupdate = "update InstallAllFileList set cIsInerfaceChange=1 where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cProgName='" + cProgName + "' and cProgInterfaceClassID='" + cProgInterfaceClassID + "' and cPatchName='" + cPatchName + "'";
                                Console.WriteLine(strupdate);
                                using (SQLiteCommand cmd = new SQLiteCommand(strupdate, sqlite_conn))
                                    cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    //COM
                    if (cProgInterfaceClassID != "" && cInterfaceName != "")
                    {
                        // The COM lookup uses interface name and class ID instead of program name.
                        string strCheckThree = "select count(*) AS COUNT from RegistryFiles where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cInterfaceName='" + cInterfaceName + "' and cProgInterfaceClassID='" + cProgInterfaceClassID + "'";
                        if (!IsTableFileExistLine(strCheckThree, m_setuppathfile)
                            && !IsInNotAddFileContains(cPath))
                        {
                            string strCheckFour = "select count(*) AS COUNT from InstallAllFileList where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cInterfaceName='" + cInterfaceName + "' and cProgInterfaceClassID='" + cProgInterfaceClassID + "' and cPatchName='" + cPatchName + "'";
                            if (!IsTableFileExistLine(strCheckFour, m_mypathfilepath))
                            {
                                Console.WriteLine(strSql);
                                using (SQLiteCommand cmd = new SQLiteCommand(strSql, sqlite_conn))
                                    cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                string strupdate = "update InstallAllFileList set cIsInerfaceChange=1 where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cInterfaceName='" + cInterfaceName + "' and cProgInterfaceClassID='" + cProgInterfaceClassID + "' and cPatchName='" + cPatchName + "'";
                                Console.WriteLine(strupdate);
                                using (SQLiteCommand cmd = new SQLiteCommand(strupdate, sqlite_conn))
                                    cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // The connection is closed once per node, after whichever branches ran.
                sqlite_conn.Close();
            }
        }

        /// <summary>
        /// 根据PatchIdName执行单个xml卸载
        /// </summary>
        /// <param name="SpidName"></param>
        public void UninstallFileinfoBySpidNameForMySqlLite(string SpidName)
        {
            try
            {
                // On a database without the table there is nothing to delete, and this check
                // avoids a no-such-table error.
                if (IsTableExist("InstallAllFileList"))
                {
                    SQLiteConnection sqlite_conn = connectToDatabase(m_mypathfilepath);
                    // Deletes every row whose cPatchName equals the given name, whatever flags
                    // those rows carry. EscapeSql only shapes the literal, so the comparison uses
                    // the name as passed, and SQLite compares it case-sensitively by default.
                    string strsql = "delete from InstallAllFileList where cPatchName='" + EscapeSql(SpidName) + "'";
                    Console.WriteLine(strsql);
                    using (SQLiteCommand cmd = new SQLiteCommand(strsql, sqlite_conn))
                        cmd.ExecuteNonQuery();
                    // Closing here releases the database for the next caller; the command itself
                    // is disposed by its using block.
                    sqlite_conn.Close();
                }
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// 保存SmartClient所有文件信息
        /// </summary>
        /// <param name="m_filepath"></param>
        public void FillSmartclientTable(string m_filepath)
        {
            string ss = m_filepath;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(ss);
            // Parsing matches FillTable; a node without a required attribute ends the loop with an
            // exception that reaches the caller of ProgramGetSmartClientFilinfo.
            XmlNodeList nodeList = doc.SelectNodes("SourceFileConfig/Fileinfos/fileinfo");
            foreach (XmlNode xn in nodeList)
            {
                string cFileName = EscapeSql(xn.Attributes["cFileName"].Value.ToString());
                string cFileID = EscapeSql(xn.Attributes["cFileID"].Value.ToString());
                string cPath = EscapeSql(xn.Attributes["cPath"].Value.ToString());
                string cType = EscapeSql(xn.Attributes["cType"].Value.ToString());
                string cDeployType = EscapeSql(xn.Attributes["cDeployType"].Value.ToString());
                string cFilesuffix = EscapeSql(xn.Attributes["cFilesuffix"].Value.ToString());
                string cProgID = EscapeSql(xn.Attributes["cProgID"].Value.ToString());
                string cProgInterfaceClassID = "";
                try
                {
                    cProgInterfaceClassID = EscapeSql(xn.Attributes["cProgInterfaceClassID"].Value.ToString());
                }
                catch (System.Exception ex) { cProgInterfaceClassID = ""; }
                string cProgName = "";
                try
                {
                    cProgName = EscapeSql(xn.Attributes["cProgName"].Value.ToString());
                }
                catch (System.Exception ex) { cProgName = ""; }
                string cInterfaceName = "";
                try
                {
                    cInterfaceName = EscapeSql(xn.Attributes["cInterfaceName"].Value.ToString());
                }
                catch (System.Exception ex) { cInterfaceName = ""; }
                string cVersion = EscapeSql(xn.Attributes["cVersion"].Value.ToString());
                int cVersionID = 1000;
                if (cVersion.ToLower() == "U8v12.5".ToLower())
                {
                    cVersionID = 1017;
                }
                string cFileVersion = EscapeSql(xn.Attributes["cFileVersion"].Value.ToString());
                string cPatchName = EscapeSql(xn.Attributes["cPatchName"].Value.ToString());
                string cFilePath = "";   //补丁包文件路径
                string cPatchVersion = "";
                try
                {
                    string[] PatchIdTemp = cPatchName.Split('-');
                    cPatchVersion = PatchIdTemp[2] + "-" + PatchIdTemp[3];
                }
                catch (System.Exception ex) { cPatchVersion = cPatchName; }
                // The write connection for this node.
                SQLiteConnection sqlite_conn = connectToDatabase(m_mypathfilepath);
                string strSql = "insert into InstallAllFileList (ID ,cFileName,cFileID ,cPath ,cType ,cDeployType ,cFilesuffix ,cProgID ,cProgInterfaceClassID ,cProgName,cInterfaceName ,cVersion ,cVersionID ,cFileVersion ,cPatchName,cFilePath,cPatchVersion,cIsNewAdd,cIsInerfaceChange,cIsNotIntercept) values (";
                strSql += "'" + System.Guid.NewGuid().ToString() + "',";
                strSql += "'" + cFileName + "',";
                strSql += "'" + cFileID + "',";
                strSql += "'" + cPath + "',";
                strSql += "'" + cType + "',";
                strSql += "'" + cDeployType + "',";
                strSql += "'" + cFilesuffix + "',";
                strSql += "'" + cProgID + "',";
                strSql += "'" + cProgInterfaceClassID + "',";
                strSql += "'" + cProgName + "',";
                strSql += "'" + cInterfaceName + "',";
                strSql += "'" + cVersion + "',";
                strSql += "" + cVersionID + ",";
                strSql += "'" + cFileVersion + "',";
                strSql += "'" + cPatchName + "',";
                strSql += "'" + cFilePath + "',";
                strSql += "'" + cPatchVersion + "',";
                strSql += "" + 0 + ",";
                strSql += "" + 0 + ",";
                // cIsNotIntercept is the only flag set to 1 in this insert.
                strSql += "" + 1;
                strSql += ")";
                // strmcheck looks in the installedfiles table of m_myNotIntercept for a row with
                // the same path and bState=1. It matches on path alone, with no type, deploy type
                // or patch name.
                string strmcheck = "select COUNT(*) as COUNT from installedfiles where cPath='" + cPath + "' and bState=1 ";
                //如果不为COM和程序集就可以直接过滤插入
                if (((cProgInterfaceClassID == "") && (cProgName == "")) || ((cProgInterfaceClassID == "") && (cInterfaceName == "")))
                {
                    //特殊处理
                    string cSpecialSql = "select COUNT(*) as COUNT from InstallAllFileList where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cPatchName='" + cPatchName + "'";
                    // A row is inserted only when this patch has no row for the file yet and the
                    // file is recorded as installed with bState=1. If a row already exists and the
                    // file is installed, the else-if flags that row. Example: when installedfiles
                    // holds the path only with bState=0, both tests fail and the node is dropped,
                    // whether or not a row exists.
                    if (!IsTableFileExistLine(cSpecialSql, m_mypathfilepath) && IsTableFileExistLine(strmcheck, m_myNotIntercept))
                    {
                        Console.WriteLine(strSql);
                        using (SQLiteCommand cmd = new SQLiteCommand(strSql, sqlite_conn))
                            cmd.ExecuteNonQuery();
                    }
                    else if (IsTableFileExistLine(strmcheck, m_myNotIntercept)) {
                        string strupdate = "update InstallAllFileList set cIsNotIntercept=1 where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cPatchName='" + cPatchName + "'";
                        Console.WriteLine(strupdate);
                        using (SQLiteCommand cmd = new SQLiteCommand(strupdate, sqlite_conn))
                            cmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    //程序集
                    if (cProgInterfaceClassID != "" && cProgName != "")
                    {
                        string strCheckTwo = "select count(*) AS COUNT from InstallAllFileList where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cProgName='" + cProgName + "' and cProgInterfaceClassID='" + cProgInterfaceClassID + "' and cPatchName='" + cPatchName + "'";
                        // The assembly branch applies the same two-database rule, using the key
                        // extended with program name and class ID.
                        if (!IsTableFileExistLine(strCheckTwo, m_mypathfilepath) && IsTableFileExistLine(strmcheck, m_myNotIntercept))
                        {
                            Console.WriteLine(strSql);
                            using (SQLiteCommand cmd = new SQLiteCommand(strSql, sqlite_conn))
                                cmd.ExecuteNonQuery();
                        }
                        else if (IsTableFileExistLine(strmcheck, m_myNotIntercept))
                        {
                            // The update changes only cIsNotIntercept, so cIsNewAdd and
                            // cIsInerfaceChange already on the row are kept.
                            string strupdate = "update InstallAllFileList set cIsNotIntercept=1 where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cProgName='" + cProgName + "' and cProgInterfaceClassID='" + cProgInterfaceClassID + "' and cPatchName='" + cPatchName + "'";
                            Console.WriteLine(strupdate);
                            using (SQLiteCommand cmd = new SQLiteCommand(strupdate, sqlite_conn))
                                cmd.ExecuteNonQuery();
                        }
                    }
                    //COM
                    if (cProgInterfaceClassID != "" && cInterfaceName != "")
                    {
                        string strCheckThree = "select count(*) AS COUNT from InstallAllFileList where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cInterfaceName='" + cInterfaceName + "' and cProgInterfaceClassID='" + cProgInterfaceClassID + "' and cPatchName='" + cPatchName + "'";
                        // The COM branch applies the same rule, keyed on interface name and class
                        // ID.
                        if (!IsTableFileExistLine(strCheckThree, m_mypathfilepath) && IsTableFileExistLine(strmcheck, m_myNotIntercept))
                        {
                            Console.WriteLine(strSql);
                            using (SQLiteCommand cmd = new SQLiteCommand(strSql, sqlite_conn))
                                cmd.ExecuteNonQuery();
                        }
                        else if (IsTableFileExistLine(strmcheck, m_myNotIntercept))
                        {
                            string strupdate = "update InstallAllFileList set cIsNotIntercept=1 where cPath='" + cPath + "' and Ctype='" + cType + "' and cDeployType='" + cDeployType + "' and cInterfaceName='" + cInterfaceName + "' and cProgInterfaceClassID='" + cProgInterfaceClassID + "' and cPatchName='" + cPatchName + "'";
                            Console.WriteLine(strupdate);
                            using (SQLiteCommand cmd = new SQLiteCommand(strupdate, sqlite_conn))
                                cmd.ExecuteNonQuery();
                        }
                    }
                }
                // Each iteration ends by closing its connection, so the next node starts with a
                // new one.
                sqlite_conn.Close();
            }
        }

        /// <summary>
        /// 输出highscores表中数据
        /// </summary>
        public void printHighscores()
        {
            SQLiteConnection sqlite_conn = connectToDatabase(m_mypathfilepath);
            string sql = "select * from highscores order by score desc";
            SQLiteCommand cmd = new SQLiteCommand(sql, sqlite_conn);
            SQLiteDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                Console.WriteLine("Name: " + reader["name"] + "\tScore: " + reader["score"]);
            }
        }

        /// <summary>
        /// 判断数据库是否存在该表
        /// </summary>
        /// <param name="tablename"></param>
        /// <returns></returns>
        public bool IsTableExist(string tablename)
        {
            bool isTableExist = false;
            // sqlite_master lists the schema objects. COUNT(*) always returns exactly one row, so
            // the loop body runs once, and the result is true when that count is positive. The
            // name match is exact.
            string sql = "SELECT COUNT(*) AS COUNT FROM sqlite_master where type='table' and name='" + EscapeSql(tablename) + "'";
            using (SQLiteConnection sqlite_conn = connectToDatabase(m_mypathfilepath))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, sqlite_conn))
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            while (reader.Read())
            {
                // The count is read through its string form and int.Parse, which works because
                // COUNT returns an integer.
                if (int.Parse(reader["COUNT"].ToString()) > 0)
                {
                    isTableExist = true;
                }
            }
            return isTableExist;
        }

        /// <summary>
        /// 判断查询结果COUNT是否大于0
        /// </summary>
        /// <param name="m_sql"></param>
        /// <returns></returns>
        public bool IsTableFileExistLine(string m_sql, string m_mypathfilepath)
        {
            bool isTableExist = false;
            string sql = m_sql;
            // The query must return a column named COUNT, which every caller supplies through an
            // alias. The m_mypathfilepath parameter shadows the field, so the query runs against
            // whichever database the caller names. A database without the queried table makes
            // ExecuteReader throw, which ends the calling fill routine.
            using (SQLiteConnection sqlite_conn = connectToDatabase(m_mypathfilepath))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, sqlite_conn))
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            while (reader.Read())
            {
                if (int.Parse(reader["COUNT"].ToString()) > 0)
                {
                    isTableExist = true;
                }
            }
            return isTableExist;
        }

        /// <summary>
        /// 判断对象不再文件列表中
        /// </summary>
        /// <param name="cPath"></param>
        /// <returns></returns>
        public bool IsInNotAddFileContains(string cPath)
        {
            // Returns true when an entry should be left out of the increase and interface-change
            // records; both fill routines skip a true result.
            bool m_isNotAdd = false;
            //license.rft 不在补丁文件以外
            if (!cPath.Contains(@"\") && cPath.ToLower().ToString() == "license.rtf".ToLower().ToString())
            {
                // Only the bare name license.rtf, with no folder, counts here. A path such as
                // docs\license.rtf goes on to the suffix tests and is kept unless one of them
                // matches.
                m_isNotAdd = true;
                return m_isNotAdd;
            }
            else
            {
                // With no backslash, LastIndexOf returns -1 and Substring(0) keeps the whole path,
                // so a bare file name is tested as it is.
                int n = cPath.LastIndexOf('\\');
                string m_subcpath = cPath.Substring(n + 1);
                // The suffix tests compare the last path segment case-insensitively. UDesktop.exe
                // is matched as an ending, so any name ending in it counts. The .txt rule needs
                // both the accessories folder somewhere in the full path and a .txt ending.
                if (m_subcpath.ToLower().EndsWith(".U8XAml".ToLower().ToString()) || m_subcpath.ToLower().EndsWith(".resources".ToLower().ToString()) || m_subcpath.ToLower().EndsWith("UDesktop.exe".ToLower().ToString()) || (cPath.ToLower().Contains(@"\FileManager\UFFileManagerServices\Accessories".ToLower().ToString())&& cPath.ToLower().EndsWith(".txt")))
                {
                    m_isNotAdd = true;
                }
                // The allow list is checked last and overrides the exclusions. Example:
                // bin\Resources.zh-CN.resources ends in .resources and is marked at first, then
                // found in the allow list and kept, while bin\Other.resources stays excluded.
                if (IsNeedAddFileContains(m_subcpath))
                {
                    m_isNotAdd = false;
                }
                return m_isNotAdd;
            }
        }


        /// <summary>
        /// 判断文件名包含在需要额外添加文件中
        /// </summary>
        /// <param name="m_filename"></param>
        /// <returns></returns>
        public bool IsNeedAddFileContains(string m_filename)
        {
            bool m_isNotAdd = false;
            string m_NotFileArray = "Resources.en-US.resources,Resources.zh-CN.resources,Resources.zh-TW.resources,Peldavik.Uap.Oba.U8.Plugins.en-US.resources,Peldavik.Uap.Oba.U8.Plugins.ja-JP.resources,Peldavik.Uap.Oba.U8.Plugins.zh-CN.resources,Peldavik.Uap.Oba.U8.Plugins.zh-TW.resources";
            // The list is one comma-joined string, and the test is a case-insensitive substring
            // match, so a fragment such as zh-CN.resources also returns true.
            if (m_NotFileArray.ToLower().Contains(m_filename.ToLower()))
            {
                m_isNotAdd = true;
            }
            return m_isNotAdd;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubling single quotes is how SQL writes a quote inside a quoted literal, so a'b
            // becomes a''b; null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The only database this class creates and writes; every other path is only read.
        /// </summary>
        private string m_mypathfilepath = GetU8softroot() + @"\Admin\MyPatchFileInfo.db";
        /// <summary>
        /// Read for the InstallFilePath and RegistryFiles lookups that decide whether increase and
        /// interface-change entries are recorded.
        /// </summary>
        private string m_setuppathfile = GetU8softroot() + @"\SmartClient\InstallFiles.db";
        /// <summary>
        /// Read for the installedfiles lookup in FillSmartclientTable.
        /// </summary>
        private string m_myNotIntercept = GetU8softroot() + @"\SmartClient\InstalledState.db";
    }
}
