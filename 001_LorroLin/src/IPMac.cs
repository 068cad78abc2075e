namespace LorroLin
{
    /// <summary>
    /// 网卡的IP地址和MAC地址
    /// </summary>
    public class IPMac
    {
        public string IP { get; set; }
        public string mac { get; set; }
    }
}
