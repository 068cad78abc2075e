using LorroLin;

namespace Entity
{
    /// <summary>
    /// 远程服务登录凭据
    /// </summary>
    public class ShopPassport
    {
        public ComputerInfo LoginInfo { get; set; }   //客户端信息
        public string UserName { get; set; }
        public string Password { get; set; }
        public string LoginTime { get; set; }          //yyyy-MM-dd HH:mm:ss
    }
}
