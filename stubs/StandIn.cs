// Stand-in for the two remote SOAP services that the program calls, the metadata service
// (GetAccessKey) and the upplysingaveita service (Send, Validate), which can't be reached from
// these machines. It answers on http://localhost:PORT/ (PORT: the first argument, default 8733,
// the port in src/App.config), with only the operations that the program calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace UpplysingaveitaStandIn
{
    internal class StandIn
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string MetaDataNs = "http://tempuri.org/";
        private const string UpplysingaveitaNs = "http://webservices.dortedex.is/upplysingaveita-svf_v02";

        private static readonly HashSet<string> Keys = new HashSet<string>();
        private static readonly List<string> Accepted = new List<string>();

        private static void Main(string[] args)
        {
            var prefix = "http://localhost:" + (args.Length > 0 ? args[0] : "8733") + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Listening on " + prefix);
            while (true)
            {
                var context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        private static void Answer(HttpListenerContext context)
        {
            var request = new XmlDocument();
            request.Load(context.Request.InputStream);
            var ns = new XmlNamespaceManager(request.NameTable);
            ns.AddNamespace("soap", SoapNs);
            var op = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
            Func<string, string> arg = name =>
            {
                foreach (XmlNode child in op.ChildNodes)
                    if (child.LocalName == name && child.NamespaceURI == op.NamespaceURI) return child.InnerText;
                return null;
            };
            // As at the real services, an operation is reached only through its own SOAPAction.
            var action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
            if (action != op.NamespaceURI.TrimEnd('/') + "/" + op.LocalName)
            {
                Fault(context, "Unknown SOAPAction " + action + ".");
                return;
            }

            if (op.NamespaceURI == MetaDataNs && op.LocalName == "GetAccessKey")
            {
                if (arg("UserName") != "test" || arg("Password") != "1234")
                {
                    Fault(context, "Wrong user name or password.");
                    return;
                }
                var key = Guid.NewGuid().ToString();
                lock (Keys) Keys.Add(key);
                Reply(context, op, w => w.WriteString(key));
                return;
            }

            if (op.NamespaceURI != UpplysingaveitaNs || (op.LocalName != "Send" && op.LocalName != "Validate"))
            {
                Fault(context, "Unknown operation " + op.LocalName + ".");
                return;
            }
            var accessKey = arg("AccessKey");
            bool known;
            lock (Keys) known = accessKey != null && Keys.Contains(accessKey);
            if (!known)
            {
                Fault(context, "Access denied: " + (accessKey == null ? "no access key was given." : "unknown access key."));
                return;
            }

            var xml = arg("xml") ?? "";
            string error = null;
            try
            {
                new XmlDocument().LoadXml(xml);
            }
            catch (XmlException ex)
            {
                error = ex.Message;
            }

            var table = new DataTable("Result");
            var result = new DataSet(op.LocalName + "Result");
            result.Tables.Add(table);
            if (op.LocalName == "Validate")
            {
                table.Columns.Add("Valid", typeof(bool));
                table.Columns.Add("Message", typeof(string));
                table.Rows.Add(error == null, error ?? "The document is well-formed.");
            }
            else
            {
                table.Columns.Add("Accepted", typeof(bool));
                table.Columns.Add("Receipt", typeof(int));
                table.Columns.Add("Message", typeof(string));
                if (error == null)
                {
                    int receipt;
                    lock (Accepted)
                    {
                        Accepted.Add(xml);
                        receipt = Accepted.Count;
                    }
                    table.Rows.Add(true, receipt, "The document was received.");
                }
                else
                {
                    table.Rows.Add(false, null, "The document was refused: " + error);
                }
            }
            Reply(context, op, w =>
            {
                result.WriteXmlSchema(w);
                result.WriteXml(w, XmlWriteMode.DiffGram);
            });
        }

        private static void Reply(HttpListenerContext context, XmlElement op, Action<XmlWriter> writeResult)
        {
            Write(context, 200, w =>
            {
                w.WriteStartElement(op.LocalName + "Response", op.NamespaceURI);
                w.WriteStartElement(op.LocalName + "Result", op.NamespaceURI);
                writeResult(w);
                w.WriteEndElement();
                w.WriteEndElement();
            });
        }

        private static void Fault(HttpListenerContext context, string reason)
        {
            Write(context, 500, w =>
            {
                w.WriteStartElement("soap", "Fault", SoapNs);
                w.WriteElementString("faultcode", "soap:Client");
                w.WriteElementString("faultstring", reason);
                w.WriteEndElement();
            });
        }

        private static void Write(HttpListenerContext context, int status, Action<XmlWriter> writeBody)
        {
            var body = new MemoryStream();
            using (var w = XmlWriter.Create(body, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                writeBody(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            body.WriteTo(context.Response.OutputStream);
        }
    }
}
