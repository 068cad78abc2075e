using System.Data;
using LorroLin;
using LorroLin.qbData;

namespace netQuery
{
    /// <summary>
    /// 知识库服务（QBDataSoap）查询
    /// </summary>
    public class getBDData
    {
        /// <summary>
        /// 执行查询语句，返回结果表
        /// </summary>
        public DataTable getBDValues(string sql)
        {
            QBDataSoapClient client = new QBDataSoapClient();
            try
            {
                return client.Get_QueryValues(ALGDes.DESEnCode(sql, ALGDes.DES_Shop_Key)).Tables[0];
            }
            finally
            {
                client.Abort();
            }
        }

        /// <summary>
        /// 按json参数（spusQuery）执行服务端查询，返回结果集
        /// </summary>
        public DataSet getBDRecord(string json)
        {
            QBDataSoapClient client = new QBDataSoapClient();
            try
            {
                return client.Get_QueryResults(ALGDes.DESEnCode(json, ALGDes.DES_Shop_Key));
            }
            finally
            {
                client.Abort();
            }
        }
    }
}
