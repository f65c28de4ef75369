// Stands in for the two SOAP web services SELDAVIK calls: the storm-data service
// (http://webservice.jalralor.com/Services/TropicalStorms.asmx, StormService.cs) and the USGS
// TerraService (http://terraservice.net/TerraService2.asmx, TerraStandIn.cs).
// This file is the HTTP side: a TcpListener on 127.0.0.1 with a minimal HTTP/1.1 reader. The program
// reaches it as its HTTP proxy, so a request line carries the service's own absolute URL; any host is
// answered, and the request is routed by its path and SOAPAction (SOAP 1.1, document/literal wrapped).
// Usage: mono ServiceStandIn.exe [port (8089; 0 picks a free one)] [storm data file (storms.xml beside the exe)]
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

    /// <summary>The parameters of one call: the children of the operation's element, by local name.</summary>
    class Args
    {
        readonly XmlElement op;
        public Args(XmlElement op) { this.op = op; }
        public XmlElement E(string name, XmlElement parent = null)
        {
            foreach (XmlNode n in (parent ?? op).ChildNodes)
                if (n is XmlElement e && e.LocalName == name) return e;
            return null;
        }
        public string S(string name, XmlElement parent = null) => E(name, parent)?.InnerText;
        public int I(string name, XmlElement parent = null) => Num(name, parent, XmlConvert.ToInt32, 0);
        public double D(string name, XmlElement parent = null) => Num(name, parent, XmlConvert.ToDouble, 0.0);
        public bool B(string name, XmlElement parent = null) => Num(name, parent, XmlConvert.ToBoolean, false);
        T Num<T>(string name, XmlElement parent, Func<string, T> parse, T dflt)
        {
            string s = S(name, parent);
            if (string.IsNullOrWhiteSpace(s)) return dflt;
            try { return parse(s.Trim()); }
            catch (FormatException) { throw new SoapFault("Parameter " + name + " is not valid: " + s, "soap:Client"); }
        }
    }

    static class Program
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8089;
            string data = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "storms.xml");
            var storms = new StormService(data);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("ServiceStandIn listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            var terra = new TerraStandIn();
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
            {
                try
                {
                    stream.ReadTimeout = 30000;
                    string requestLine = ReadLine(stream);
                    if (string.IsNullOrEmpty(requestLine)) return;
                    var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    for (string line; !string.IsNullOrEmpty(line = ReadLine(stream));)
                    {
                        int colon = line.IndexOf(':');
                        if (colon > 0) headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                    }
                    string[] parts = requestLine.Split(' ');
                    string target = parts.Length > 1 ? parts[1] : "/";
                    string path = target.StartsWith("http", StringComparison.OrdinalIgnoreCase) ? new Uri(target).AbsolutePath : target.Split('?')[0];
                    if (headers.TryGetValue("Expect", out string expect) && expect.IndexOf("100-continue", StringComparison.OrdinalIgnoreCase) >= 0)
                        Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
                    byte[] body = ReadBody(stream, headers);
                    headers.TryGetValue("SOAPAction", out string action);
                    Console.WriteLine(parts[0] + " " + path + " " + action);

                    int status = 200;
                    byte[] content;
                    if (parts[0] != "POST")
                    {
                        status = 405;
                        content = Encoding.UTF8.GetBytes("The service stand-in answers SOAP POSTs only.");
                    }
                    else
                    {
                        try { content = Call(path, (action ?? "").Trim('"'), body, storms, terra); }
                        catch (Exception e)
                        {
                            status = 500;
                            content = Fault(e as SoapFault ?? new SoapFault(e.Message));
                        }
                    }
                    string head = "HTTP/1.1 " + status + (status == 200 ? " OK" : status == 500 ? " Internal Server Error" : " Method Not Allowed") + "\r\n"
                        + "Content-Type: " + (status == 405 ? "text/plain" : "text/xml") + "; charset=utf-8\r\n"
                        + "Content-Length: " + content.Length + "\r\nConnection: close\r\n\r\n";
                    Write(stream, Encoding.ASCII.GetBytes(head));
                    Write(stream, content);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("ServiceStandIn: " + e.Message);
                }
            }
        }

        /// <summary>Routes one SOAP request to its service and wraps the answer in its envelope.</summary>
        static byte[] Call(string path, string action, byte[] body, StormService storms, TerraStandIn terra)
        {
            string ns;
            Action<string, Args, XmlWriter> service;
            if (path.EndsWith("/Services/TropicalStorms.asmx", StringComparison.OrdinalIgnoreCase))
            {
                ns = StormService.Ns;
                service = storms.Answer;
            }
            else if (path.EndsWith("/TerraService2.asmx", StringComparison.OrdinalIgnoreCase))
            {
                ns = TerraStandIn.Ns;
                service = terra.Answer;
            }
            else throw new SoapFault("No service at " + path, "soap:Client");

            var doc = new XmlDocument();
            try { doc.Load(new MemoryStream(body)); }
            catch (XmlException e) { throw new SoapFault("The request is not XML: " + e.Message, "soap:Client"); }
            XmlElement op = null;
            foreach (XmlNode n in doc.DocumentElement?.ChildNodes ?? doc.ChildNodes)
                if (n is XmlElement b && b.LocalName == "Body" && b.NamespaceURI == SoapNs)
                    foreach (XmlNode c in b.ChildNodes)
                        if (c is XmlElement ce) { op = ce; break; }
            if (op == null) throw new SoapFault("The request has no SOAP body.", "soap:Client");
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
            w.WriteElementString("detail", "", "");
        });

        static string ReadLine(Stream s)
        {
            var line = new StringBuilder();
            for (int b; (b = s.ReadByte()) != -1 && b != '\n';)
                if (b != '\r') line.Append((char)b);
            return line.ToString();
        }

        static byte[] ReadBody(Stream s, Dictionary<string, string> headers)
        {
            var body = new MemoryStream();
            if (headers.TryGetValue("Transfer-Encoding", out string te) && te.IndexOf("chunked", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                for (int size; (size = Convert.ToInt32(ReadLine(s).Split(';')[0].Trim(), 16)) > 0; ReadLine(s))
                    Copy(s, body, size);
                while (ReadLine(s) != "") { }
            }
            else if (headers.TryGetValue("Content-Length", out string cl))
                Copy(s, body, int.Parse(cl));
            return body.ToArray();
        }

        static void Copy(Stream from, Stream to, int count)
        {
            var buffer = new byte[8192];
            for (int n; count > 0 && (n = from.Read(buffer, 0, Math.Min(count, buffer.Length))) > 0; count -= n)
                to.Write(buffer, 0, n);
            if (count > 0) throw new IOException("The request ended early.");
        }

        static void Write(Stream s, byte[] bytes) => s.Write(bytes, 0, bytes.Length);
    }
}
