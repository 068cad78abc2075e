using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace LorroLin
{
    /// <summary>
    /// 数据库操作。conn 为登录返回的连接串，前18位是 "Provider=SQLOLEDB;"，SqlConnection 使用其后的部分
    /// </summary>
    public static class SqlHelper
    {
        private static SqlConnection Open(string conn)
        {
            SqlConnection sqlCon = new SqlConnection(conn.Substring(18));
            sqlCon.Open();
            return sqlCon;
        }

        /// <summary>
        /// 查询，返回结果表；出错时抛出异常由调用方处理
        /// </summary>
        public static DataTable QueryTable(string conn, string sql)
        {
            using (SqlConnection sqlCon = Open(conn))
            {
                SqlCommand cmd = new SqlCommand(sql, sqlCon);
                cmd.CommandTimeout = 0;
                DataTable dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// 执行脚本文件（按只有GO的行分批），创建查询所需的存储过程。
        /// 脚本缺失或执行出错时返回false，随后调用存储过程时由调用方报告
        /// </summary>
        public static bool ExecPro(string scriptPath, string conn)
        {
            try
            {
                string script = File.ReadAllText(Path.Combine(Application.StartupPath, scriptPath), Encoding.UTF8);
                using (SqlConnection sqlCon = Open(conn))
                {
                    foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    {
                        if (batch.Trim().Length == 0) continue;
                        SqlCommand cmd = new SqlCommand(batch, sqlCon);
                        cmd.CommandTimeout = 0;
                        cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ExecPro " + scriptPath + ": " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 关闭本连接的SQL统计跟踪输出
        /// </summary>
        public static bool StopTrace(string conn)
        {
            return delCreateObjects(conn, "SET STATISTICS IO OFF; SET STATISTICS TIME OFF; SET STATISTICS PROFILE OFF");
        }

        /// <summary>
        /// 删除查询创建的对象（存储过程、临时表），出错时返回false
        /// </summary>
        public static bool delCreateObjects(string conn, string sql)
        {
            try
            {
                using (SqlConnection sqlCon = Open(conn))
                {
                    SqlCommand cmd = new SqlCommand(sql, sqlCon);
                    cmd.CommandTimeout = 0;
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("delCreateObjects: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 加密脚本文件：文件内容以 ALGDes 编码后写回
        /// </summary>
        public static void DenSqlFile(string scriptPath)
        {
            try
            {
                string file = Path.Combine(Application.StartupPath, scriptPath);
                File.WriteAllText(file, ALGDes.DESEnCode(File.ReadAllText(file, Encoding.UTF8), ALGDes.DES_U8_Key));
            }
            catch (Exception ex)
            {
                new SkinTools.Forms.FrmMsgboxN(ex.Message, "sql加密").ShowDialog();
            }
        }
    }
}
