// Stands in for the two SOAP web services SELDAVIK calls: the storm-data service
// (http://webservice.jalralor.com/Services/TropicalStorms.asmx, StormService.cs) and the USGS TerraService
// (http://terraservice.net/TerraService2.asmx, TerraStandIn.cs). This file is the HTTP side: a TcpListener
// on 127.0.0.1 with a minimal HTTP/1.1 reader. The program reaches it as its HTTP proxy, so a request line
// carries the service's own absolute URL; any host is answered, and the request is routed by its path and
// SOAPAction (SOAP 1.1, document/literal wrapped). Each answer is one response on a closed connection.
// Usage: mono ServiceStandIn.exe [port (8089; 0 takes a free one)] [storm data file (storms.txt beside it)]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace ServiceStandIn
{
    /// <summary>A failure answered as a SOAP fault (HTTP 500).</summary>
    class SoapFault : Exception
    {
        public readonly string Code;
        public SoapFault(string message, string code = "soap:Server") : base(message) { Code = code; }
    }

    /// <summary>The parameters of one call: child elements of the operation's element (or of <c>parent</c>), by local name.</summary>
    class Args
    {
        readonly XmlElement op;
        public Args(XmlElement op) { this.op = op; }
        public XmlElement Element(string name, XmlElement parent = null)
        {
            // Parameters match by local name in any namespace here, while ASP.NET web services
            // bind a parameter element only in the operation's namespace and pass over others.
            foreach (XmlNode n in (parent ?? op).ChildNodes)
                if (n is XmlElement e && e.LocalName == name) return e;
            return null;
        }
        public string Text(string name, XmlElement parent = null) => Element(name, parent)?.InnerText.Trim();
        public int Int(string name, XmlElement parent = null) => Parse(name, parent, XmlConvert.ToInt32);
        public double Double(string name, XmlElement parent = null) => Parse(name, parent, XmlConvert.ToDouble);
        public bool Bool(string name, XmlElement parent = null) => Parse(name, parent, XmlConvert.ToBoolean);
        T Parse<T>(string name, XmlElement parent, Func<string, T> parse)
        {
            string s = Text(name, parent);
            try { return string.IsNullOrEmpty(s) ? default(T) : parse(s); }
            catch (FormatException) { throw new SoapFault("Parameter " + name + " is not valid: " + s, "soap:Client"); }
        }
    }

    static class Program
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        static void Main(string[] args)
        {
            var storms = new StormService(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "storms.txt"));
            var terra = new TerraStandIn();
            var listener = new TcpListener(IPAddress.Loopback, args.Length > 0 ? int.Parse(args[0]) : 8089);
            listener.Start();
            Console.WriteLine("ServiceStandIn listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(_ => Serve(client, storms, terra));
            }
        }

        static void Serve(TcpClient client, StormService storms, TerraStandIn terra)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
                try
                {
                    stream.ReadTimeout = 30000;
                    string[] request = ReadLine(stream).Split(' ');
                    var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    for (string line; (line = ReadLine(stream)) != "";)
                        if (line.IndexOf(':') > 0) headers[line.Substring(0, line.IndexOf(':')).Trim()] = line.Substring(line.IndexOf(':') + 1).Trim();
                    if (request.Length < 2) return;
                    string path = request[1].StartsWith("http", StringComparison.OrdinalIgnoreCase) ? new Uri(request[1]).AbsolutePath : request[1].Split('?')[0];
                    if (headers.TryGetValue("Expect", out string expect) && expect.ToLowerInvariant().Contains("100-continue"))
                        Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
                    var body = new MemoryStream();
                    headers.TryGetValue("Content-Length", out string length);
                    // A body sent chunked, with no Content-Length, is read here as empty, while
                    // ASP.NET web services accept chunked request bodies.
                    Copy(stream, body, int.Parse(length ?? "0"));
                    headers.TryGetValue("SOAPAction", out string action);
                    Console.WriteLine(request[0] + " " + path + " " + action);

                    int status = 200;
                    byte[] content;
                    try
                    {
                        // A GET gets a SOAP fault here, while an ASP.NET .asmx service answers GET
                        // with its help page or, for ?WSDL, its service description.
                        if (request[0] != "POST") throw new SoapFault("The stand-in answers SOAP requests (POST) only.", "soap:Client");
                        content = Call(path, (action ?? "").Trim('"'), body.ToArray(), storms, terra);
                    }
                    catch (Exception e)
                    {
                        status = 500;
                        content = Fault(e as SoapFault ?? new SoapFault(e.Message));
                    }
                    Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 " + (status == 200 ? "200 OK" : "500 Internal Server Error")
                        + "\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: " + content.Length + "\r\nConnection: close\r\n\r\n"));
                    Write(stream, content);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("ServiceStandIn: " + e.Message);
                }
        }

        /// <summary>Routes one SOAP request to its service and wraps the answer in its envelope.</summary>
        static byte[] Call(string path, string action, byte[] body, StormService storms, TerraStandIn terra)
        {
            bool isStorms = path.EndsWith("/Services/TropicalStorms.asmx", StringComparison.OrdinalIgnoreCase);
            if (!isStorms && !path.EndsWith("/TerraService2.asmx", StringComparison.OrdinalIgnoreCase))
                throw new SoapFault("No service at " + path, "soap:Client");
            string ns = isStorms ? StormService.Ns : TerraStandIn.Ns;
            Action<string, Args, XmlWriter> service = isStorms ? storms.Answer : terra.Answer;

            var doc = new XmlDocument();
            try { doc.Load(new MemoryStream(body)); }
            catch (XmlException e) { throw new SoapFault("The request is not XML: " + e.Message, "soap:Client"); }
            var nsm = new XmlNamespaceManager(doc.NameTable);
            nsm.AddNamespace("soap", SoapNs);
            if (!(doc.SelectSingleNode("/soap:Envelope/soap:Body/*", nsm) is XmlElement op))
                throw new SoapFault("The request has no SOAP body.", "soap:Client");
            string name = op.LocalName;
            if (op.NamespaceURI != ns || (action != "" && action != ns.TrimEnd('/') + "/" + name))
                throw new SoapFault("Server did not recognize the value of HTTP Header SOAPAction: " + action + ".", "soap:Client");
            return Envelope(w =>
            {
                w.WriteStartElement(name + "Response", ns);
                w.WriteStartElement(name + "Result", ns);
                service(name, new Args(op), w);
            });
        }

        /// <summary>A SOAP 1.1 envelope (UTF-8) whose body <paramref name="content"/> writes.</summary>
        static byte[] Envelope(Action<XmlWriter> content)
        {
            var bytes = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(bytes, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartDocument();
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                w.WriteStartElement("soap", "Body", SoapNs);
                content(w);
                w.WriteEndDocument();
            }
            return bytes.ToArray();
        }

        static byte[] Fault(SoapFault fault) => Envelope(w =>
        {
            w.WriteStartElement("soap", "Fault", SoapNs);
            w.WriteElementString("faultcode", "", fault.Code);
            w.WriteElementString("faultstring", "", fault.Message);
        });

        static string ReadLine(Stream s)
        {
            var line = new StringBuilder();
            for (int b; (b = s.ReadByte()) != -1 && b != '\n';)
                if (b != '\r') line.Append((char)b);
            return line.ToString();
        }

        static void Copy(Stream from, Stream to, int count)
        {
            var buffer = new byte[8192];
            for (int n; count > 0 && (n = from.Read(buffer, 0, Math.Min(count, buffer.Length))) > 0; count -= n)
                to.Write(buffer, 0, n);
        }

        static void Write(Stream s, byte[] bytes) => s.Write(bytes, 0, bytes.Length);
    }
}
