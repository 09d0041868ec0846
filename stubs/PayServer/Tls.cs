// Part of the stand-in payment server (stubs/PayServer) that the scan-to-pay library (003) talks to.
namespace PayServer
{
    using System.Diagnostics;
    using System.IO;
    using System.Net.Security;
    using System.Security.Authentication;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// The stand-in's own CA and a server certificate for the https hosts, made with openssl on
    /// first use. The run makes mono trust the CA (cert-sync); the server asks for a client
    /// certificate, which WeChat's refund and reverse send, and takes only one this CA issued.
    /// </summary>
    public class Tls
    {
        public const string Hosts = "DNS:openapi.alipay.com,DNS:api.mch.weixin.qq.com,DNS:webpaywg.bestpay.com.cn";

        private readonly string _folder;
        private X509Certificate2 _certificate;
        private readonly X509Certificate2 _ca;

        public string CaFile { get { return Path.Combine(_folder, "payserver-ca.crt"); } }

        public Tls(string folder)
        {
            _folder = folder;
            Certificate();
            _ca = new X509Certificate2(CaFile);
        }

        public static void OpenSsl(string folder, string arguments)
        {
            using (Process p = Process.Start(new ProcessStartInfo("openssl", arguments) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardError = true }))
            {
                p.StandardError.ReadToEnd();
                p.WaitForExit();
            }
        }

        private X509Certificate2 Certificate()
        {
            lock (this)
            {
                string pfx = Path.Combine(_folder, "payserver.pfx");
                if (!File.Exists(pfx))
                {
                    File.WriteAllText(Path.Combine(_folder, "payserver.ext"), "subjectAltName=" + Hosts + "\n");
                    OpenSsl(_folder, "req -x509 -newkey rsa:2048 -nodes -keyout payserver-ca.key -out payserver-ca.crt -days 3650 -subj /CN=PayServer-stand-in-CA");
                    OpenSsl(_folder, "req -newkey rsa:2048 -nodes -keyout payserver.key -out payserver.csr -subj /CN=payserver-stand-in");
                    OpenSsl(_folder, "x509 -req -in payserver.csr -CA payserver-ca.crt -CAkey payserver-ca.key -CAcreateserial -out payserver.crt -days 3650 -extfile payserver.ext");
                    OpenSsl(_folder, "pkcs12 -export -out payserver.pfx -inkey payserver.key -in payserver.crt -passout pass:payserver -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
                }
                return _certificate ?? (_certificate = new X509Certificate2(pfx, "payserver"));
            }
        }

        /// <summary>A client certificate of this CA, as a PKCS#12 file with the given password.</summary>
        public void MakeClientCertificate(string path, string password)
        {
            OpenSsl(_folder, "req -newkey rsa:2048 -nodes -keyout client.key -out client.csr -subj /CN=" + password);
            OpenSsl(_folder, "x509 -req -in client.csr -CA payserver-ca.crt -CAkey payserver-ca.key -CAcreateserial -out client.crt -days 3650");
            OpenSsl(_folder, "pkcs12 -export -out \"" + path + "\" -inkey client.key -in client.crt -passout pass:" + password + " -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
        }

        /// <summary>Whether the certificate was signed by this CA.</summary>
        public bool Issued(X509Certificate certificate)
        {
            if (certificate == null)
                return false;
            using (X509Chain chain = new X509Chain())
            {
                chain.ChainPolicy.ExtraStore.Add(_ca);
                chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                chain.ChainPolicy.VerificationFlags = X509VerificationFlags.AllowUnknownCertificateAuthority;
                return chain.Build(new X509Certificate2(certificate))
                    && chain.ChainElements[chain.ChainElements.Count - 1].Certificate.Thumbprint == _ca.Thumbprint;
            }
        }

        public SslStream Accept(Stream stream, string host)
        {
            SslStream ssl = new SslStream(stream, false, (sender, certificate, chain, errors) => true);
            ssl.AuthenticateAsServer(Certificate(), true, SslProtocols.Tls12, false);
            return ssl;
        }
    }
}
