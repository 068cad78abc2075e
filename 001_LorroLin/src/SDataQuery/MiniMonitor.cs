namespace LorroLin.SDataQuery {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SDataQuery.dataQuerySoap")]
    public interface dataQuerySoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/queryMain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet queryMain(string instr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/queryDetail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet queryDetail(string instr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getEndDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet getEndDate();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/chartDetail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet chartDetail(string instr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/chartDetail_Client", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet chartDetail_Client(string instr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getSD_RTData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet getSD_RTData();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setSD_Data", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool setSD_Data(string str1, string str2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsertSD_RTData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool InsertSD_RTData(string dTable, System.Data.DataTable dt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/querySD_RTData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet querySD_RTData(string begindate, string enddate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/reportQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet reportQuery(string instr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsertBQ_GetUseLogs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void InsertBQ_GetUseLogs(string SqlText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsertBQ_GetServerDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string InsertBQ_GetServerDate(string strText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CimBQ_GetnewSPSDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CimBQ_GetnewSPSDate(string strText);
    }
}

namespace LorroLin.qbData {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="qbData.QBDataSoap")]
    public interface QBDataSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HelloWorld", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string HelloWorld();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get_QueryValues", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet Get_QueryValues(string varstr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get_QueryResults", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet Get_QueryResults(string instr);
    }
}
