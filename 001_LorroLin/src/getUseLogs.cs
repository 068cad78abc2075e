using System;
using System.Diagnostics;

namespace LorroLin
{
    /// <summary>
    /// 使用日志
    /// </summary>
    public class getUseLogs
    {
        /// <summary>
        /// 向日志地址（.../InsertBQ_GetUseLogs）提交一条使用记录；日志失败不影响使用
        /// </summary>
        public void WriteToolsLoginlog(string url, string barCode, string serviceCode, string action, bool isSuccess)
        {
            try
            {
                string strSql = "Insert into LorroLinUseLogs(ToolName,DogCode,serviceCode,AccID,UserData,Action,isSuccess,Intime) values(  '{0}','{1}','{2}','{3}','{4}','{5}','{6}'";
                strSql = string.Format(strSql, "LorroLin", SqlText(barCode), SqlText(serviceCode), SqlText(LoginAccinfo._accID), SqlText(LoginAccinfo._userData), SqlText(action), isSuccess ? 1 : 0);
                string postData = "SqlText=" + Uri.EscapeDataString(ALGDes.DESEnCode(strSql, ALGDes.DES_Site_Key));
                CompareVersion.GetSyncHTML(CompareVersion.CreateWebRequest(url, string.Empty, postData, null));
            }
            catch (Exception ex)
            {
                Trace.WriteLine("WriteToolsLoginlog: " + ex.Message);
            }
        }

        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
