/*
 * Handles update checks and install chores. CheckProgram downloads an XML manifest through
 * CreateWebRequest, GetSyncHTML, GetStream and CopyStream in that order, then compares its Version
 * with both the configured and built-in versions. Other helpers build GET or form POST requests,
 * ask a yes/no question, edit an appSetting and copy login libraries from the product's framework
 * folder. CheckProgram and UpdateDll catch their own errors and report false or do nothing.
 */
using System;
using System.Data;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Diagnostics;
using System.IO;
using SkinTools.Forms;

namespace LorroLin
{
    internal class CompareVersion
    {
        private CompareVersion()
        { }

        //从网络比较版本
        public static bool CheckProgram()
        {
            string htmCode = "";
            try
            {
                // A network or URI error is caught here and becomes an empty string, which makes
                // CheckProgram return false.
                htmCode = GetSyncHTML((WebRequest)CreateWebRequest(Common.ToolsUpdateURL + "/LorroLinTools.xml"));
            }
            catch
            {
                htmCode = "";
            }

            if (htmCode.Length == 0)
            {
                return false;
            }
            else
            {
                string currVer = "";
                string toolVer = "";
                try
                {
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    // A null resolver stops the parser from fetching external entities or DTDs
                    // named in the downloaded XML.
                    doc.XmlResolver = null;
                    doc.LoadXml(htmCode);
                    // Takes the text of the first Version element anywhere in the document; a
                    // missing element or empty text throws and is caught as false.
                    currVer = doc.SelectSingleNode("//Version").FirstChild.Value;
                    // The configured version is rounded to two decimals before comparing, e.g.
                    // 3.049 becomes "3.05".
                    toolVer = Common.ToolsVersion.ToString("f2");
                    // An update is reported only when the remote version beats both the configured
                    // version and the built-in _ToolsVerisons. For example, remote 3.10 against
                    // 3.05 and 3.05 returns true, while remote 3.05 returns false.
                    if (Convert.ToDouble(currVer) > Convert.ToDouble(toolVer))
                    {
                        if (Convert.ToDouble(currVer) > Common._ToolsVerisons)
                        {
                            return true;
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                catch
                {
                    return false;
                }

            }
        }

        /// <summary>
        /// 卸载工具箱
        /// </summary>
        /// <param name="path"></param>
        private static void dUninstall(string path)
        {
            // The registry product code is wrapped in braces and compared with one fixed code; for
            // any other code the method returns without uninstalling.
            string curProductCode = "{" + RegistryHelper.GetProductCode("U8智慧企业看板") + "}";
            if (curProductCode != "{BAF954E6-8F02-4A70-B375-9CCD21D5F449}")
                return;
           
            Process process = new Process();//创建进程对象   
            
            process.StartInfo.FileName = "msiexec.exe";
            // msiexec /x with /quiet and /norestart removes the package with no user interface or
            // reboot prompt.
            process.StartInfo.Arguments = "/x " + curProductCode + " /quiet /norestart";
            process.Start();
            // Waits at most one second, so the uninstall may still be running when this returns.
            process.WaitForExit(1000);
        }



        //创建请求连接
        public static HttpWebRequest CreateWebRequest(string URL)
        {
            return CreateWebRequest(URL, string.Empty, string.Empty, null);
        }

        public static HttpWebRequest CreateWebRequest(string URL, string strReferer, string PostData, Encoding encoding)
        {
            Uri uri = new Uri(URL);
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(uri);

            webRequest.KeepAlive = true;
            webRequest.Accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/vnd.ms-excel, application/msword, application/x-shockwave-flash, */*";
            if (strReferer.Length == 0)
            {
                webRequest.Referer = URL;
            }
            else
            {
                webRequest.Referer = strReferer;
            }

            webRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; Maxthon; .NET CLR 2.0.50727)";
            // Only non-empty post data turns the request into a form POST. The body is written
            // here, so the returned request only needs GetResponse.
            if (PostData != null && PostData.Length > 0)
            {
                webRequest.ContentType = "application/x-www-form-urlencoded";
                webRequest.Method = "POST";
                byte[] buffer;
                if (encoding != null)
                {
                    buffer = encoding.GetBytes(PostData);
                }
                else
                {
                    buffer = Encoding.UTF8.GetBytes(PostData);
                }
                webRequest.ContentLength = buffer.Length;
                using (Stream newStream = webRequest.GetRequestStream())
                {
                    try
                    {
                        newStream.Write(buffer, 0, buffer.Length);
                    }
                    catch
                    {
                        // A write failure returns null instead of the request, so callers must
                        // check for null.
                        return null;
                    }
                }
            }

            return webRequest;
        }

        public static string GetSyncHTML(WebRequest request)
        {
            return GetSyncHTML(request, (Encoding)null);
        }

        public static string GetSyncHTML(WebRequest request, Encoding encoding)
        {
            Stream stream = GetStream(request);
            String htmlCode = String.Empty;
            StreamReader reader = null;
            try
            {
                reader = new StreamReader(stream, encoding != null ? encoding : Encoding.UTF8);
                htmlCode = reader.ReadToEnd();
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
            return htmlCode;
        }

        public static Stream GetStream(WebRequest request)
        {
            // GetResponse throws on HTTP error statuses and network failures, and this method does
            // not catch it.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            MemoryStream result;
            try
            {
                // The body is copied fully into memory before the finally block aborts the request
                // and closes the response. That keeps the returned stream readable after the
                // connection is gone.
                result = CopyStream(response.GetResponseStream());
            }
            finally
            {
                request.Abort();
                response.Close();
            }

            return result;
        }

        private static MemoryStream CopyStream(Stream stream)
        {
            MemoryStream result = new MemoryStream();

            byte[] buffer = new byte[4096];

            while (true)
            {
                // A Read result of 0 marks the end of the stream; shorter reads are normal and are
                // written as they are.
                int byteCount = stream.Read(buffer, 0, 4096);
                if (byteCount > 0)
                {
                    result.Write(buffer, 0, byteCount);
                }
                else
                {
                    break;
                }
            }

            result.Seek(0, SeekOrigin.Begin);

            return result;
        }


        public static DialogResult ShowQuestion(string strMsg)
        {
            FrmMsgboxN frmInfo = new FrmMsgboxN(strMsg,"LorroLin", MessageBoxButtons.YesNo);
            DialogResult result = frmInfo.ShowDialog();
            return result;
        }

        public static void AccessAppSettings(string key, string value)
        {
            System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);//获取Web.Config/App.Confige文件
            // The indexer returns null for a missing key, so an unknown key throws here. Unlike
            // ToolsVersion, no RefreshSection follows, so ConfigurationManager.AppSettings keeps
            // the old cached value.
            config.AppSettings.Settings[key].Value = value;//修改配置文件的值，此值为修改的值
            config.Save();//保存
        }

        public static void UpdateDll()
        {
            try
            {
                // The install path comes from the registry, and the main login control is always
                // copied, overwriting any existing file.
                string productDir = RegistryHelper.GetRegistryData(Microsoft.Win32.Registry.LocalMachine, "SOFTWARE\\Selsaro\\WF\\V8.700\\Install\\CurrentInstPath\\", "");
                string filepath = productDir + "\\Framework\\" + Common.LoginControlName;
                string tarpath = productDir + "\\ServiceTools\\LorroLin\\" + Common.LoginControlName;
                System.IO.File.Copy(filepath, tarpath, true);

                // For version 15 and above, as stored by CheckVersions, two more libraries are
                // copied. A missing file or parse error stops the copying silently in the catch.
                if (Convert.ToDouble(LoginAccinfo._versionFlag) >= 15)
                {
                    filepath = productDir + "\\Framework\\SelsaRo.U8.Framework.Login.UI.dll";
                    tarpath = productDir + "\\ServiceTools\\LorroLin\\SelsaRo.U8.Framework.Login.UI.dll";
                    System.IO.File.Copy(filepath, tarpath, true);

                    filepath = productDir + "\\Framework\\securityAndCreditIdentity.dll";
                    tarpath = productDir + "\\ServiceTools\\LorroLin\\securityAndCreditIdentity.dll";
                    System.IO.File.Copy(filepath, tarpath, true);
                }
            }
            catch
            {
                
            }
        }
    }
}
