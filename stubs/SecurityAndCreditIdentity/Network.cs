// Stand-in for the maker's helper assembly (securityAndCreditIdentity.dll): hashing and HTTP form POST.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace selsaro.ElveTor.securityAndCreditIdentity
{
    public enum HashProvider
    {
        SHA256
    }

    /// <summary>Hashes text (UTF-8) and gives the hash as lower-case hex.</summary>
    public class hashCryptography
    {
        readonly HashProvider provider;

        public hashCryptography(HashProvider provider)
        {
            this.provider = provider;
        }

        public string HashString(string plain)
        {
            using (HashAlgorithm algorithm = HashAlgorithm.Create(provider.ToString()))
            {
                byte[] hash = algorithm.ComputeHash(Encoding.UTF8.GetBytes(plain ?? string.Empty));
                StringBuilder hex = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                    hex.Append(b.ToString("x2"));
                return hex.ToString();
            }
        }
    }

    public static class NetworkHelp
    {
        /// <summary>POSTs the parameters as an urlencoded form; an HTTP error status still gives its response.</summary>
        public static HttpWebResponse CreatePostHttpResponse(string url, IDictionary<string, string> parameters)
        {
            StringBuilder form = new StringBuilder();
            foreach (KeyValuePair<string, string> p in parameters)
            {
                if (form.Length > 0)
                    form.Append('&');
                form.Append(Uri.EscapeDataString(p.Key)).Append('=').Append(Uri.EscapeDataString(p.Value ?? string.Empty));
            }
            byte[] body = Encoding.UTF8.GetBytes(form.ToString());
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.ContentLength = body.Length;
            using (Stream stream = request.GetRequestStream())
                stream.Write(body, 0, body.Length);
            try
            {
                return (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex)
            {
                if (ex.Response == null)
                    throw;
                return (HttpWebResponse)ex.Response;
            }
        }

        /// <summary>The response body as UTF-8 text.</summary>
        public static string ConvertHttpResponse(HttpWebResponse response)
        {
            if (response == null)
                return null;
            using (response)
            {
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    return reader.ReadToEnd();
            }
        }
    }
}
