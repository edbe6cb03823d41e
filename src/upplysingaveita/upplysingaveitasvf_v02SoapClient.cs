#pragma warning disable 1591

namespace Upplysingaveita_TestConsole.upplysingaveita {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class upplysingaveitasvf_v02SoapClient : System.ServiceModel.ClientBase<upplysingaveitasvf_v02Soap>, upplysingaveitasvf_v02Soap {
        
        /// <remarks/>
        public upplysingaveitasvf_v02SoapClient() {
        }
        
        public upplysingaveitasvf_v02SoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public upplysingaveitasvf_v02SoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public upplysingaveitasvf_v02SoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public upplysingaveitasvf_v02SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet Send(string AccessKey, string xml) {
            return base.Channel.Send(AccessKey, xml);
        }
        
        public System.Data.DataSet Validate(string AccessKey, string xml) {
            return base.Channel.Validate(AccessKey, xml);
        }
    }
}

#pragma warning restore 1591
