namespace LorroLin.SDataQuery {
    using System.Data;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class dataQuerySoapClient : System.ServiceModel.ClientBase<dataQuerySoap>, dataQuerySoap {
        
        public dataQuerySoapClient() {
        }
        
        public dataQuerySoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public dataQuerySoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public dataQuerySoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public dataQuerySoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet queryMain(string instr) {
            return base.Channel.queryMain(instr);
        }
        
        public System.Data.DataSet queryDetail(string instr) {
            return base.Channel.queryDetail(instr);
        }
        
        public System.Data.DataSet getEndDate() {
            return base.Channel.getEndDate();
        }
        
        public System.Data.DataSet chartDetail(string instr) {
            return base.Channel.chartDetail(instr);
        }
        
        public System.Data.DataSet chartDetail_Client(string instr) {
            return base.Channel.chartDetail_Client(instr);
        }
        
        public System.Data.DataSet getSD_RTData() {
            return base.Channel.getSD_RTData();
        }
        
        public bool setSD_Data(string str1, string str2) {
            return base.Channel.setSD_Data(str1, str2);
        }
        
        public bool InsertSD_RTData(string dTable, System.Data.DataTable dt) {
            return base.Channel.InsertSD_RTData(dTable, dt);
        }
        
        public System.Data.DataSet querySD_RTData(string begindate, string enddate) {
            return base.Channel.querySD_RTData(begindate, enddate);
        }
        
        public System.Data.DataSet reportQuery(string instr) {
            return base.Channel.reportQuery(instr);
        }
        
        public void InsertBQ_GetUseLogs(string SqlText) {
            base.Channel.InsertBQ_GetUseLogs(SqlText);
        }
        
        public string InsertBQ_GetServerDate(string strText) {
            return base.Channel.InsertBQ_GetServerDate(strText);
        }
        
        public string CimBQ_GetnewSPSDate(string strText) {
            return base.Channel.CimBQ_GetnewSPSDate(strText);
        }
    }
}
