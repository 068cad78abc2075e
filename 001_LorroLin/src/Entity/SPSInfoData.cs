namespace Entity
{
    /// <summary>
    /// SPS有效期服务的应答（json）：{"Success":..,"Data":{"CustomerName":..,"ServiceEndDate":..}}
    /// </summary>
    public class SPSInfoData
    {
        public bool Success { get; set; }
        public SPSData Data { get; set; }

        public class SPSData
        {
            public string CustomerName { get; set; }    //客户名称
            public string ServiceEndDate { get; set; }  //SPS到期日
        }
    }
}
