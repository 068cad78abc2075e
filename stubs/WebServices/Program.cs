// Stand-in for the maker's web services part 001 calls: starts the server on 127.0.0.1 with the port and data folder from App.config and waits.
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace WebServices
{
    static class Program
    {
        static void Main()
        {
            int port = int.Parse(ConfigurationManager.AppSettings["Port"] ?? "8085");
            string dataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DataDir"] ?? "data");
            using (Server.Start(port, dataDir))
            {
                Console.WriteLine("web services on http://127.0.0.1:" + port + "/, data in " + Path.GetFullPath(dataDir));
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
