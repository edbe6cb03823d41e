using System;
using System.Data;
using System.IO;
using System.Xml.Serialization;

using Upplysingaveita_TestConsole.upplysingaveita;
using Upplysingaveita_TestConsole.metadata;

namespace Upplysingaveita_TestConsole
{
    internal class WsUpplysingaveita
    {
        private string _mUser;
        private string _mPassword;


        #region Service initialization
        /// <summary>
        /// initialisation procedure for service
        /// </summary>
        public WsUpplysingaveita()
        {
        }

        /// <summary>
        /// Credentials may also be set later through User and Password; they are read only when a
        /// key is requested.
        /// </summary>
        public WsUpplysingaveita(string user, string password) : this()
        {
            _mUser = user;
            _mPassword = password;
        }
        #endregion Service initialization

        #region Public Interface
        /// <summary>
        /// sends an XML setup of an event
        /// </summary>
        /// <param name="xml">The XML document to send to Upplýsingaveita</param>
        /// <returns>confirmation from Upplýsingaveita</returns>
        public string Send(string xml)
        {
            try
            {
                // A fresh access key is requested on every call, using the credentials current at
                // that moment.
                string accessKey = GetAcessKey();
                upplysingaveitasvf_v02SoapClient upplysingaveitaSpsService = new upplysingaveitasvf_v02SoapClient();
                DataSet dsResult = upplysingaveitaSpsService.Send(accessKey, xml);
                
                MemoryStream ms =new MemoryStream(); 
                dsResult.WriteXml(ms); 
                StreamWriter sw = new StreamWriter(ms); 
                sw.Flush(); 
                // WriteXml leaves the stream at its end; without rewinding, ReadToEnd would return
                // an empty string.
                ms.Position = 0; 
                StreamReader sr =new StreamReader(ms);
                string returned = sr.ReadToEnd();

                return returned;
            }
            catch (Exception ex)
            {
                // Errors come back as the exception message instead of XML, so callers always get
                // a string and must tell the two apart by content.
                return ex.Message;
            }
        }
        
        /// <summary>
        /// validates an XML setup of an event
        /// </summary>
        /// <param name="xml">The XML document to validate at Upplýsingaveita</param>
        /// <returns>validation result from Upplýsingaveita</returns>
        public string Validate(string xml)
        {
            try
            {
                string accessKey = GetAcessKey();
                upplysingaveitasvf_v02SoapClient upplysingaveitaSpsService = new upplysingaveitasvf_v02SoapClient();
                DataSet dsResult = upplysingaveitaSpsService.Validate(accessKey, xml);

                MemoryStream ms = new MemoryStream();
                dsResult.WriteXml(ms);
                StreamWriter sw = new StreamWriter(ms);
                sw.Flush();
                // Rewind for the same reason as in Send.
                ms.Position = 0;
                StreamReader sr = new StreamReader(ms);
                string returned = sr.ReadToEnd();

                return returned;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        #endregion Public Interface

        #region Public Properties

        /// <summary>
        /// The username used to access Upplýsingaveita
        /// </summary>
        public string User { get { return _mUser; } set { _mUser = value; } }

        /// <summary>
        /// The password used to access Upplýsingaveita
        /// </summary>
        public string Password { get { return _mPassword; } set { _mPassword = value; } }

        #endregion Public Properties

        #region Private Stuff

        /// <summary>
        /// Any failure while getting the key is passed on, so Send and Validate return its message
        /// instead of calling the service without a key.
        /// </summary>
        private string GetAcessKey()
        {
            metadata.MetaDataSoapClient metaDataSoapClient = new MetaDataSoapClient();
            return metaDataSoapClient.GetAccessKey(_mUser, _mPassword);
        }
        #endregion Private Stuff
    }
}
