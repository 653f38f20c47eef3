// Stand-in for the SMS web service that ETConsole.SMS.SMSWS calls: it answers the sendXml SOAP
// rpc call and appends each accepted message to sms-outbox.txt instead of sending it.
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Stubs
{
    static class SmsWebService
    {
        public static void Serve(HttpListenerContext context)
        {
            XDocument call = XDocument.Load(context.Request.InputStream);
            string mobile = call.Descendants("ToMobile").Single().Value;
            string message = call.Descendants("Message").Single().Value;
            string result = "error: no mobile number";
            if (mobile != "")
            {
                File.AppendAllText("sms-outbox.txt", mobile + "\t" + message + "\n");
                result = "sent to " + mobile + ": " + message.Length + " characters";
            }
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            XNamespace m = "http://outlook.microsoft.com/add-ins/SMS/message/";
            context.Response.ContentType = "text/xml; charset=utf-8";
            new XElement(soap + "Envelope", new XElement(soap + "Body",
                new XElement(m + "sendXmlResponse", new XElement("Result", result)))).Save(context.Response.OutputStream);
            context.Response.Close();
        }
    }
}
