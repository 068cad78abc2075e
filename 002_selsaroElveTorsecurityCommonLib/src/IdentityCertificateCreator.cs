/*
 * Factory that maps an AuthenticationMode to a new login plug-in object, created by type name
 * through a .NET method invoker. Two modes use fixed type names. The other modes look up a type
 * name by key, first in a static hashtable built by CustomTypeAlias and then in an XML config file
 * under the system directory, and config hits are cached in the same table. Modes not listed
 * return null, and Dispose does nothing beyond suppressing finalization.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Runtime.InteropServices;

using selsaro.ElveTor.securityAndCreditIdentity;

namespace selsaro.ElveTor.security.CommonLib
{
    [Guid("E88D9E50-1347-4007-8393-60A2FA445131")]
    [ClassInterface(ClassInterfaceType.None)]
    public class IdentityCertificateCreator : IDisposable
    {
        /// <summary>
        /// Shared by all instances and built on the first GetTypeInfo call; keys found in the
        /// config file are added to it.
        /// </summary>
        static System.Collections.Hashtable typeCollection;

        /// <summary>
        /// Defaults to the server-side class for CertIdentity.
        /// </summary>
        public object CreateInstance(AuthenticationMode authMode)
        {
            return	InternalCreateInstance(authMode, true);
        }

        public object CreateInstance(AuthenticationMode authMode, bool isServer)
        {
            return InternalCreateInstance(authMode, isServer);
        }

        private Object InternalCreateInstance(AuthenticationMode authMode, bool isServer)
        {
            Object instance = null;
            IMethodBindInvoker methodInvoke = new DotnetMethodBindInvoker();

            // Only CertIdentity depends on isServer; any other mode not listed below leaves
            // instance null.
            switch (authMode)
            {
                case AuthenticationMode.DynamicPassword:
                    instance = methodInvoke.NewInstance(GetTypeInfo("CertDynamicPassword"));
                    break;
                case AuthenticationMode.DomainInfo:
                    instance = methodInvoke.NewInstance(@"selsaro.ElveTor.security.CommonLib.ADDomain,SecurityLib");
                    break;
                case AuthenticationMode.CertIdentity:
                    if (isServer)
                    {
                        instance = methodInvoke.NewInstance(GetTypeInfo("CertCAIdentityServer"));
                    }
                    else
                    {
                        instance = methodInvoke.NewInstance(GetTypeInfo("CertCAIdentityClient"));
                    }
                    break;
                case AuthenticationMode.CertIdentityOfUFBank:
                    instance = methodInvoke.NewInstance(GetTypeInfo("CertCAIdentityUFBank"));
                    break;
                case AuthenticationMode.WeiXinIdentity:
                    instance = methodInvoke.NewInstance(@"selsaro.ElveTor.security.CommonLib.WeiXin, SecurityLib");
                    break;
            }

            return instance;
        }

        private string GetTypeInfo(string key)
        {
            string typeInfo = string.Empty;

            if (typeCollection == null)
                typeCollection = CustomTypeAlias.CreateHashtable();

            if (typeCollection.ContainsKey(key))
            {
                typeInfo = (string)typeCollection[key];
            }

            // The config file is read only when the key is missing or empty in the table. The
            // first add element whose key matches wins.
            if (typeInfo == null || typeInfo.Length == 0)
            {
                string configFilePath = Path.Combine(Environment.SystemDirectory, @"UFCOMSQL\UFIDA.U8.Framework.LoginPlugin.config");
                using (XmlTextReader reader = CustomTypeAlias.CreateXmlReader(configFilePath))
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "add")
                    {
                        if (reader.GetAttribute("key") == key)
                        {
                            typeInfo = reader.GetAttribute("type");
                            typeCollection[key] = typeInfo;
                            break;
                        }
                    }
                }
            }

            // Never returns null; a key that is not found gives the empty string.
            if (typeInfo == null || typeInfo.Length == 0)
                typeInfo = string.Empty;

            return typeInfo;
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            this.Dispose(true);
        }

        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
        }
    }
}
