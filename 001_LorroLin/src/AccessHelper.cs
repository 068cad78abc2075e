/*
 * Keeps a single OleDb connection to tools.mdb in the application folder. It is opened when the
 * class is first used and shared by every query and command until AccessExit closes it.
 */
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace LorroLin
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public static class AccessHelper
    {
        private static OleDbConnection oleDb;//声明对象

        static AccessHelper()
        {
            //线线Access连接
            oleDb = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;jet OleDB:Database Password=" + ALGDes.DESDeCode("ENCRYPTED_DB_PASSWORD", ALGDes.DES_Site_Key) + ";User ID=Admin;Data Source = " + Application.StartupPath + "\\tools.mdb;");
            oleDb.Open();
        }

        public static DataTable DataQuery(string accsql)
        {
            OleDbDataAdapter adper = new OleDbDataAdapter(accsql, oleDb);
            DataTable dt = new DataTable();
            adper.Fill(dt);
            return dt;
        }


        public static bool DataOpreate(string accsql)
        {
            OleDbCommand oledbCmd = new OleDbCommand(accsql, oleDb); //accsql为sql语句
            int i = oledbCmd.ExecuteNonQuery();
            return i>0;
        }

        public static void AccessExit()
        {
            oleDb.Close();
        }
    }
}
