namespace LorroLin.qbData {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class QBDataSoapClient : System.ServiceModel.ClientBase<QBDataSoap>, QBDataSoap {
        
        public QBDataSoapClient() {
        }
        
        public QBDataSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public QBDataSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public QBDataSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public QBDataSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string HelloWorld() {
            return base.Channel.HelloWorld();
        }
        
        public System.Data.DataSet Get_QueryValues(string varstr) {
            return base.Channel.Get_QueryValues(varstr);
        }
        
        public System.Data.DataSet Get_QueryResults(string instr) {
            return base.Channel.Get_QueryResults(instr);
        }
    }
}
