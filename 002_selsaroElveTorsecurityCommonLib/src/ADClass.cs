/*
 * Checks credentials and reads user data from Active Directory through System.DirectoryServices,
 * lists organizational units as XML, creates local accounts, and changes passwords through the
 * Netapi32 API. Connection settings live in four fields that are filled by the constructor or by
 * the properties. The GetDirectoryObject overloads turn those settings into a search root. The
 * GetUser overloads search under that root by cn, and Login, IsUserValid and GetUserDataSet are
 * built on top of them. ServerName must be non-null before any call that builds a root, and
 * DNSName is also needed when ServerName is not empty.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.DirectoryServices;
using System.Collections;
using System.Security.Principal;
using System.Data;
using System.Xml;
using selsaro.ElveTor.securityAndCreditIdentity;

namespace selsaro.ElveTor.security.CommonLib
{
	[ComVisible(false)]
	public class ADClass
	{
        /// <summary>
        /// Strings are marshalled as UTF-16 pointers. The call returns a status code, which
        /// SetUserPassword interprets. The native order is domain, user, old password, new
        /// password, while SetUserPassword takes the new password before the old one.
        /// </summary>
        [DllImport("Netapi32.dll")]  // 系统API
        private static extern int NetUserChangePassword(
            [MarshalAs(UnmanagedType.LPWStr)]string domainname,
            [MarshalAs(UnmanagedType.LPWStr)]string username,
            [MarshalAs(UnmanagedType.LPWStr)]string oldpassword,
            [MarshalAs(UnmanagedType.LPWStr)]string newpassword);

		#region Private Variable

		/// <summary>
		/// Dotted domain name that GetLDAPDomain turns into a distinguished name. It is only read
		/// when m_ServerName is not empty.
		/// </summary>
		private string m_DNSName;
		/// <summary>
		/// An empty value makes the GetDirectoryObject overloads use the rootDSE default naming
		/// context. Any other value becomes the host in LDAP paths and the machine name in the
		/// WinNT path used by LocalLogin. Those overloads read Length, so the value must not be
		/// null.
		/// </summary>
		private string m_ServerName;
		/// <summary>
		/// Bind account for the stored-credential paths. GetDirectoryObject(string) replaces null
		/// with empty, and an empty name means no explicit credentials are passed, so the process's
		/// own security context is used.
		/// </summary>
		private string m_UserName;
		private string m_UserPWD;
		/// <summary>
		/// Written only by SetUserPassword, which stores a message for the last status code.
		/// </summary>
		private string m_ErrDescription;

		#endregion

		#region public Properties
		public string ServerName {
			get { return m_ServerName;}
			set { m_ServerName = value; }
		}
		public string DNSName {
			get { return m_DNSName; }
			set { m_DNSName = value; }
		}
		public string UserName {
			get { return m_UserName; }
			set { m_UserName = value; }
		}
		public string UserPWD {
			get { return m_UserPWD; }
			set { m_UserPWD = value; }
		}
		#endregion

        /// <summary>
        /// Bit values of the userAccountControl attribute. UF_LOCKOUT and UF_ACCOUNT_LOCKOUT share
        /// 0x0010. Only UF_ACCOUNTDISABLE is read in this class.
        /// </summary>
        public enum ADAccountOptions
        {
            UF_TEMP_DUPLICATE_ACCOUNT = 0x0100,
            UF_NORMAL_ACCOUNT = 0x0200,
            UF_INTERDOMAIN_TRUST_ACCOUNT = 0x0800,
            UF_WORKSTATION_TRUST_ACCOUNT = 0x1000,
            UF_SERVER_TRUST_ACCOUNT = 0x2000,
            UF_DONT_EXPIRE_PASSWD = 0x10000,
            UF_SCRIPT = 0x0001,
            UF_ACCOUNTDISABLE = 0x0002,
            UF_HOMEDIR_REQUIRED = 0x0008,
            UF_LOCKOUT = 0x0010,
            UF_PASSWD_NOTREQD = 0x0020,
            UF_PASSWD_CANT_CHANGE = 0x0040,
            UF_ACCOUNT_LOCKOUT = 0x0010,
            UF_ENCRYPTED_TEXT_PASSWORD_ALLOWED = 0x0080
        }

		/// <summary>
		/// All four settings stay null, so ServerName must be assigned before calling any member
		/// that builds a directory root.
		/// </summary>
		public ADClass()
		{
			
		}

		public ADClass(string DNSName, string ServerName, string UserName, string UserPWD) {
			m_DNSName = DNSName;
			m_ServerName = ServerName;
			m_UserName = UserName;
			m_UserPWD = UserPWD;
		}

		#region private methods

		/// <summary>
		/// Binds to an explicit path. With an empty user name the entry carries no credentials;
		/// otherwise it binds with the stored pair using Secure authentication. GetChildOrgSchema
		/// uses this overload.
		/// </summary>
		private DirectoryEntry GetDirectoryObject(string ADPath) {
			DirectoryEntry oDE;

			if (m_UserName == null) m_UserName = string.Empty;

			if (m_UserName.Length == 0)
			{
				oDE = new DirectoryEntry(ADPath);
			}
			else
			{
				oDE = new DirectoryEntry(ADPath,m_UserName,m_UserPWD,AuthenticationTypes.Secure);
			}

			return oDE;

		}

		private DirectoryEntry GetDirectoryObject()
		{
			DirectoryEntry oDE;
			string ADPath;
			if (m_ServerName.Length == 0)
			{
				DirectoryEntry entry = new DirectoryEntry("LDAP://rootDSE");
				ADPath = "LDAP://" + (string)entry.Properties["defaultNamingContext"].Value;
				entry.Close();
				oDE = new DirectoryEntry(ADPath);

			}
			else
			{
				ADPath = "LDAP://" + m_ServerName + "/" + GetLDAPDomain();
				oDE = new DirectoryEntry(ADPath,m_UserName,m_UserPWD,AuthenticationTypes.Secure);
			}

			return oDE;
		}

		/// <summary>
		/// Selects the path the same way as the parameterless overload, but binds with the caller's
		/// credentials in both branches. A search under this root therefore tests those
		/// credentials.
		/// </summary>
		private DirectoryEntry GetDirectoryObject(string UserName, string Password)
		{
			DirectoryEntry oDE;
			string ADPath;
			if (m_ServerName.Length == 0)
			{
				DirectoryEntry entry = new DirectoryEntry("LDAP://rootDSE");
				ADPath = "LDAP://" + (string)entry.Properties["defaultNamingContext"].Value;
				entry.Close();

			}
			else
			{
				ADPath = "LDAP://" + m_ServerName + "/" + GetLDAPDomain();
			}
			oDE = new DirectoryEntry(ADPath,UserName,Password,AuthenticationTypes.Secure);

			return oDE;
		}

		/// <summary>
		/// 是否是可用账户。账户被禁用时认为是不可用账户。
		/// </summary>
		/// <param name="userAccountControl">账户控制</param>
		private bool IsAccountActive(int userAccountControl)
		{
			// Only the disable bit is tested. For example, 514 (0x202) has bit 0x2 set and gives
			// false, while 512 gives true. Lockout and other flags are ignored.
			int UF_ACCOUNTDISABLE = Convert.ToInt32(ADAccountOptions.UF_ACCOUNTDISABLE);

			int flagExists = userAccountControl & UF_ACCOUNTDISABLE;
			if (flagExists > 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Escapes the five characters that have special meaning in LDAP search filters as a
		/// backslash plus two hex digits, so "a*(b)" becomes "a\2a\28b\29". Null or empty input is
		/// returned unchanged, and all other characters pass through. It is internal because
		/// ADDomain uses it as well.
		/// </summary>
		internal static string EscapeLdapFilter(string value)
		{
			if (string.IsNullOrEmpty(value))
				return value;
			StringBuilder escaped = new StringBuilder();
			foreach (char ch in value)
			{
				switch (ch)
				{
					case '\\': escaped.Append("\\5c"); break;
					case '*': escaped.Append("\\2a"); break;
					case '(': escaped.Append("\\28"); break;
					case ')': escaped.Append("\\29"); break;
					case '\0': escaped.Append("\\00"); break;
					default: escaped.Append(ch); break;
				}
			}
			return escaped.ToString();
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// First runs the credential check, then looks the user up again with the stored
		/// credentials to read userAccountControl. A disabled account gives INACTIVE. A failed
		/// credential check and a missing user both return LOGIN_USER_DOESNT_EXIST, so callers see
		/// the same result for either case.
		/// </summary>
		public LoginResult Login(string UserName, string Password)
		{
			if (IsUserValid(UserName, Password))
			{
				DirectoryEntry oDE = GetUser(UserName);
				if (oDE != null)
				{
					// Only the first value is read, and the entry is closed before the flag test.
					int userFlags = Convert.ToInt32(oDE.Properties["userAccountControl"][0]);
					oDE.Close();
					if (!IsAccountActive(userFlags))
					{
						return LoginResult.LOGIN_USER_ACCOUNT_INACTIVE;
					}
					else
					{
						return LoginResult.LOGIN_OK;
					}
				}
				else
				{
					return LoginResult.LOGIN_USER_DOESNT_EXIST;
				}
			}

			return LoginResult.LOGIN_USER_DOESNT_EXIST;
		}

		/// <summary>
		/// Returns true only when a search under a root bound with these credentials finds a user
		/// whose cn equals UserName. A failed bind throws and returns false. A search with no match
		/// makes GetUser return null, and the Close call on null throws and also returns false.
		/// </summary>
		public bool IsUserValid(string UserName, string Password)
		{
			try
			{
				DirectoryEntry dirEntry = GetUser(UserName, Password);
				dirEntry.Close();
				return true;
			}
			catch (Exception ex)
			{
				string szex = ex.Message;
				return false;
			}
		}

		#endregion

		/// <summary>
		/// Searches the whole subtree under the default root for user objects with this cn and
		/// returns null when none is found. The returned entry is rebound to the found path with
		/// the stored credentials, and the caller is expected to close it.
		/// </summary>
		private DirectoryEntry GetUser(string UserName) 
        {
			DirectoryEntry oDE = GetDirectoryObject();

			DirectorySearcher mySearcher = new DirectorySearcher();
        
			mySearcher.SearchRoot = oDE;
			mySearcher.Filter = "(&(objectClass=user)(cn=" + EscapeLdapFilter(UserName) + "))";
			mySearcher.SearchScope = SearchScope.Subtree;

			SearchResult Result = mySearcher.FindOne();
			if(Result != null)
			{
				oDE = new DirectoryEntry(Result.Path,m_UserName,m_UserPWD,AuthenticationTypes.Secure);
				return oDE;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// The search root is bound with the caller's credentials, so FindOne is where a wrong
		/// password surfaces as an exception. The found entry is still returned with the stored
		/// credentials.
		/// </summary>
		private DirectoryEntry GetUser(string UserName, string Password)
		{
			DirectoryEntry oDE = GetDirectoryObject(UserName, Password);

			DirectorySearcher mySearcher = new DirectorySearcher();
        
			mySearcher.SearchRoot = oDE;
			mySearcher.Filter = "(&(objectClass=user)(cn=" + EscapeLdapFilter(UserName) + "))";
			mySearcher.SearchScope = SearchScope.Subtree;

			SearchResult Result = mySearcher.FindOne();
			if(Result != null)
			{
				oDE = new DirectoryEntry(Result.Path,m_UserName,m_UserPWD,AuthenticationTypes.Secure);
				return oDE;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Always returns a DataSet containing a "User" table. A row is added only when a match
		/// exists, so an empty table means no user has that cn.
		/// </summary>
		public System.Data.DataSet GetUserDataSet(string UserName) 
        {
			DirectoryEntry oDE = GetDirectoryObject();

			DirectorySearcher mySearcher = new DirectorySearcher();
        
			mySearcher.SearchRoot = oDE;
			mySearcher.Filter = "(&(objectClass=user)(cn=" + EscapeLdapFilter(UserName) + "))";
			mySearcher.SearchScope = SearchScope.Subtree;

			SearchResult Result = mySearcher.FindOne();

			System.Data.DataSet theUserDataSet = CreateUserDataSet();

			if(Result != null)
			{
				theUserDataSet.Tables["User"].Rows.Add(PopulateUserDataSet(Result, theUserDataSet.Tables["User"]));
			}

			oDE.Close();
			return theUserDataSet;
		}

		#region private methods

		/// <summary>
		/// Returns only the first value. "userpassword" is decoded from bytes as UTF-16. A missing
		/// property or any exception yields an empty string.
		/// </summary>
		private string GetProperty(DirectoryEntry oDE, string PropertyName) {
			try {
				if (oDE.Properties.Contains(PropertyName)) 
				{
					if(PropertyName == "userpassword")
						return System.Text.Encoding.Unicode.GetString((byte[])oDE.Properties[PropertyName][0]);
					else
						return oDE.Properties[PropertyName][0].ToString();
				}
				else {
					return string.Empty;
				}
			}
			catch(System.Exception ex)
			{
				string sex = ex.ToString();
				return string.Empty;
			}

		}

		/// <summary>
		/// Works like the DirectoryEntry overload but has no catch, so a failure such as a
		/// userpassword value that is not a byte array propagates to the caller.
		/// </summary>
		private string GetProperty(SearchResult searchResult, string PropertyName) {


			if (searchResult.Properties.Contains(PropertyName)) 
			{
				if(PropertyName == "userpassword")
					return System.Text.Encoding.Unicode.GetString((byte[])searchResult.Properties[PropertyName][0]);
				else
					return searchResult.Properties[PropertyName][0].ToString();
			}
			else {
				return string.Empty;
			}

		}
  
		/// <summary>
		/// Converts "sales.local" into "DC=sales,DC=local", with commas only between parts. An
		/// empty m_DNSName gives "DC=".
		/// </summary>
		private string GetLDAPDomain()
		{
			StringBuilder adPath = new StringBuilder();
			string[] dnName = m_DNSName.Split(new char[] {'.'});

			for (int i= 0; i < dnName.GetUpperBound(0) + 1; i++) 
			{
				adPath.Append("DC=" + dnName[i]);
				if (i < dnName.GetUpperBound(0)) 
				{
					adPath.Append(",");
				}
			}
			return adPath.ToString();
		}

		#endregion

		#region Data Set
		/// <summary>
		/// Columns are added by name only and therefore default to string type. PopulateUserDataSet
		/// assigns every one of them.
		/// </summary>
		private System.Data.DataSet CreateUserDataSet()
		{
			System.Data.DataSet theDataSet = new System.Data.DataSet();
			System.Data.DataTable theTable = theDataSet.Tables.Add("User");
			theTable.Columns.Add("LoginName");
			theTable.Columns.Add("FirstName");
			theTable.Columns.Add("MiddleInitial");
			theTable.Columns.Add("LastName");
			theTable.Columns.Add("Address1");
			theTable.Columns.Add("Address2");
			theTable.Columns.Add("Title");
			theTable.Columns.Add("Company");
			theTable.Columns.Add("City");
			theTable.Columns.Add("State");
			theTable.Columns.Add("Country");
			theTable.Columns.Add("Zip");
			theTable.Columns.Add("Phone");
			theTable.Columns.Add("Extension");
			theTable.Columns.Add("Fax");
			theTable.Columns.Add("EmailAddress");
			theTable.Columns.Add("ChallengeQuestion");
			theTable.Columns.Add("ChallengeResponse");
			theTable.Columns.Add("MemberCompany");
			theTable.Columns.Add("CompanyRelationShipExists");
			theTable.Columns.Add("Status");
			theTable.Columns.Add("AssignedSalesPerson");
			theTable.Columns.Add("AcceptTAndC");
			theTable.Columns.Add("Jobs");
			theTable.Columns.Add("Email_Overnight");
			theTable.Columns.Add("Email_DailyEmergingMarkets");
			theTable.Columns.Add("Email_DailyCorporateAlerts");
			theTable.Columns.Add("AssetMgtRange");
			theTable.Columns.Add("ReferralCompany");
			theTable.Columns.Add("CorporateAffiliation");
			theTable.Columns.Add("DateCreated");
			theTable.Columns.Add("DateLastModified");
			theTable.Columns.Add("DateOfExpiry");
			theTable.Columns.Add("AccountIsActive");

			return theDataSet;
		}

		/// <summary>
		/// Maps AD attributes to the fixed columns, and attributes that are absent become empty
		/// strings. The row is returned detached, and the caller adds it to the table.
		/// </summary>
		private System.Data.DataRow PopulateUserDataSet(SearchResult userSearchResult, System.Data.DataTable userTable)
		{
			System.Data.DataRow theRow = userTable.NewRow();

			theRow["LoginName"] = GetProperty(userSearchResult, "cn");
			theRow["FirstName"] = GetProperty(userSearchResult, "givenName");
			theRow["MiddleInitial"] = GetProperty(userSearchResult, "initials");
			theRow["LastName"] = GetProperty(userSearchResult, "sn");

			string HomePostalAddress = GetProperty(userSearchResult, "homePostalAddress");
			string[] strAddress;
			string str_email_Notification;
			string[] strEmail_Notification;

			// homePostalAddress holds up to two lines separated by ';'. "1 Main St;Suite 2" gives
			// Address1 "1 Main St" and Address2 "Suite 2". A single part leaves Address2 empty,
			// and parts after the second are dropped.
			if (HomePostalAddress != string.Empty)
			{
				strAddress = HomePostalAddress.Split(new char[] {';'});
				theRow["Address1"] = strAddress[0];
				theRow["Address2"] = strAddress.Length > 1 ? strAddress[1] : string.Empty;
			}
			else
			{
				theRow["Address1"] =  string.Empty;
				theRow["Address2"] =  string.Empty;
			}

			theRow["Title"] = GetProperty(userSearchResult, "title");
			theRow["Company"] = GetProperty(userSearchResult, "company");
			theRow["State"] = GetProperty(userSearchResult, "st");
			theRow["City"] = GetProperty(userSearchResult, "l");
			theRow["Country"] = GetProperty(userSearchResult, "co");
			theRow["Zip"] = GetProperty(userSearchResult, "postalCode");
			theRow["Phone"] = GetProperty(userSearchResult, "telephoneNumber");
			theRow["Extension"] = GetProperty(userSearchResult, "otherTelephone");
			theRow["Fax"] = GetProperty(userSearchResult, "facsimileTelephoneNumber");
			theRow["EmailAddress"] = GetProperty(userSearchResult, "mail");
			theRow["ChallengeQuestion"] = GetProperty(userSearchResult, "extensionAttribute1");
			theRow["ChallengeResponse"] = GetProperty(userSearchResult, "extensionAttribute2");
			theRow["MemberCompany"] = GetProperty(userSearchResult, "extensionAttribute3");
			theRow["CompanyRelationShipExists"] = GetProperty(userSearchResult, "extensionAttribute4");
			theRow["Status"] = GetProperty(userSearchResult, "extensionAttribute5");
			theRow["AssignedSalesPerson"] = GetProperty(userSearchResult, "extensionAttribute6");
			theRow["AcceptTAndC"] = GetProperty(userSearchResult, "extensionAttribute7");
			theRow["Jobs"] = GetProperty(userSearchResult, "extensionAttribute8");
			str_email_Notification = GetProperty(userSearchResult, "extensionAttribute9");
			
			// extensionAttribute9 holds three ';'-separated flags in the order Overnight,
			// DailyEmergingMarkets, DailyCorporateAlerts, for example "true;false;true". When the
			// attribute is absent, all three are set to "false".
			if (str_email_Notification != string.Empty)
			{
				strEmail_Notification = str_email_Notification.Split(new char[] {';'});
				theRow["Email_Overnight"] = strEmail_Notification[0];
				theRow["Email_DailyEmergingMarkets"] = strEmail_Notification[1];
				theRow["Email_DailyCorporateAlerts"] = strEmail_Notification[2];
			}
			else
			{
				theRow["Email_Overnight"] = "false";
				theRow["Email_DailyEmergingMarkets"] = "false";
				theRow["Email_DailyCorporateAlerts"] = "false";
			}

			theRow["AssetMgtRange"] = GetProperty(userSearchResult, "extensionAttribute10");
			theRow["ReferralCompany"] = GetProperty(userSearchResult, "extensionAttribute11");
			theRow["CorporateAffiliation"] = GetProperty(userSearchResult, "extensionAttribute12");
			theRow["DateCreated"] = GetProperty(userSearchResult, "whenCreated");
			theRow["DateLastModified"] = GetProperty(userSearchResult, "whenChanged");
			theRow["DateOfExpiry"] = GetProperty(userSearchResult, "extensionAttribute13");
			theRow["AccountIsActive"] = IsAccountActive(Convert.ToInt32(GetProperty(userSearchResult, "userAccountControl")));

			return theRow;
		}


		#endregion

		/// <summary>
		/// Returns a "Users" table whose columns are the attribute names found in the results
		/// rather than a fixed schema. When nothing matches, the table has no columns and no rows.
		/// </summary>
		public System.Data.DataSet GetAllUser()
		{
			System.Data.DataSet theDataSet = new System.Data.DataSet();

			DirectoryEntry oDE = GetDirectoryObject();

			DirectorySearcher mySearcher = new DirectorySearcher();
        
			mySearcher.SearchRoot = oDE;
			mySearcher.Filter = "(objectClass=user)";

			SearchResultCollection collection = mySearcher.FindAll();
			System.Data.DataTable theTable = theDataSet.Tables.Add("Users");

			if(collection.Count>0)
			{
				// Columns are created up front only from the first result's attribute names. A
				// later result with a new name, such as a first user without "mail" followed by
				// one with it, makes the assignment throw. The catch then adds the column and
				// retries.
				bool FirstColumn = true;
				foreach (System.DirectoryServices.SearchResult sr in collection)
				{
					System.Data.DataRow theRow = theTable.NewRow();
					foreach(string property in sr.Properties.PropertyNames)
					{
						if(FirstColumn)
						{
							theTable.Columns.Add(property);
						}
						try
						{
							theRow[property] = GetProperty(sr,property);
						}
						catch
						{
							// Adding column to the DataTable for extensionAttributes
							theTable.Columns.Add(property);
							theRow[property] = GetProperty(sr,property);
						}
					}
					theTable.Rows.Add(theRow);
					FirstColumn = false;
				}
			}

			return theDataSet;	
		}

		/// <summary>
		/// Creates a child of schema class "User" under ADPath, sets FullName to the user name, and
		/// sets the password. The new account is saved only by CommitChanges.
		/// </summary>
		public void AddLocalHostUser(string ADPath ,string userName, string Pwd) {
			DirectoryEntry entry = null;

			entry = new DirectoryEntry(ADPath);

			//Add local user
			DirectoryEntries newUsers = entry.Children;
			DirectoryEntry oDE = (DirectoryEntry)newUsers.Add(userName,"User");
			oDE.Properties["FullName"].Add(userName);
			oDE.Invoke("SetPassword",new object[] {Pwd});
			oDE.CommitChanges();
		}

		private string GetlegalPath(string illegPath)
		{
			// Prefixes each '/' with a backslash, so "OU=A/B" becomes "OU=A\/B".
			string lpath = illegPath.Replace("/","\\/");
			return lpath;
		}

		#region 得到OU中的内容

		/// <summary>
		/// Emits only the immediate organizationalUnit children of the default root, one level
		/// deep, as OU elements with Name and Path attributes under selsaro/data. A Path value can
		/// be passed to GetChildOrgSchema to go one level further down.
		/// </summary>
		public string GetOriOrgSchema()
		{
			DirectoryEntry di = this.GetDirectoryObject();			
			XmlDocument xd = new XmlDocument();
			xd.LoadXml("<selsaro><data></data></selsaro>");
			XmlNode node = xd.DocumentElement.SelectSingleNode("data");

			foreach(DirectoryEntry de in di.Children)
			{
				//<OU Name=""/> 
				XmlElement myElement = xd.CreateElement("OU");
				XmlAttribute aAttr;
				aAttr = xd.CreateAttribute("Name");
				aAttr.Value = de.Name;
				myElement.SetAttributeNode(aAttr);
				aAttr = xd.CreateAttribute("Path");
				aAttr.Value = de.Path;
				myElement.SetAttributeNode(aAttr);
				switch(de.SchemaClassName)
				{
					case "organizationalUnit":
						
						node.AppendChild(myElement);
						break;
					default:
						break;
				}
			}

			return xd.OuterXml;
		}

		public string GetChildOrgSchema(string ADPath)
		{
			// Produces the same XML as GetOriOrgSchema, but for the given path, bound through the
			// single-argument GetDirectoryObject.
			DirectoryEntry di = this.GetDirectoryObject(ADPath);			
			XmlDocument xd = new XmlDocument();
			xd.LoadXml("<selsaro><data></data></selsaro>");
			XmlNode node = xd.DocumentElement.SelectSingleNode("data");

			foreach(DirectoryEntry de in di.Children)
			{
				//<OU Name=""/> 
				XmlElement myElement = xd.CreateElement("OU");
				XmlAttribute aAttr;
				aAttr = xd.CreateAttribute("Name");
				aAttr.Value = de.Name;
				myElement.SetAttributeNode(aAttr);
				aAttr = xd.CreateAttribute("Path");
				aAttr.Value = de.Path;
				myElement.SetAttributeNode(aAttr);
				switch(de.SchemaClassName)
				{
					case "organizationalUnit":
						
						node.AppendChild(myElement);
						break;
					default:
						break;
				}
			}

			return xd.OuterXml;
		}

		#endregion
					
		public bool LocalLogin()
		{
			DirectoryEntry entry = null;
			string localhostpath = "WinNT://" + m_ServerName + "/" + this.m_UserName + ",user";
			entry = new DirectoryEntry();
			entry.Path = localhostpath ;
			entry.Username = m_ServerName + "\\" + this.m_UserName;
			entry.Password = this.m_UserPWD;
			entry.AuthenticationType = System.DirectoryServices.AuthenticationTypes.Secure;
			try
			{
				foreach(DirectoryEntry child in entry.Children)
				{
					entry.Close();
					return true;
				}
				entry.Close();
				return true;
			}
			catch(Exception ex)
			{
				string le = ex.ToString();
				entry.Close();
				return false;
			}
		}

		public static System.Collections.SortedList GetDomains(string Path) 
		{
			SortedList theSortedList = new SortedList();
			DirectoryEntry entry = new DirectoryEntry(Path);
			switch (Path) 
			{
				case "LDAP://rootDSE" :
					theSortedList.Add(entry.Name, entry.Properties["DNSHostName"].Value);
					break;
				case "WinNT:" :
					foreach (DirectoryEntry child in entry.Children)
					{
						theSortedList.Add(child.Name, child.Name);
					}

					break;
				default :
					foreach (DirectoryEntry child in entry.Children)
					{
						theSortedList.Add(child.Name, child.Name);
					}
					break;
			}
			entry.Close();
			GC.Collect();
			return theSortedList;

		}

        /// <summary>
        /// Returns the raw status code. Zero clears m_ErrDescription, and each listed code stores
        /// its message. Any other code leaves the previous message in place.
        /// </summary>
        public int SetUserPassword(string UserId, string NewPassword, string OldPassword, string DomainName)
        {
            int lReturn = -1;
            lReturn = NetUserChangePassword(DomainName, UserId, OldPassword, NewPassword);
            switch (lReturn)
            {
                case 0:
                    m_ErrDescription = "";
                    break;
                case 2351:
                    m_ErrDescription = "域名无效！";
                    break;
                case 2226:
                    m_ErrDescription = "只允许在主域服务器修改密码！";
                    break;
                case 2221:
                    m_ErrDescription = "用户不存在！";
                    break;
                case 2245:
                    m_ErrDescription = "新密码不满足密码策略要求,可能是长度太短！";
                    break;
                case 86:
                    m_ErrDescription = "旧密码无效！";
                    break;
                case 5:
                    m_ErrDescription = "用户无权修改密码！";
                    break;
            }

            return lReturn;
        }
	}
}
