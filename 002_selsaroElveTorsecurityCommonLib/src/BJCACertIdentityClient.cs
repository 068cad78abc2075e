/*
 * Produces the client's signed answer for certificate login by driving four late-bound COM objects
 * (certificate, crypto, device manager and utility) that the constructor creates. GetSignedData
 * parses the server's XML parameters and finds the key container for the given unique id. It then
 * logs in with the PIN, either through a file-based PKCS#12 certificate or through a hardware
 * device, loads the certificate, and signs the server's random value as PKCS#7. Finally it
 * verifies the server's own signed data and returns the signature and base64 certificate through
 * the ref context. Each private wrapper packs its arguments into an object array, calls one COM
 * method by name, and converts the result to a string or an Int16. Each failing stage maps to a
 * SignDataResult value.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections;

using UFIDA.U8.Framework.LoginPlugInterface;
using selsaro.ElveTor.securityAndCreditIdentity;

namespace selsaro.ElveTor.security.CommonLib
{
    public class BJCACertIdentityClient : ICertCAIdentityClient
    {
        /// <summary>
        /// These fields stay null if their creation fails in the constructor. GetSignedData checks
        /// only oUtil for null before using them.
        /// </summary>
        private Object oCert;
        private Object oCrypto;
        private Object oDevice;
        private Object oUtil;

        IMethodBindInvoker methodInvoke;

        /// <summary>
        /// Flag codes handed to the COM methods: source types for importCert, an output type for
        /// exportCert, info field selectors for getUserInfoByContainer, and configuration types for
        /// setUserCfg.
        /// </summary>
        private int CERT_SRC_CONTAINER_SIGN = 5;
        private int CERT_SRC_CONTAINER_ENC = 6;
        private int CERT_SRC_PKCS12 = 8;
        private int CERT_DST_BASE64 = 1;
        private int CERT_XML_SUBJECT = 1;
        private int CERT_XML_DEVICETYPE = 8;
        private int CERT_XML_CATYPE = 9;
        private int CERT_XML_KEYTYPE = 10;
        private int CERT_XML_DEVICEPROVIDER = 14;
        private int CERT_XML_DEVICEAFFIX = 15;
        private int CERT_XML_SIGNPFXPATH = 18;
        private int CERT_XML_EXCHPFXPATH = 19;
        private int CRYPT_CFGTYPE_CSP = 1;
        private int CRYPT_CFGTYPE_P12 = 3;



        public BJCACertIdentityClient()
        {
            methodInvoke = new ComMethodBindInvoker();
            // A failure is swallowed, so the constructor never throws. Objects created before the
            // failing one stay set, and the rest stay null.
            try
            {
                oCert = methodInvoke.NewInstance("BJCASecCOM.Certificate");
                oCrypto = methodInvoke.NewInstance("BJCASecCOM.Crypto");
                oDevice = methodInvoke.NewInstance("BJCASecCOM.DeviceMgr");
                oUtil = methodInvoke.NewInstance("BJCASecCOM.Util");
            }
            catch
            {

            }

        }

        /// <summary>
        /// Returns "" if the call throws, which includes the case where oUtil is null. GetList
        /// expects entries of the form name||container, each ending with &amp;&amp;&amp;.
        /// </summary>
        private String getUserList()
        {
            string ls = string.Empty;

            try
            {
                object[] NA_PARA = null;

                object o = methodInvoke.Invoke(oUtil, "getUserList", ref NA_PARA, new System.Reflection.ParameterModifier());

                ls = o.ToString();

            }
            catch (Exception)
            {
                ls = "";
            }
            return ls;

        }

        private String getUserInfoByContainer
            (String sContainerName,
            int TypeID)
        {

            // The type selector is narrowed to Int16 for the COM call. Convert.ToInt16 throws
            // OverflowException for values outside the short range, and o.ToString throws if the
            // call returns null.
            Object[] args = new Object[2] { sContainerName, Convert.ToInt16(TypeID) };

            System.Reflection.ParameterModifier modifier = new System.Reflection.ParameterModifier(2);

            Object o = methodInvoke.Invoke(oUtil, "getUserInfoByContainer", ref args, modifier);

            return o.ToString();
        }

        /// <summary>
        /// Maps a certificate unique id, together with the application name and OID string from the
        /// server, to a key container name. GetSignedData treats an empty result as no certificate
        /// found.
        /// </summary>
        private String getContainerNameByUniqueId
            (string UniqueId,
            string appNameAndOid)
        {

            Object[] args = new Object[2] { UniqueId, appNameAndOid };

            System.Reflection.ParameterModifier modifier = new System.Reflection.ParameterModifier(2);

            Object o = methodInvoke.Invoke(oUtil, "getContainerNameByUniqueId", ref args, modifier);

            return o.ToString();
        }

        /// <summary>
        /// Returns the COM status code, where GetSignedData treats 0 as success. For the PKCS#12
        /// source, sCertSrc is a file path and sPwd is the PIN; for container sources,
        /// GetSignedData passes the container name and the device provider instead.
        /// </summary>
        private Int16 importCert
            (string sCertSrc,
            int SrcType,
            String sPwd)
        {
            Object[] args = new Object[3] { sCertSrc, Convert.ToInt16(SrcType), sPwd };

            System.Reflection.ParameterModifier modifier = new System.Reflection.ParameterModifier(3);

            Object o = methodInvoke.Invoke(oCert, "importCert", ref args, modifier);

            return System.Convert.ToInt16(o);
        }



        /// <summary>
        /// Configures the crypto object for the next signedDataByP7 call. GetSignedData ignores the
        /// returned status.
        /// </summary>
        Int16 setUserCfg
            (int CfgFlag,
            String sCfgValue,
            String sExt1CfgValue,
            String sExt2CfgValue)
        {
            Object[] args = new Object[4] 
            { Convert.ToInt16(CfgFlag), sCfgValue, sExt1CfgValue, sExt2CfgValue };

            System.Reflection.ParameterModifier modifier = new System.Reflection.ParameterModifier(4);

            Object o = methodInvoke.Invoke(oCrypto, "setUserCfg", ref args, modifier);

            return System.Convert.ToInt16(o);
        }

        /// <summary>
        /// GetSignedData passes a null container on the file-based path and the container name on
        /// the device path.
        /// </summary>
        String signedDataByP7
            (string sInData,
            String sContainerName)
        {

            Object[] args = new Object[2] { sInData, sContainerName };

            System.Reflection.ParameterModifier modifier = new System.Reflection.ParameterModifier(2);

            Object o = methodInvoke.Invoke(oCrypto, "signedDataByP7", ref args, modifier);

            return o.ToString();
        }

        Int16 verifySignedDataByP7
            (string sInData)
        {
            Object[] args = new Object[1] { sInData };

            System.Reflection.ParameterModifier modifier = new System.Reflection.ParameterModifier(1);

            Object o = methodInvoke.Invoke(oCrypto, "verifySignedDataByP7", ref args, modifier);

            return System.Convert.ToInt16(o);
        }
        // 证书合法性检查
        Int16 checkValidaty
            (string sDate)
        {
            Object[] args = new Object[1] { sDate };

            System.Reflection.ParameterModifier modifier = new System.Reflection.ParameterModifier(1);

            Object o = methodInvoke.Invoke(oCert, "checkValidaty", ref args, modifier);

            return System.Convert.ToInt16(o);
        }

        /// <summary>
        /// GetSignedData calls this with a null path after importCert has succeeded, and the result
        /// becomes the certificate string sent back to the server.
        /// </summary>
        String exportCert
            (int DstType,
            string sCertPath)
        {
            Object[] args = new Object[2] { Convert.ToInt16(DstType), sCertPath };

            System.Reflection.ParameterModifier modifier = new System.Reflection.ParameterModifier(2);

            Object o = methodInvoke.Invoke(oCert, "exportCert", ref args, modifier);

            return o.ToString();
        }

        Int16 userLogin
            (string sCSPName,
            string sUserPin)
        {
            Object[] args = new Object[2] { sCSPName, sUserPin };

            System.Reflection.ParameterModifier modifier = new System.Reflection.ParameterModifier(2);

            Object o = methodInvoke.Invoke(oDevice, "userLogin", ref args, modifier);

            return System.Convert.ToInt16(o);
        }

        /// <summary>
        /// GetSignedData asks for this only after a failed userLogin. It maps the codes -1010 and
        /// -1011 to RETRY_TIMEOUT and every other code to NO_LOGIN.
        /// </summary>
        Int16 getKeyRetrys
            (string sExtLib)
        {
            Object[] args = new Object[1] { sExtLib };

            System.Reflection.ParameterModifier modifier = new System.Reflection.ParameterModifier(1);

            Object o = methodInvoke.Invoke(oDevice, "getKeyRetrys", ref args, modifier);

            return System.Convert.ToInt16(o);
        }


        /// <summary>
        /// Splits the utility's user list into name and container pairs. For example,
        /// "alice||C1&amp;&amp;&amp;bob||C2&amp;&amp;&amp;" yields (alice, C1), then the remainder
        /// "bob||C2&amp;&amp;&amp;" yields (bob, C2), and the empty remainder ends the loop.
        /// </summary>
        private ArrayList GetList(string serverPara)
        {
            string c = string.Empty;

            string userlist = getUserList();
            int len;
            string CAuserInfo;
            string userName;
            string CertNo;
            int loc;

            ArrayList al = new ArrayList();

            while (true)
            {
                // The test is loc > 0, not >= 0, so an entry of zero length at the front stops
                // parsing, just as a missing separator does. Any text after the last &&& is
                // ignored.
                loc = userlist.IndexOf("&&&");
                if (loc > 0)
                {
                    CAuserInfo = userlist.Substring(0, loc);

                    // An entry without "||" makes Substring throw ArgumentOutOfRangeException. In
                    // "alice||C1", userName is "alice" and CertNo starts at 7 with length 9-5-2 =
                    // 2, giving "C1".
                    userName = CAuserInfo.Substring(0, CAuserInfo.IndexOf("||"));
                    CertNo = CAuserInfo.Substring(CAuserInfo.IndexOf("||") + 2, CAuserInfo.Length - userName.Length - 2);
                    string param = getUserInfoByContainer(CertNo, CERT_XML_DEVICETYPE);
                    CACertContext cc = new CACertContext();
                    cc.Code = CertNo;
                    cc.Name = userName;
                    al.Add(cc);

                    c = c + userName + "||";
                    c = c + CertNo + "&&&";
                    len = userlist.Length;
                    // Drops the consumed entry and its three-character separator.
                    userlist = userlist.Substring(loc + 3, len - loc - 3);

                }
                else
                {
                    break;
                }
            }

            return al;
        }

        public SignDataResult GetSignedData(string oid, string pin, string serverPara, ref SignedDataContext signedData)
        {

            string r = string.Empty;
            string p7 = string.Empty;
            string appNameAndOid = string.Empty;

            // Only the first data element is read. Missing attributes come back as null, and a
            // null serverPara makes StringReader throw ArgumentNullException.
            StringReader sr = new StringReader(serverPara);
            XmlTextReader xmlReader = new XmlTextReader(sr);
            xmlReader.XmlResolver = null;

            while (xmlReader.Read())
            {

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "data")
                {
                    r = xmlReader.GetAttribute("random");
                    p7 = xmlReader.GetAttribute("signedData");
                    appNameAndOid = xmlReader.GetAttribute("appNameAndOid");
                    break;
                }
            }

            // Malformed XML throws during the parse above, before this COM check. The checks then
            // run in order: component loaded, certificate found, PIN present.
            if (oUtil == null)
            {
                return SignDataResult.LOAD_COM_ERROR;
            }
            string CsdCertID = getContainerNameByUniqueId(oid, appNameAndOid);

            if (CsdCertID == null || CsdCertID.Length == 0) return SignDataResult.NO_CERT_FIND;

            if (pin == null || pin == "")
            {
                return SignDataResult.NO_PIN;
            }

            short rc;
            string signdata;
            string DeviceProvider;

            String DeviceType;
            DeviceType = getUserInfoByContainer(CsdCertID, CERT_XML_DEVICETYPE);

            // The key type selects the certificate: 1 picks the exchange PFX path or the
            // encryption container, 2 picks the signing one, and anything else returns
            // LOAD_COM_ERROR. Convert.ToInt32 throws FormatException on non-numeric text.
            int flag = System.Convert.ToInt32(getUserInfoByContainer(CsdCertID, CERT_XML_KEYTYPE));
            string[] path = new string[4];

            // One device type string selects the file-based path. Every other type is handled as a
            // hardware device.
            if (DeviceType == "BJSOFT")
            {
                if (flag == 1)
                {
                    path[0] = getUserInfoByContainer(CsdCertID, CERT_XML_EXCHPFXPATH);
                }
                else if (flag == 2)
                {
                    path[0] = getUserInfoByContainer(CsdCertID, CERT_XML_SIGNPFXPATH);
                }
                else
                {
                    return SignDataResult.LOAD_COM_ERROR;
                }

                // The PIN doubles as the PKCS#12 file password, and a non-zero import status is
                // reported as NO_LOGIN.
                if (importCert(path[0], CERT_SRC_PKCS12, pin) != 0)
                {
                    return SignDataResult.NO_LOGIN;
                }

                setUserCfg(CRYPT_CFGTYPE_P12, path[0], pin, "");

                signdata = signedDataByP7(r, null);
            }
            else
            {
                // Provider and affix are queried by the device type string rather than by the
                // container name.
                DeviceProvider = getUserInfoByContainer(DeviceType, CERT_XML_DEVICEPROVIDER);

                string DeviceAffix;
                DeviceAffix = getUserInfoByContainer(DeviceType, CERT_XML_DEVICEAFFIX);
                if (DeviceAffix == null) DeviceAffix = "Temp";
                // A failed login is classified by the device's retry status rather than by rc
                // itself.
                rc = userLogin(DeviceProvider, pin);
                if (rc != 0)
                {
                    switch (getKeyRetrys(DeviceAffix))
                    {
                        case -1010:
                        case -1011:
                            return SignDataResult.RETRY_TIMEOUT;
                        default:
                            return SignDataResult.NO_LOGIN;
                    }
                }

                if (flag == 1)
                {
                    // On this path an import failure returns RETRY_TIMEOUT, whereas the file-based
                    // path reports NO_LOGIN.
                    if (importCert(CsdCertID, CERT_SRC_CONTAINER_ENC, DeviceProvider) != 0)
                    {
                        return SignDataResult.RETRY_TIMEOUT;
                    }
                }
                else if (flag == 2)
                {
                    if (importCert(CsdCertID, CERT_SRC_CONTAINER_SIGN, DeviceProvider) != 0)
                    {
                        return SignDataResult.RETRY_TIMEOUT;
                    }
                }
                else
                {
                    return SignDataResult.LOAD_COM_ERROR;
                }
                // Steps run in the order login, import, configure, sign; signedDataByP7 relies on
                // the configuration set here.
                setUserCfg(CRYPT_CFGTYPE_CSP, DeviceProvider, DeviceAffix, pin);
                signdata = signedDataByP7(r, CsdCertID);
            }

            // This checks p7, the server-signed data taken from serverPara, not the signature just
            // made. On failure it returns CERT_ERROR and signedData is left untouched.
            rc = verifySignedDataByP7(p7);
            if (rc != 0)
            {
                return SignDataResult.CERT_ERROR;
            }

            // Only this success path writes to signedData.
            signedData.SignData = signdata;
            signedData.Cert = exportCert(CERT_DST_BASE64, null);

            return SignDataResult.OK;

        }
    }
}
