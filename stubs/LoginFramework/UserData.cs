// Stand-in for the ERP's login framework: the signed-in user's context.
namespace SelsaRo.U8.Framework.LoginContext
{
    public class UserData
    {
        public string UserId { get; set; }
        public string UserName { get; set; }
        public bool IsAdmin { get; set; }
        public string AccID { get; set; }
        public string AccName { get; set; }
        public string iYear { get; set; }
        public int iMonth { get; set; }
        public string operDate { get; set; }
        public string BarCode { get; set; }
        /// <summary>Customer text: "name==service serial".</summary>
        public string Customer { get; set; }
        /// <summary>"Provider=SQLOLEDB;" followed by the SQL Server connection string.</summary>
        public string ConnString { get; set; }
    }
}
