// Stand-in for the ERP's login framework as the host of 002's login plug-ins: creates the plug-in object
// through IdentityCertificateCreator (which reads UFCOMSQL\UFIDA.U8.Framework.LoginPlugin.config under the
// system directory, the working directory under Mono) and calls it with the user's input.
using System;
using System.Data;
using selsaro.ElveTor.security.CommonLib;
using selsaro.ElveTor.securityAndCreditIdentity;
using UFIDA.U8.Framework.LoginPlugInterface;

namespace LoginHost
{
    public static class Program
    {
        const string Usage = @"usage: LoginHost.exe <kind> ...
  DynamicPassword|DomainInfo|WeiXinIdentity <user> <password> [<new password>]   log in, or change the password
  CertIdentity <certificate unique id> <PIN>      server challenge, client signature, server check
  ADUser <server[:port]> <domain> <bind user> <bind password> <user>   the user's data from the directory
  ADUsers <server[:port]> <domain> <bind user> <bind password>   every user in the directory
  ADOrgs <server[:port]> <domain> <bind user> <bind password> [<OU path>]   the OUs at the top, or under the OU path
  AllInOnePassword <all-in-one service> <OA service> <user> <new password>   the new password to the all-in-one sync
  AllInOneDisable <all-in-one service> <OA service> <user>   disable the user in the all-in-one sync";

        public static int Main(string[] args)
        {
            try
            {
                if (args.Length == 6 && args[0] == "ADUser")
                    return ADUser(args);
                if (args.Length == 5 && args[0] == "ADUsers")
                    return ADUsers(args);
                if ((args.Length == 5 || args.Length == 6) && args[0] == "ADOrgs")
                    return ADOrgs(args);
                if ((args.Length == 5 && args[0] == "AllInOnePassword") || (args.Length == 4 && args[0] == "AllInOneDisable"))
                    return AllInOneUser(args);
                AuthenticationMode mode;
                if (args.Length < 3 || !Enum.TryParse(args[0], out mode))
                {
                    Console.Error.WriteLine(Usage);
                    return 2;
                }
                using (IdentityCertificateCreator creator = new IdentityCertificateCreator())
                    return mode == AuthenticationMode.CertIdentity ? CertRound(creator, args[1], args[2]) : Login(creator, mode, args);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("error: " + ex.Message);
                return 2;
            }
        }

        static int Login(IdentityCertificateCreator creator, AuthenticationMode mode, string[] args)
        {
            ICertDynamicPassword plugin = (ICertDynamicPassword)creator.CreateInstance(mode);
            plugin.userName = args[1];
            if (args.Length > 3)
            {
                ChangePwdResult changed = plugin.ChangeUserPassword(args[1], args[3], args[2]);
                Console.WriteLine(changed);
                return changed == ChangePwdResult.CHANGEPWD_OK ? 0 : 1;
            }
            LoginResult result = plugin.isUserValid(args[1], args[2]);
            Console.WriteLine(result);
            return result == LoginResult.LOGIN_OK ? 0 : 1;
        }

        static int CertRound(IdentityCertificateCreator creator, string uniqueId, string pin)
        {
            ICertCAIdentityServer server = (ICertCAIdentityServer)creator.CreateInstance(AuthenticationMode.CertIdentity, true);
            ICertCAIdentityClient client = (ICertCAIdentityClient)creator.CreateInstance(AuthenticationMode.CertIdentity, false);
            string serverPara = server.GetServerPara(Guid.NewGuid().ToString("N"));
            SignedDataContext signed = new SignedDataContext();
            SignDataResult result = client.GetSignedData(uniqueId, pin, serverPara, ref signed);
            Console.WriteLine("client: " + result);
            if (result != SignDataResult.OK)
                return 1;
            Console.WriteLine("server: certificate " + server.Validate(signed) + " accepted");
            return 0;
        }

        static int ADUser(string[] args)
        {
            ADClass ad = new ADClass(args[2], args[1], args[3], args[4]);
            DataTable user = ad.GetUserDataSet(args[5]).Tables["User"];
            if (user.Rows.Count == 0)
            {
                Console.WriteLine("no such user");
                return 1;
            }
            foreach (DataColumn column in user.Columns)
                Console.WriteLine(column.ColumnName + ": " + user.Rows[0][column]);
            return 0;
        }

        static int ADUsers(string[] args)
        {
            ADClass ad = new ADClass(args[2], args[1], args[3], args[4]);
            foreach (DataRow user in ad.GetAllUser().Tables["Users"].Rows)
                Console.WriteLine(user["cn"]);
            return 0;
        }

        static int ADOrgs(string[] args)
        {
            ADClass ad = new ADClass(args[2], args[1], args[3], args[4]);
            Console.WriteLine(args.Length == 6 ? ad.GetChildOrgSchema(args[5]) : ad.GetOriOrgSchema());
            return 0;
        }

        /// <summary>The all-in-one service address is given for an all-in-one user; "" sends to the OA service alone.</summary>
        static int AllInOneUser(string[] args)
        {
            if (args[0] == "AllInOnePassword")
                AllInOne.ChangeUserPassword(args[1], args[3], args[4], args[2], args[1].Length > 0);
            else
                AllInOne.SetUserState(args[1], args[3], args[2], args[1].Length > 0);
            Console.WriteLine("OK");
            return 0;
        }
    }
}
