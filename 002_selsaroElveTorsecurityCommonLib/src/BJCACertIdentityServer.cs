/*
 * Server side of certificate login. It builds XML challenge parameters and checks the client's
 * answer through a late-bound COM security engine, which each method creates anew. Both
 * GetServerPara overloads produce a bjca element holding one data element with the random value
 * and the server's PKCS#7 signature of it. The overload taking a random value signs that value
 * instead of generating one, and adds the app name and OID string that the client uses to find its
 * container. Validate checks the client's certificate, then its signed data, and returns the
 * certificate's unique id; any non-zero status throws ApplicationException with a localized
 * message followed by the code.
 */
using System;
using System.Xml;
using System.IO;
using System.Runtime.InteropServices;

using UFIDA.U8.Framework.LoginPlugInterface;

namespace selsaro.ElveTor.security.CommonLib
{
    [ComVisible(false)]
    public class BJCACertIdentityServer : ICertCAIdentityServer
    {
        /// <summary>
        /// This overload writes no appNameAndOid attribute, so the client's container lookup
        /// receives null for that argument.
        /// </summary>
        public string GetServerPara()
        {
            String identityData = String.Empty;


            String signData;
            String randomValue;
            Object bcaSign;
            Object o;
            selsaro.ElveTor.securityAndCreditIdentity.IMethodBindInvoker methodInvoke = new selsaro.ElveTor.securityAndCreditIdentity.ComMethodBindInvoker();
            bcaSign = methodInvoke.NewInstance("BCACOM.SecurityEngine");




            object[] args = new object[1] { 24 };
            System.Reflection.ParameterModifier modifier = new System.Reflection.ParameterModifier(1);

            o = methodInvoke.Invoke(bcaSign, "generateRandom", ref args, modifier);

            randomValue = o.ToString();

            // The COM result object from generateRandom is passed to signedDataByP7 as it is, and
            // randomValue holds its string form for the XML.
            object[] args1 = new object[1] { o };
            modifier = new System.Reflection.ParameterModifier(1);

            o = methodInvoke.Invoke(bcaSign, "signedDataByP7", ref args1, modifier);

            signData = o.ToString();

            StringWriter sw = new StringWriter();
            XmlTextWriter xmlWriter = new XmlTextWriter(sw);

            xmlWriter.WriteStartElement("bjca");

            xmlWriter.WriteStartElement("data");
            xmlWriter.WriteAttributeString("random", randomValue);
            xmlWriter.WriteAttributeString("signedData", signData);
            xmlWriter.WriteEndElement();

            xmlWriter.WriteEndElement();

            identityData = sw.ToString();


            return identityData;

        }

        public string GetServerPara(string random)
        {
            String identityData = String.Empty;

            String signData;
            String AppNameAndOid;
            Object bcaSign;
            Object o;
            selsaro.ElveTor.securityAndCreditIdentity.IMethodBindInvoker methodInvoke = new selsaro.ElveTor.securityAndCreditIdentity.ComMethodBindInvoker();
            // Only this overload wraps a creation failure into an ApplicationException with a
            // localized message; the other methods let the COM error propagate.
            try
            {
                bcaSign = methodInvoke.NewInstance("BCACOM.SecurityEngine");
            }
            catch (Exception ex)
            {
                throw new ApplicationException(selsaro.ElveTor.securityAndCreditIdentity.U8ResService.GetResStringEx("U8.AA.LoginBO.CASignFileNotExist") + ex.Message);
            }

            object[] args1 = new object[1] { random };
            System.Reflection.ParameterModifier modifier = new System.Reflection.ParameterModifier(1);

            o = methodInvoke.Invoke(bcaSign, "signedDataByP7", ref args1, modifier);


            signData = o.ToString();

            object[] args2 = null;

            o = methodInvoke.Invoke(bcaSign, "GetAppNameAndOid", ref args2, new System.Reflection.ParameterModifier());
            AppNameAndOid = o.ToString();

            StringWriter sw = new StringWriter();
            XmlTextWriter xmlWriter = new XmlTextWriter(sw);

            xmlWriter.WriteStartElement("bjca");

            xmlWriter.WriteStartElement("data");
            xmlWriter.WriteAttributeString("random", random);
            xmlWriter.WriteAttributeString("signedData", signData);
            xmlWriter.WriteAttributeString("appNameAndOid", AppNameAndOid);
            xmlWriter.WriteEndElement();

            xmlWriter.WriteEndElement();

            identityData = sw.ToString();


            return identityData;

        }

        /// <summary>
        /// Runs the certificate check, the signature check and the id lookup in that order, and
        /// stops at the first failure by throwing.
        /// </summary>
        public string Validate(SignedDataContext signedData)
        {

            string uniqueId = string.Empty;
            selsaro.ElveTor.securityAndCreditIdentity.IMethodBindInvoker methodInvoke = new selsaro.ElveTor.securityAndCreditIdentity.ComMethodBindInvoker();
            Object bcaSign = methodInvoke.NewInstance("BCACOM.SecurityEngine");

            //============= 验证证书合法性===================
            object[] args = new object[1] { signedData.Cert };
            System.Reflection.ParameterModifier modifier = new System.Reflection.ParameterModifier(1);

            Object o = methodInvoke.Invoke(bcaSign, "validateCertEx", ref args, modifier);
            Int16 risk = Convert.ToInt16(o);

            {
                string keystr = "";
                // keystr is chosen for every code but used only when risk is non-zero. Unlisted
                // codes fall to the not-trusted message; for example, -511 gives the
                // before-validity message with "-511" appended.
                switch (risk)
                {
                    case -512:
                        keystr = "U8.AA.LoginBO.CASignErrorAfterValidity";
                        break;
                    case -511:
                        keystr = "U8.AA.LoginBO.CASignErrorBeforeValidity";
                        break;
                    case -503:
                        keystr = "U8.AA.LoginBO.CASignErrorWithdraw";
                        break;
                    case -500:
                        keystr = "U8.AA.LoginBO.CASignCSPNumError";
                        break;
                    default:
                        keystr = "U8.AA.LoginBO.CASignErrorNotTrust";
                        break;
                }

                if (risk != 0)
                {
                    throw new ApplicationException(selsaro.ElveTor.securityAndCreditIdentity.U8ResService.GetResStringEx(keystr) + risk.ToString());
                }
            }


            //==========符合性检验================
            object[] param2 = new object[1] { signedData.SignData };
            modifier = new System.Reflection.ParameterModifier(1);
            o = methodInvoke.Invoke(bcaSign, "verifySignedDataByP7", ref param2, modifier);

            risk = Convert.ToInt16(o);

            {
                if (risk != 0)
                {
                    throw new ApplicationException(selsaro.ElveTor.securityAndCreditIdentity.U8ResService.GetResStringEx("U8.AA.LoginBO.CASignErrorSignedData") + risk.ToString());
                }
            }

            object[] param3 = new object[1] { signedData.Cert };

            modifier = new System.Reflection.ParameterModifier(1);

            // The unique id read from the certificate is what the caller receives as the
            // authenticated identity.
            o = methodInvoke.Invoke(bcaSign, "GetCertUniqueId_UFIDA", ref param3, modifier);

            uniqueId = o.ToString();

            return uniqueId;

        }
    }
}
