/*
 * Changes a user's password, or disables a user, by driving a late-bound COM client proxy that
 * forwards requests to web services. Both methods follow the same sequence. They create a fresh
 * proxy, set its web service address fields, start the service, and send an XML user record to
 * UpdateUser. They then check for errors three times: the proxy's ErrorDescription after starting,
 * the same field after the update, and the errdesc attribute of any return element in the reply
 * XML. Any non-empty error text is thrown as a plain Exception, so a normal return means success;
 * nothing is shared between calls.
 */
using System;
using System.Xml;
using System.IO;

using selsaro.ElveTor.securityAndCreditIdentity;

namespace selsaro.ElveTor.security.CommonLib
{
    public class AllInOne
    {
        /// <summary>
        /// server is used only when isAllinOneUser is true, and only for the all-in-one address.
        /// The other two addresses are always set, the last one to the fixed value localhost.
        /// </summary>
        public static void ChangeUserPassword(string server, string UserId, string NewPassword, string serverEx, bool isAllinOneUser)
        {
            string ErrorDescription = string.Empty;

            ComMethodBindInvoker cmInvoker = new ComMethodBindInvoker();
            Object com = cmInvoker.NewInstance("U8AllInOne.ClientProxy");
            String sendString = String.Empty;

            if (isAllinOneUser)
            {
                object[] _server1 = { server };
                cmInvoker.InvokeField(com, "AllInOneWebServiceAddress", ref _server1);
            }
            object[] _server2 = { serverEx };
            cmInvoker.InvokeField(com, "OAWebServiceAddress", ref _server2);
            object[] _localhost = { "localhost" };
            cmInvoker.InvokeField(com, "U8WebServiceAddress", ref _localhost);

            System.Reflection.ParameterModifier modifier = new System.Reflection.ParameterModifier();

            object[] parameter = null;
            // StartWebService takes no arguments, so a null argument array and an empty modifier
            // are passed. It must run after the address fields are set and before UpdateUser.
            cmInvoker.Invoke(com, "StartWebService", ref parameter, modifier);
            ErrorDescription = Convert.ToString(cmInvoker.GetField(com, "ErrorDescription"));
            if (!string.IsNullOrEmpty(ErrorDescription))
            {
                throw new Exception(ErrorDescription);
            }

            U8SystemInfo systemInfo = new U8SystemInfo();

            // SecurityElement.Escape turns quote, apostrophe, <, > and & into entities, so an id
            // such as o'neil is sent as o&apos;neil and cannot close the single-quoted attribute
            // early. username is always sent empty.
            sendString = string.Format("<user username='' usercode='{0}' userpassword='{1}'/>", System.Security.SecurityElement.Escape(UserId), System.Security.SecurityElement.Escape(NewPassword));

            // The three UpdateUser arguments are a fixed "ERP" tag, the version string reported by
            // the system info object, and the XML user record.
            object[] tempobjs = { "ERP", systemInfo.GetCurrentVersion(), sendString };
            modifier = new System.Reflection.ParameterModifier(3);
            object returnvalue = cmInvoker.Invoke(com, "UpdateUser", ref tempobjs, modifier);


            ErrorDescription = Convert.ToString(cmInvoker.GetField(com, "ErrorDescription"));
            if (!string.IsNullOrEmpty(ErrorDescription))
            {
                throw new Exception(ErrorDescription);
            }

            // returnvalue.ToString throws NullReferenceException if UpdateUser returned null. With
            // XmlResolver set to null, the reader does not fetch external resources that the reply
            // refers to.
            XmlTextReader xmlReader = new XmlTextReader(new StringReader(returnvalue.ToString()));
            xmlReader.XmlResolver = null;
            while (xmlReader.Read())
            {

                // Each return element overwrites ErrorDescription, so only the last one's errdesc
                // counts. A missing attribute gives null, and a reply with no return element keeps
                // the empty value, which passed the earlier check; both count as success.
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "return")
                {
                    ErrorDescription = xmlReader.GetAttribute("errdesc");
                }
            }

            if (!string.IsNullOrEmpty(ErrorDescription))
            {
                throw new Exception(ErrorDescription);
            }
        }

        public static void SetUserState(string server, string UserId, string serverEx, bool isAllinOneUser)
        {
            string ErrorDescription = string.Empty;

            ComMethodBindInvoker cmInvoker = new ComMethodBindInvoker();
            Object com = cmInvoker.NewInstance("U8AllInOne.ClientProxy");
            String sendString = String.Empty;

            if (isAllinOneUser)
            {
                object[] _server1 = { server };
                cmInvoker.InvokeField(com, "AllInOneWebServiceAddress", ref _server1);
            }
            object[] _server2 = { serverEx };
            cmInvoker.InvokeField(com, "OAWebServiceAddress", ref _server2);
            object[] _localhost = { "localhost" };
            cmInvoker.InvokeField(com, "U8WebServiceAddress", ref _localhost);

            System.Reflection.ParameterModifier modifier = new System.Reflection.ParameterModifier();

            object[] parameter = null;
            cmInvoker.Invoke(com, "StartWebService", ref parameter, modifier);
            ErrorDescription = Convert.ToString(cmInvoker.GetField(com, "ErrorDescription"));
            if (!string.IsNullOrEmpty(ErrorDescription))
            {
                throw new Exception(ErrorDescription);
            }

            U8SystemInfo systemInfo = new U8SystemInfo();

            // The record carries an empty password and always enable='false', so this method can
            // only disable the account, never re-enable it.
            sendString = string.Format("<user username='' usercode='{0}' userpassword='' enable='false'/>", System.Security.SecurityElement.Escape(UserId));

            object[] tempobjs = { "ERP", systemInfo.GetCurrentVersion(), sendString };
            modifier = new System.Reflection.ParameterModifier(3);
            object returnvalue = cmInvoker.Invoke(com, "UpdateUser", ref tempobjs, modifier);


            ErrorDescription = Convert.ToString(cmInvoker.GetField(com, "ErrorDescription"));
            if (!string.IsNullOrEmpty(ErrorDescription))
            {
                throw new Exception(ErrorDescription);
            }

            XmlTextReader xmlReader = new XmlTextReader(new StringReader(returnvalue.ToString()));
            xmlReader.XmlResolver = null;
            while (xmlReader.Read())
            {

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "return")
                {
                    ErrorDescription = xmlReader.GetAttribute("errdesc");
                }
            }

            if (!string.IsNullOrEmpty(ErrorDescription))
            {
                throw new Exception(ErrorDescription);
            }
        }
    }
}
