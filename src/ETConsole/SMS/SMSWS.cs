/*
 * Calls a remote SOAP service's sendXml operation, which takes carrier, account id, password,
 * target mobile, message and message type and returns a string result. The endpoint comes from
 * application settings when the proxy is built. Callers either use the blocking sendXml or start
 * the call with BeginsendXml and finish it by passing the returned IAsyncResult to EndsendXml.
 */
namespace ETConsole.SMS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SMSWebServiceSoapBinding", Namespace="http://outlook.microsoft.com/add-ins/SMS/wsdl/")]
    public class SMSWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public SMSWS() {
            // The settings value is only the starting endpoint, since Url can be reassigned on the
            // instance afterwards.
            this.Url = global::ETConsole.Properties.Settings.Default.ETConsole_SMS_SMSWS;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://outlook.microsoft.com/add-ins/SMS/action/SMSWebService.sendXml", RequestNamespace="http://outlook.microsoft.com/add-ins/SMS/message/", ResponseNamespace="http://outlook.microsoft.com/add-ins/SMS/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string sendXml(string Carrier, string Id, string Password, string ToMobile, string Message, string MsgType) {
            // Arguments are sent positionally in RPC style, so this array's order must match the
            // service's parameter order.
            object[] results = this.Invoke("sendXml", new object[] {
                        Carrier,
                        Id,
                        Password,
                        ToMobile,
                        Message,
                        MsgType});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsendXml(string Carrier, string Id, string Password, string ToMobile, string Message, string MsgType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendXml", new object[] {
                        Carrier,
                        Id,
                        Password,
                        ToMobile,
                        Message,
                        MsgType}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndsendXml(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke waits for the call to finish if it has not yet, and results[0] holds the
            // Result element as in sendXml.
            return ((string)(results[0]));
        }
    }
}
