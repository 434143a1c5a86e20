// Stand-in for the product's web service externalinterface.asmx, for the tests and the example of the
// Enterprise library on a machine that has none. It is no part of the library. It answers the SOAP 1.1
// calls of REInterface on http://localhost:22615/xmlresponders/externalinterface.asmx, reading each
// call's parameters by the names and types of REInterface's method and answering what it computed
// from them; records sent to it are kept in memory until it stops.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using CalroTro;
using CalroTro.CalroTros.DKWS;

namespace ExternalInterfaceStandIn
{
    public static class Program
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/", Ns = "http://tempuri.org/";
        static readonly Dictionary<string, XmlSerializer> serializers = new Dictionary<string, XmlSerializer>();

        public static void Main(string[] args)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:22615/xmlresponders/");
            listener.Start();
            Console.WriteLine("Web service stand-in listening on http://localhost:22615/xmlresponders/externalinterface.asmx");
            Service service = new Service();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Handle(context, service);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    Fault(context.Response, e.Message);
                }
            }
        }

        private static void Handle(HttpListenerContext context, Service service)
        {
            // The operation is read only from the SOAPAction header of a SOAP 1.1 POST. An ASP.NET
            // .asmx service also answers SOAP 1.2 calls, which carry the action in the
            // Content-Type, and serves its WSDL and help page to GET; all of these get a fault
            // here.
            string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
            string op = action.Substring(action.LastIndexOf('/') + 1);
            MethodInfo method = typeof(REInterface).GetMethods().FirstOrDefault(m => m.Name == op && m.IsDefined(typeof(SoapDocumentMethodAttribute), false));
            if (method == null)
            {
                Fault(context.Response, "Server did not recognize the value of HTTP Header SOAPAction: " + action + ".");
                return;
            }

            XmlDocument request = new XmlDocument { PreserveWhitespace = true };
            request.Load(context.Request.InputStream);
            XmlElement call = (XmlElement)request.GetElementsByTagName(op, Ns)[0];
            ParameterInfo[] parameters = method.GetParameters();
            object[] values = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                XmlElement element = call == null ? null : call[parameters[i].Name, Ns];
                values[i] = element == null ? null : Serializer(parameters[i].ParameterType, parameters[i].Name).Deserialize(new XmlNodeReader(element));
            }
            object result = service.Answer(op, parameters, values);

            Reply(context.Response, 200, writer =>
            {
                writer.WriteStartElement(op + "Response", Ns);
                Serializer(method.ReturnType, op + "Result").Serialize(writer, result);
                writer.WriteEndElement();
            });
        }

        private static XmlSerializer Serializer(Type type, string element)
        {
            string key = type.FullName + " " + element;
            XmlSerializer serializer;
            if (!serializers.TryGetValue(key, out serializer))
            {
                serializer = new XmlSerializer(type, new XmlRootAttribute(element) { Namespace = Ns, IsNullable = !type.IsValueType || Nullable.GetUnderlyingType(type) != null });
                serializers[key] = serializer;
            }
            return serializer;
        }

        /// <summary>
        /// Every fault here carries faultcode soap:Client and the bare exception message. An .asmx
        /// service reports an exception thrown by its method as soap:Server, with the text Server
        /// was unable to process request.
        /// </summary>
        private static void Fault(HttpListenerResponse response, string message)
        {
            Reply(response, 500, writer =>
            {
                writer.WriteStartElement("soap", "Fault", Soap);
                writer.WriteElementString("faultcode", "soap:Client");
                writer.WriteElementString("faultstring", message);
                writer.WriteEndElement();
            });
        }

        private static void Reply(HttpListenerResponse response, int status, Action<XmlWriter> body)
        {
            MemoryStream data = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(data, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("soap", "Envelope", Soap);
                writer.WriteStartElement("soap", "Body", Soap);
                body(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            response.StatusCode = status;
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = data.Length;
            response.OutputStream.Write(data.ToArray(), 0, (int)data.Length);
            response.Close();
        }
    }
}
