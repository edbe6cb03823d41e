#pragma warning disable 1591

namespace Upplysingaveita_TestConsole.metadata {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MetaDataSoapClient : System.ServiceModel.ClientBase<MetaDataSoap>, MetaDataSoap {
        
        /// <remarks/>
        public MetaDataSoapClient() {
        }
        
        public MetaDataSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MetaDataSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MetaDataSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MetaDataSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string ApplicationLogIn(string userName, string password, string applicationID) {
            return base.Channel.ApplicationLogIn(userName, password, applicationID);
        }
        
        public string GetAccessKey(string UserName, string Password) {
            return base.Channel.GetAccessKey(UserName, Password);
        }
        
        public bool InvalidateAccessKey(string accessKey) {
            return base.Channel.InvalidateAccessKey(accessKey);
        }
        
        public bool AccessKeyIsValid(string accessKey) {
            return base.Channel.AccessKeyIsValid(accessKey);
        }
        
        public bool ChangePassword(string sessionID, string oldPassword, string newPassword, string newPasswordConfirm) {
            return base.Channel.ChangePassword(sessionID, oldPassword, newPassword, newPasswordConfirm);
        }
        
        public string GetGeniusUserProperty(string sessionID, string propertyName) {
            return base.Channel.GetGeniusUserProperty(sessionID, propertyName);
        }
        
        public System.Data.DataSet GetGeniusUserPropertiesDataSet(string sessionID) {
            return base.Channel.GetGeniusUserPropertiesDataSet(sessionID);
        }
        
        public string GetActiveDirectoryUserProperty(string sessionID, string propertyName) {
            return base.Channel.GetActiveDirectoryUserProperty(sessionID, propertyName);
        }
        
        public System.Data.DataSet GetActiveDirectoryUserProperties(string sessionID) {
            return base.Channel.GetActiveDirectoryUserProperties(sessionID);
        }
        
        public int UserDaysRemaining(string sessionID) {
            return base.Channel.UserDaysRemaining(sessionID);
        }
        
        public System.DateTime UserExpirationDate(string sessionID) {
            return base.Channel.UserExpirationDate(sessionID);
        }
        
        public WebServices GetWebServicesMetaData(string accessKey) {
            return base.Channel.GetWebServicesMetaData(accessKey);
        }
        
        public System.Data.DataSet GetWebMethods(string AccessKey) {
            return base.Channel.GetWebMethods(AccessKey);
        }
        
        public System.Data.DataSet GetComplexWebMethods(string AccessKey) {
            return base.Channel.GetComplexWebMethods(AccessKey);
        }
        
        public System.Data.DataSet GetInputParameters(string AccessKey) {
            return base.Channel.GetInputParameters(AccessKey);
        }
        
        public System.Data.DataSet GetWebMethodMetaData(string AccessKey) {
            return base.Channel.GetWebMethodMetaData(AccessKey);
        }
        
        public string GetServerName() {
            return base.Channel.GetServerName();
        }
        
        public string GetServerDescription() {
            return base.Channel.GetServerDescription();
        }
        
        public string GetServerNamespace() {
            return base.Channel.GetServerNamespace();
        }
        
        public System.Data.DataSet SearchWebMethods(string searchString) {
            return base.Channel.SearchWebMethods(searchString);
        }
        
        public System.Data.DataSet SearchWebServices(string searchString) {
            return base.Channel.SearchWebServices(searchString);
        }
        
        public string GetString(string AccessKey, string WebMethodID, string[] InputParameters) {
            return base.Channel.GetString(AccessKey, WebMethodID, InputParameters);
        }
        
        public double GetDouble(string AccessKey, string WebMethodID, string[] InputParameters) {
            return base.Channel.GetDouble(AccessKey, WebMethodID, InputParameters);
        }
        
        public int GetInt(string AccessKey, string WebMethodID, string[] InputParameters) {
            return base.Channel.GetInt(AccessKey, WebMethodID, InputParameters);
        }
        
        public System.Data.DataSet GetDataSet(string AccessKey, string WebServiceNamespace, string MethodName, string[] InputParameters) {
            return base.Channel.GetDataSet(AccessKey, WebServiceNamespace, MethodName, InputParameters);
        }
        
        public string GetRecordset(string AccessKey, string WebMethodID, string[] InputParameters, string ColumnMetaDataXML) {
            return base.Channel.GetRecordset(AccessKey, WebMethodID, InputParameters, ColumnMetaDataXML);
        }
    }
}

#pragma warning restore 1591
