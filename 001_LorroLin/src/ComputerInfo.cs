using System.Collections.Generic;

namespace LorroLin
{
    /// <summary>
    /// 客户端计算机信息
    /// </summary>
    public class ComputerInfo
    {
        public string ServiceCode { get; set; }     //服务识别码
        public string SessionID { get; set; }
        public string ComputerName { get; set; }
        public string OSVersion { get; set; }
        public string LoginUserName { get; set; }
        public List<IPMac> IPs { get; set; }        //IP地址和MAC地址
        public string guid { get; set; }            //程序集Guid
    }
}
