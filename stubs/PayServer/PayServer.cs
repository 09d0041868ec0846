// Stand-in for the payment servers the scan-to-pay library (003) posts to, which can't be had
// here. One HTTP proxy on 127.0.0.1: mono's http_proxy points at it, so the code's URLs stay as
// they are; https hosts arrive as CONNECT and are answered over TLS with a certificate of the
// stand-in's own CA (see Tls.cs). Each provider is answered in its own format (Poly.cs,
// Maker.cs, Open.cs) from the request and the orders recorded here.
//   mono PayServer.exe PORT        then run the till with http_proxy=http://127.0.0.1:PORT
namespace PayServer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Net.Security;
    using System.Net.Sockets;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Threading;

    /// <summary>One HTTP request as the provider's server sees it.</summary>
    public class Request
    {
        public string Method;
        public string Host;
        public string Path;
        public string Body;
        public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public X509Certificate ClientCertificate;
    }

    public class PayServer : IDisposable
    {
        private readonly TcpListener _listener;
        private readonly Thread _thread;
        private readonly Tls _tls;

        public Tls Tls { get { return _tls; } }
        private volatile bool _stopped;

        public Orders Orders { get; private set; }

        public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

        /// <summary>Listens on 127.0.0.1 (port 0: any free port); folder holds the TLS files.</summary>
        public PayServer(int port, string folder)
        {
            Orders = new Orders();
            _tls = new Tls(folder);
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            _thread = new Thread(Accept) { IsBackground = true };
            _thread.Start();
        }

        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8901;
            string folder = args.Length > 1 ? args[1] : AppDomain.CurrentDomain.BaseDirectory;
            using (PayServer server = new PayServer(port, folder))
            {
                // WeChat's certificate for its merchant, which the till keeps as certificate/<mch_id>_cert.p12.
                server._tls.MakeClientCertificate(Path.Combine(folder, "1900000109_cert.p12"), "1900000109");
                Console.WriteLine("pay server on 127.0.0.1:{0}, CA {1}", server.Port, server._tls.CaFile);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }

        private void Accept()
        {
            while (!_stopped)
            {
                try
                {
                    TcpClient client = _listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => Serve(client));
                }
                catch (Exception)
                {
                    if (_stopped) return;
                }
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    Stream stream = client.GetStream();
                    Request request = Read(stream);
                    if (request.Method == "CONNECT")
                    {
                        Write(stream, "HTTP/1.1 200 Connection established\r\n\r\n");
                        SslStream ssl = _tls.Accept(stream, request.Path.Split(':')[0]);
                        Request inner = Read(ssl);
                        inner.Host = request.Path.Split(':')[0];
                        inner.ClientCertificate = _tls.Issued(ssl.RemoteCertificate) ? ssl.RemoteCertificate : null;
                        Answer(ssl, inner);
                        ssl.Dispose();
                    }
                    else
                    {
                        Uri uri = new Uri(request.Path);
                        request.Host = uri.Authority;
                        request.Path = uri.PathAndQuery;
                        Answer(stream, request);
                    }
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("pay server: " + ex.Message);
                }
            }
        }

        private void Answer(Stream stream, Request request)
        {
            string status = "200 OK", body;
            try
            {
                body = Dispatch(request);
                if (body == null)
                {
                    status = "404 Not Found";
                    body = "no such service";
                }
            }
            catch (Exception ex)
            {
                status = "500 Internal Server Error";
                body = ex.Message;
            }
            byte[] data = Encoding.UTF8.GetBytes(body);
            // Every reply carries Connection: close, and Serve reads one request per connection,
            // inside a CONNECT tunnel too. A real HTTP/1.1 server keeps the connection open by
            // default for further requests, so a client that reuses a connection gets no second
            // answer here.
            Write(stream, "HTTP/1.1 " + status + "\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: " + data.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(data, 0, data.Length);
            stream.Flush();
        }

        private string Dispatch(Request r)
        {
            switch (r.Host)
            {
                case "api2.lfwin.com":
                    return new Poly(Orders).Handle(r);
                case "pay.payserver.example:18911":
                case "pay-gateway.example:18916":
                    return new Maker(Orders).Handle(r);
                case "pay.example":
                case "pay-gateway.example":
                case "payapi.example":
                    return new Maker(Orders).PayClient(r);
                case "openapi.alipay.com":
                case "api.mch.weixin.qq.com":
                case "webpaywg.bestpay.com.cn":
                    return new Open(Orders).Handle(r);
            }
            // Hosts not listed get a 404 from this proxy itself. A real forward proxy would pass
            // the request on to that host.
            return null;
        }

        private static Request Read(Stream stream)
        {
            Request request = new Request();
            string[] first = ReadLine(stream).Split(' ');
            request.Method = first[0];
            request.Path = first[1];
            for (string line = ReadLine(stream); line.Length > 0; line = ReadLine(stream))
            {
                int colon = line.IndexOf(':');
                request.Headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
            string value;
            if (request.Headers.TryGetValue("Expect", out value) && value.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
            {
                Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
            }
            // Only Content-Length marks where the body ends. A chunked request body, which
            // HTTP/1.1 servers must accept, is read here as empty, and its chunk data is left
            // unread on the stream.
            int length = request.Headers.TryGetValue("Content-Length", out value) ? int.Parse(value) : 0;
            byte[] body = new byte[length];
            for (int read = 0; read < length;)
            {
                int n = stream.Read(body, read, length - read);
                if (n <= 0) break;
                read += n;
            }
            request.Body = Encoding.UTF8.GetString(body);
            return request;
        }

        private static string ReadLine(Stream stream)
        {
            List<byte> line = new List<byte>();
            for (int b = stream.ReadByte(); b >= 0 && b != '\n'; b = stream.ReadByte())
            {
                if (b != '\r') line.Add((byte)b);
            }
            return Encoding.UTF8.GetString(line.ToArray());
        }

        private static void Write(Stream stream, string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text);
            stream.Write(data, 0, data.Length);
            stream.Flush();
        }

        public void Dispose()
        {
            _stopped = true;
            _listener.Stop();
        }
    }
}
