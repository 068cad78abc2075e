// Stand-in for SQL Server with the ERP's account databases: listener on 127.0.0.1, one SQLite file per database, seeding.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServer
{
    /// <summary>
    /// A TDS listener on 127.0.0.1. Each database is the SQLite file dataDir/&lt;name&gt;.db (made from Seed.sql when
    /// missing); the login's Initial Catalog picks the file and ufsystem is attached to every connection.
    /// </summary>
    public sealed class Server : IDisposable
    {
        readonly TcpListener listener;
        readonly List<TcpClient> clients = new List<TcpClient>();

        /// <summary>The port listened on (the one given, or the one chosen when 0 was given).</summary>
        public int Port { get; }
        public string DataDir { get; }
        /// <summary>Every batch and procedure call received, in order, as a server trace shows them.</summary>
        public readonly List<string> Trace = new List<string>();

        Server(int port, string dataDir)
        {
            DataDir = Path.GetFullPath(dataDir);
            Directory.CreateDirectory(DataDir);
            Seed();
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        /// <summary>Starts the stand-in on 127.0.0.1:port (0: any free port) with its databases in dataDir; dispose to stop.</summary>
        public static Server Start(int port, string dataDir) { return new Server(port, dataDir); }

        static void Main(string[] args)
        {
            int port = int.Parse(args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Port"] ?? "14330");
            string dataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, args.Length > 1 ? args[1] : ConfigurationManager.AppSettings["DataDir"] ?? "data");
            using (Server server = Start(port, dataDir))
            {
                Console.WriteLine("SQL Server stand-in on 127.0.0.1," + server.Port + ", databases in " + server.DataDir);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    lock (clients) clients.Add(client);
                    new Thread(() =>
                    {
                        try { new Session(this, client.GetStream()).Run(); }
                        finally { lock (clients) clients.Remove(client); client.Close(); }
                    }) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        public void Dispose()
        {
            listener.Stop();
            lock (clients) foreach (TcpClient c in clients.ToArray()) c.Close();
        }

        /// <summary>The file of a database (names compare without case, as on SQL Server); null when there is none.</summary>
        internal string FileOf(string database)
        {
            return Directory.GetFiles(DataDir, "*.db").FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), database, StringComparison.OrdinalIgnoreCase));
        }

        internal static SQLiteConnection Open(string file)
        {
            SQLiteConnection db = new SQLiteConnection("Data Source=" + file + ";Version=3;BusyTimeout=10000;");
            db.Open();
            return db;
        }

        /// <summary>Creates each database of Seed.sql that has no file yet; account databases get section "account" first.</summary>
        void Seed()
        {
            string text;
            using (Stream s = typeof(Server).Assembly.GetManifestResourceStream("Seed.sql"))
            using (StreamReader r = new StreamReader(s)) text = r.ReadToEnd();
            Dictionary<string, string> sections = new Dictionary<string, string>();
            string[] parts = Regex.Split(text, @"^-- @(\w+)\s*$", RegexOptions.Multiline);
            for (int i = 1; i + 1 < parts.Length; i += 2) sections[parts[i]] = parts[i + 1];
            foreach (KeyValuePair<string, string> section in sections)
            {
                if (section.Key == "account" || FileOf(section.Key) != null) continue;
                string file = Path.Combine(DataDir, section.Key + ".db"), temp = file + ".new";
                File.Delete(temp);
                using (SQLiteConnection db = Open(temp))
                using (SQLiteTransaction tx = db.BeginTransaction())
                using (SQLiteCommand cmd = new SQLiteCommand((section.Key.StartsWith("UFDATA_") ? sections["account"] : "") + section.Value, db, tx))
                {
                    cmd.ExecuteNonQuery();
                    tx.Commit();
                }
                SQLiteConnection.ClearAllPools();
                File.Move(temp, file);
            }
        }
    }
}
