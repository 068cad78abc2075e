namespace LorroLin
{
    /// <summary>
    /// 知识库、补丁查询参数（序列化为json提交服务）
    /// </summary>
    public class spusQuery
    {
        public string ProName { get; set; }        //存储过程名称
        public string spusFlag { get; set; }       //版本或年度
        public string spusLine { get; set; }       //领域
        public string spusmsMoudle { get; set; }   //模块
        public string spusDef1 { get; set; }       //关键字1
        public string spusDef2 { get; set; }       //关键字2
        public string spusDef3 { get; set; }       //关键字3
    }
}
