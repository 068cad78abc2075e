// Stand-in for the WeChat auth server: issues one-time login tokens to its users (POST /eis/api/token, form
// user: the user scans the login code) and answers the login plug-in's check (POST /eis/api/auth, form random
// and token) with <tok sign="" user=""/>, sign = SHA-256 hex of random + AppSecurity + user. A token issued
// comes as <tok sign="" token=""/>, sign = SHA-256 hex of AppSecurity + token + user. Listens on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace WeChatAuth
{
    public class WeChatAuthServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly string appSecurity;
        readonly HashSet<string> users;
        readonly Dictionary<string, string> tokens = new Dictionary<string, string>(); // token -> user

        WeChatAuthServer(int port, string appSecurity, IEnumerable<string> users)
        {
            this.appSecurity = appSecurity;
            this.users = new HashSet<string>(users, StringComparer.OrdinalIgnoreCase);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        /// <summary>Starts the server on 127.0.0.1:port; Dispose stops it.</summary>
        public static WeChatAuthServer Start(int port, string appSecurity, IEnumerable<string> users)
        {
            WeChatAuthServer server = new WeChatAuthServer(port, appSecurity, users);
            server.listener.Start();
            new Thread(server.Serve) { IsBackground = true, Name = "WeChatAuth" }.Start();
            return server;
        }

        public static int Main(string[] args)
        {
            string port = ConfigurationManager.AppSettings["Port"];
            int p = string.IsNullOrEmpty(port) ? 8086 : int.Parse(port);
            Start(p, ConfigurationManager.AppSettings["AppSecurity"] ?? "",
                (ConfigurationManager.AppSettings["Users"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            Console.WriteLine("WeChat auth stand-in on http://127.0.0.1:" + p + "/");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); } catch (Exception) { return; }
                try { Handle(context); } catch (Exception) { context.Response.StatusCode = 500; }
                context.Response.Close();
            }
        }

        void Handle(HttpListenerContext context)
        {
            Dictionary<string, string> form = ReadForm(context.Request);
            string path = context.Request.Url.AbsolutePath, user, answer = null;
            if (context.Request.HttpMethod == "POST" && path == "/eis/api/token" && form.TryGetValue("user", out user) && users.Contains(user))
            {
                string token = Guid.NewGuid().ToString("N");
                lock (tokens) tokens[token] = user;
                answer = "<tok sign=\"" + Sha256(appSecurity + token + user) + "\" token=\"" + token + "\"/>";
            }
            else if (context.Request.HttpMethod == "POST" && path == "/eis/api/auth" && form.ContainsKey("random") && form.ContainsKey("token"))
            {
                lock (tokens)
                    if (tokens.TryGetValue(form["token"], out user))
                        tokens.Remove(form["token"]);
                if (user != null)
                    answer = "<tok sign=\"" + Sha256(form["random"] + appSecurity + user) + "\" user=\"" + SecurityElement.Escape(user) + "\"/>";
            }
            context.Response.StatusCode = answer == null ? 404 : 200;
            context.Response.ContentType = "text/xml; charset=utf-8";
            byte[] body = Encoding.UTF8.GetBytes(answer ?? "");
            context.Response.OutputStream.Write(body, 0, body.Length);
        }

        static Dictionary<string, string> ReadForm(HttpListenerRequest request)
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            string text;
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                text = reader.ReadToEnd();
            foreach (string pair in text.Split('&'))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0)
                    form[Uri.UnescapeDataString(pair.Substring(0, eq).Replace('+', ' '))] = Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
            }
            return form;
        }

        static string Sha256(string text)
        {
            using (SHA256 sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "").ToLowerInvariant();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
