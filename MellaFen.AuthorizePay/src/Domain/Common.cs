/*
 * Shared helpers for the payment channels: building and signing request strings, converting
 * objects to and from dictionaries and XML, and posting over HTTP. The reflection helpers turn an
 * object's public properties into key/value sets. ToUrl, GetSignContent and GetContent join those
 * sets in key order, and MakeSign, Encrypt or the RSA methods turn the joined text into a
 * signature. RSA signing loads a PKCS#1 private key from a file (DER or PEM) or from a Base64
 * string, parses its DER fields by hand, and signs with SHA256 for "RSA2" and SHA1 otherwise. The
 * HttpReq variants share the static httpTimeOut and differ only in content type and in how the
 * reply text is post-processed.
 */
using Newtonsoft.Json;
using MellaFen.AuthorizePay.Domain.Poly.Base;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Xml;
using MellaFen.AuthorizePay.Domain.WeChatPay;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;
using System.Security.Cryptography;
using System.Web;
using System.Security.Cryptography.X509Certificates;
using AopSdk.Base;

namespace MellaFen.AuthorizePay.Domain
{
    public static class Common
    {
        /// <summary>
        /// 电子支付请求中的HTTP超时（秒）
        /// </summary>
        public static int httpTimeOut = 28;


        /// <summary>
        /// Joins the pairs in the dictionary's own enumeration order and leaves out any pair whose
        /// name or value is null or empty. Only values are URL-encoded, in the given charset, so
        /// {a:"1", b:"", c:"x y"} gives a=1&amp;c=x+y. An unknown charset name makes
        /// Encoding.GetEncoding throw.
        /// </summary>
        public static string BuildQuery(IDictionary<string, string> parameters, string charset)
        {
            StringBuilder query = new StringBuilder();
            bool hasParam = false;

            IEnumerator<KeyValuePair<string, string>> dem = parameters.GetEnumerator();
            while (dem.MoveNext())
            {
                string name = dem.Current.Key;
                string value = dem.Current.Value;
                if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(value))
                {
                    if (hasParam)
                    {
                        query.Append("&");
                    }

                    query.Append(name);
                    query.Append("=");

                    string encodedValue = HttpUtility.UrlEncode(value, Encoding.GetEncoding(charset));
                    query.Append(encodedValue);
                    hasParam = true;
                }
            }

            return query.ToString();
        }

        /// <summary>
        /// 对象转换成字典
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static SortedDictionary<string, object> CreateDic(object obj)
        {
            // Copies every public instance property with a public getter, null values included,
            // into a dictionary sorted by property name; ToUrl relies on this order to build the
            // sorted string that MakeSign hashes.
            var m_values = new SortedDictionary<string, object>();
            foreach (PropertyInfo pi in obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                MethodInfo mi = pi.GetGetMethod();

                if (mi != null && mi.IsPublic)
                {
                    m_values.Add(pi.Name, mi.Invoke(obj, new Object[] { }));
                }
            }
            return m_values;
        }

        /// <summary>
        ///将对象的所有属性和属性值转化为字典返回（为云上通公共网关参数签名特殊处理）
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static IDictionary<string, string> CreateDicry(object obj)
        {
            // Unlike CreateDic, this keeps string values in an unsorted Dictionary. It leaves out
            // properties marked PolyParameter(false), properties whose value is null or renders
            // empty, and the property named merchant_private_key, so none of these reach a
            // signature built from the result.
            IDictionary<string, string> m_values = new Dictionary<string, string>();
            foreach (PropertyInfo pi in obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                MethodInfo mi = pi.GetGetMethod();

                var att = pi.GetCustomAttributes(typeof(PolyParameterAttribute), false);
                if (att!=null && att.Length > 0)
                {
                    var polyParameterAttribute = att[0] as PolyParameterAttribute;
                    if (polyParameterAttribute != null && ! polyParameterAttribute.Parameter)
                    {
                        continue;
                    }
                }
                if (mi != null && mi.IsPublic && mi.Invoke(obj, new Object[] { }) != null && !string.IsNullOrEmpty(mi.Invoke(obj, new Object[] { }).ToString())
                    && pi.Name != "merchant_private_key")
                {
                    m_values.Add(pi.Name, mi.Invoke(obj, new Object[] { }) == null ? "" : mi.Invoke(obj, new Object[] { }).ToString());
                }
            }
            return m_values;
        }

        //拼接成参数串
        public static string ToUrl(SortedDictionary<string, object> dic)
        {
            // Builds name=value pairs joined by '&' in the dictionary's order, skipping sign, key
            // and null or empty values. The trailing '&' is trimmed, so {a:1, b:null, key:"k"}
            // gives a=1, and an empty dictionary gives an empty string.
            string buff = "";
            foreach (KeyValuePair<string, object> pair in dic)
            {
                if (pair.Key != "sign" && pair.Value != null && !string.IsNullOrEmpty(pair.Value.ToString())
                    && pair.Key != "key")
                {
                    buff += pair.Key + "=" + pair.Value?.ToString() + "&";
                }
            }
            buff = buff.Trim('&');
            return buff;
        }

        //生成签名
        public static string MakeSign(object obj, string key)
        {
            //签名步骤一：按字典序排序参数
            string str = ToUrl(CreateDic(obj));
            //在string后加入API KEY
            str += "&key=" + key;


            //签名步骤三：MD5加密
            var md5 = MD5.Create();
            // MakeSign hashes the UTF-8 bytes of ToUrl(CreateDic(obj)) followed by &key=<key>.
            // Each byte becomes two hex digits and the 32-character result is upper-cased. An
            // object property named key is left out of the sorted part, so with a property a=1 and
            // key argument k the hashed text is a=1&key=k.
            var bs = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
            var sb = new StringBuilder();
            foreach (byte b in bs)
            {
                sb.Append(b.ToString("x2"));
            }
            //所有字符转为大写
            return sb.ToString().ToUpper();
        }

        //转换成Xml字符串
        public static string ToXml(object obj)
        {
            // Writes one element per public property in reflection order, skipping the key
            // property and null or empty values. int values are written as text and string values
            // inside CDATA, and values of any other type are left out. Id=3 and Name="a" give
            // <xml><Id>3</Id><Name><![CDATA[a]]></Name></xml>.
            string xml = "<xml>";
            foreach (PropertyInfo pi in obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                // 获取属性的名字 
                var ss = pi.GetGetMethod();
                if (ss != null && ss.IsPublic)
                {

                    string name = pi.Name;
                    object value = pi.GetValue(obj, null);
                    if (value != null && !string.IsNullOrEmpty(value.ToString()) && name!="key")
                    {
                        if (value.GetType() == typeof(int))
                        {
                            xml += "<" + name + ">" + value + "</" + name + ">";
                        }
                        else if (value.GetType() == typeof(string))
                        {
                            xml += "<" + name + "><![CDATA[" + value + "]]></" + name + ">";
                        }
                    }
                }
            }
            xml += "</xml>";
            return xml;
        }

        //将Xml字符串转换成SortedDictionary<string, object>
        public static SortedDictionary<string, object> FromXml(string xml)
        {

            // Copies each child of the first node as name to inner text. A repeated element name
            // keeps its last value, and a child that is not an element makes the cast throw.
            SafeXmlDocument xd = new SafeXmlDocument();
             SortedDictionary<string, object> m_values = new SortedDictionary<string, object>();
            xd.LoadXml(xml);
            foreach (XmlNode xn in xd.FirstChild.ChildNodes)
            {
                XmlElement xe = (XmlElement)xn;
                m_values[xe.Name] = xe.InnerText;//获取xml的键值对到WxPayData内部的数据中
            }
           
            return m_values;
        }
 

        public static string SignAopRequest(IDictionary<string, string> parameters, String privateKeyPem, String charset, Boolean keyFromFile, string signType)
        {
            return RSASign(parameters, privateKeyPem, charset, keyFromFile, signType);
        }
        /// <summary>
        /// Builds the sorted name=value string with GetSignContent and signs it with
        /// RSASignCharSet; when keyFromFile is true, privateKeyPem is a file path, otherwise a
        /// Base64 key string.
        /// </summary>
        public static string RSASign(IDictionary<String, String> parameters, String privateKeyPem, String charset, Boolean keyFromFile, string signType)
        {
            String signContent = GetSignContent(parameters);
            return RSASignCharSet(signContent, privateKeyPem, charset, keyFromFile, signType);
        }

        /**转支付宝文档格式，签名时以key=value拼接并按参数名从小到大排序*/
        public static String GetSignContent(IDictionary<String, String> parameters)
        {
            // 第一步：把字典按Key的字母顺序排序
            IDictionary<String, String> sortedParams = new SortedDictionary<String, string>(parameters);
            // Sorting is done on a copy, so the caller's dictionary is untouched. Pairs with an
            // empty name or value are dropped, unlike in GetContent, so {b:"2", a:"1", c:""} gives
            // a=1&b=2.
            IEnumerator<KeyValuePair<String, String>> dem = sortedParams.GetEnumerator();

            // 第二步：把所有参数名和参数值串在一起
            StringBuilder query = new StringBuilder("");
            while (dem.MoveNext())
            {
                String key = dem.Current.Key;
                String value = dem.Current.Value;
                if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value))
                {
                    query.Append(key).Append("=").Append(value).Append("&");
                }
            }

            //去掉最后一个&
            String content = query.ToString().Substring(0, (query.Length - 1));

            return content;
        }

        /// <summary>
        /// Always reads the key from a file path and signs the data encoded in charset, or in UTF-8
        /// when charset is empty. The match is case-sensitive: "RSA2" selects SHA256, and any other
        /// value, "rsa2" included, selects SHA1.
        /// </summary>
        public static string RSASignCharSet(string data, string privateKeyPem, string charset, string signType)
        {
            RSACryptoServiceProvider rsa = LoadCertificateFile(privateKeyPem, signType);

            byte[] Data;
            if (String.IsNullOrEmpty(charset))
            {
                Data = Encoding.UTF8.GetBytes(data);
            }
            else
            {
                Data = Encoding.GetEncoding(charset).GetBytes(data);
            }

            if ("RSA2".Equals(signType))
            {
                return Convert.ToBase64String(rsa.SignData(Data, "SHA256"));

            }
            else
            {
                return Convert.ToBase64String(rsa.SignData(Data, "SHA1"));
            }
        }

        /// <summary>
        /// Loads the key from a file or from a Base64 string depending on keyFromFile, then signs
        /// like the four-argument overload. Every failure, including an unparsable key, a null key
        /// or an unknown charset, is rethrown as the same AopException, so the caller never sees
        /// the original exception type.
        /// </summary>
        public static string RSASignCharSet(string data, string privateKeyPem, string charset, Boolean keyFromFile, string signType)
        {
            Byte[] signatureBytes = null;
            try
            {
                RSACryptoServiceProvider rsa = null;
                if (keyFromFile)
                {
                    rsa = LoadCertificateFile(privateKeyPem, signType);
                }
                else
                {
                    rsa = LoadCertificateString(privateKeyPem, signType);
                }

                Byte[] byteData = null;
                if (String.IsNullOrEmpty(charset))
                {
                    byteData = Encoding.UTF8.GetBytes(data);
                }
                else
                {
                    byteData = Encoding.GetEncoding(charset).GetBytes(data);
                }

                if (rsa == null)
                {
                    throw new AopException("您使用的私钥格式错误，请检查RSA私钥配置,charset = " + charset);
                }
                if ("RSA2".Equals(signType))
                {
                    signatureBytes = rsa.SignData(byteData, "SHA256");
                }
                else
                {
                    signatureBytes = rsa.SignData(byteData, "SHA1");
                }
            }
            catch (Exception)
            {
                throw new AopException("您使用的私钥格式错误，请检查RSA私钥配置,charset = " + charset);
            }

            return Convert.ToBase64String(signatureBytes);

        }

        /// <summary>
        /// Expects the Base64 of a DER-encoded PKCS#1 key without PEM header lines; a key that does
        /// not parse gives null, which RSASignCharSet turns into an AopException.
        /// </summary>
        private static RSACryptoServiceProvider LoadCertificateString(string strKey, string signType)
        {
            Byte[] PrivateKey;
            PrivateKey = Convert.FromBase64String(strKey);
            try
            {
                return DecodeRSAPrivateKey(PrivateKey, signType);

            }
            catch (System.Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Decodes the Base64 text between the BEGIN and END lines for the given type; line breaks
        /// inside are accepted because Convert.FromBase64String ignores white space.
        /// </summary>
        private static byte[] GetPem(string type, byte[] data)
        {
            string pem = System.Text.Encoding.UTF8.GetString(data);
            string header = String.Format("-----BEGIN {0}-----", type);
            string footer = String.Format("-----END {0}-----", type);
            int start = pem.IndexOf(header) + header.Length;
            int end = pem.IndexOf(footer, start);
            string base64 = pem.Substring(start, (end - start));
            return Convert.FromBase64String(base64);
        }

        /// <summary>
        /// Reads one DER INTEGER header and returns how many content bytes follow once leading zero
        /// bytes are skipped; it returns 0 when the tag is not 0x02. A length byte of 0x81 means
        /// the length is in the next byte, 0x82 means the next two bytes, and any other value is
        /// the length itself.
        /// </summary>
        private static int GetIntegerSize(BinaryReader binr)
        {
            byte bt = 0;
            byte lowbyte = 0x00;
            byte highbyte = 0x00;
            int count;
            bt = binr.ReadByte();

            if (bt != 0x02) //expect integer
            {
                return 0;
            }
            bt = binr.ReadByte();

            if (bt == 0x81)
            {
                count = binr.ReadByte();
            }
            else
            if (bt == 0x82)
            {
                highbyte = binr.ReadByte();
                lowbyte = binr.ReadByte();
                // DER stores the two length bytes high byte first, so they are placed low byte
                // first for a little-endian int: bytes 01 01 give 257.
                byte[] modint = { lowbyte, highbyte, 0x00, 0x00 };
                count = BitConverter.ToInt32(modint, 0);
            }
            else
            {
                count = bt;
            }

            // Leading zeros are sign padding, so a modulus header 02 82 01 01 00 yields 257 - 1 =
            // 256 bytes. The loop consumes one non-zero byte too many, and the Seek puts it back.
            while (binr.ReadByte() == 0x00)
            {
                count -= 1;
            }

            binr.BaseStream.Seek(-1, SeekOrigin.Current);
            return count;
        }

        /// <summary>
        /// Parses a PKCS#1 RSAPrivateKey: a SEQUENCE, version INTEGER 0, then modulus, public
        /// exponent, private exponent, both primes, both CRT exponents and the coefficient, in that
        /// fixed order. Any deviation returns null, and the reader is closed on every path.
        /// </summary>
        private static RSACryptoServiceProvider DecodeRSAPrivateKey(byte[] privkey, string signType)
        {
            byte[] MODULUS, E, D, P, Q, DP, DQ, IQ;

            // --------- Set up stream to decode the asn.1 encoded RSA private key ------
            BinaryReader binr = new BinaryReader(new MemoryStream(privkey));

            ushort twobytes = 0;
            int elems = 0;

            try
            {
                twobytes = binr.ReadUInt16();

                // ReadUInt16 is little-endian, so 0x8130 is the bytes 30 81 (SEQUENCE with a
                // one-byte length) and 0x8230 is 30 82 (two-byte length). The length value itself
                // is skipped, not checked.
                if (twobytes == 0x8130) //data read as little endian order (actual data order for Sequence is 30 81)
                {
                    binr.ReadByte(); //advance 1 byte
                }
                else
                if (twobytes == 0x8230)
                {
                    binr.ReadInt16(); //advance 2 bytes
                }
                else
                {
                    return null;
                }

                twobytes = binr.ReadUInt16();
                // 0x0102 is the bytes 02 01, an INTEGER one byte long, whose value must then be 0.
                if (twobytes != 0x0102) //version number
                {
                    return null;
                }

                byte bt = binr.ReadByte();
                if (bt != 0x00)
                {
                    return null;
                }

                //------  all private key components are Integer sequences ----

                elems = GetIntegerSize(binr);
                MODULUS = binr.ReadBytes(elems);

                elems = GetIntegerSize(binr);
                E = binr.ReadBytes(elems);

                elems = GetIntegerSize(binr);
                D = binr.ReadBytes(elems);

                elems = GetIntegerSize(binr);
                P = binr.ReadBytes(elems);

                elems = GetIntegerSize(binr);
                Q = binr.ReadBytes(elems);

                elems = GetIntegerSize(binr);
                DP = binr.ReadBytes(elems);

                elems = GetIntegerSize(binr);
                DQ = binr.ReadBytes(elems);

                elems = GetIntegerSize(binr);
                IQ = binr.ReadBytes(elems);

                CspParameters CspParameters = new CspParameters();
                // Keeps the imported key in the machine key store rather than in a user profile.
                CspParameters.Flags = CspProviderFlags.UseMachineKeyStore;

                // bitLen only sizes the provider before ImportParameters; the key actually used is
                // the imported one.
                int bitLen = 1024;
                if ("RSA2".Equals(signType))
                {
                    bitLen = 2048;
                }
                RSACryptoServiceProvider RSA = new RSACryptoServiceProvider(bitLen,CspParameters);
                RSAParameters RSAparams = new RSAParameters();
                RSAparams.Modulus = MODULUS;
                RSAparams.Exponent = E;
                RSAparams.D = D;
                RSAparams.P = P;
                RSAparams.Q = Q;
                RSAparams.DP = DP;
                RSAparams.DQ = DQ;
                RSAparams.InverseQ = IQ;
                RSA.ImportParameters(RSAparams);
                return RSA;
            }
            catch (Exception)
            {

                return null;
            }
            finally
            {
                binr.Close();
            }
        }

        /// <summary>
        /// Reads the whole file. A first byte of 0x30 (the DER SEQUENCE tag) means binary DER, and
        /// anything else is treated as PEM text with RSA PRIVATE KEY markers. A key that does not
        /// parse returns null, while a missing file throws from File.OpenRead.
        /// </summary>
        private static RSACryptoServiceProvider LoadCertificateFile(string filename, string signType)
        {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(filename))
            {
                Byte[] data = new Byte[fs.Length];
                byte[] res = data;
                fs.Read(data, 0, data.Length);
                if (data[0] != 0x30)
                {
                    res = GetPem("RSA PRIVATE KEY", data);
                }
                try
                {
                    return DecodeRSAPrivateKey(res, signType);
                }
                catch (Exception)
                {
                }
                return null;
            }
        }

        /// <summary>
        /// 发送一个HTTP POST请求，返回响应内容。
        /// </summary>
        /// <param name="url">请求的URL</param>
        /// <param name="postStr">请求体</param>
        /// <param name="certificate">证书对象 可以为NULL</param>
        /// <returns></returns>
        public static string HttpReq(string url, string postStr, X509Certificate2 certificate = null) 
        {
            return HttpReq(url, postStr, httpTimeOut, certificate);
        }

        public static string HttpReqAlipay(string url, string postStr, X509Certificate2 certificate = null)
        {
            return HttpReqAlipay(url, postStr, httpTimeOut, certificate);
        }

        /// <summary>
        /// Posts UTF-8 form data and attaches the client certificate when one is given; KeepAlive
        /// is off, so each request opens its own connection. The reply is read to the end in
        /// 1024-byte chunks and decoded as UTF-8 whatever charset the server declares. A
        /// non-success status makes GetResponse throw WebException.
        /// </summary>
        public static string HttpReqAlipay(string url, string postStr, int timeOut, X509Certificate2 certificate = null)
        {
            var bytesToPost = Encoding.UTF8.GetBytes(postStr);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = timeOut * 1000;
            request.ReadWriteTimeout = timeOut * 1000;
            request.Method = "POST";
            request.KeepAlive = false;
            request.ContentType = "application/x-www-form-urlencoded;charset=utf-8";
            if (certificate != null)
            {
                request.ClientCertificates.Add(certificate);
            }

            request.ContentLength = bytesToPost.Length;

            using (Stream postStream = request.GetRequestStream())
            {
                postStream.Write(bytesToPost, 0, bytesToPost.Length);
            };

            HttpWebResponse s = (HttpWebResponse)request.GetResponse() as HttpWebResponse;
            var bytes = new byte[800];
            using (var resStream = s.GetResponseStream())
            {
                var by = 1024;
                var byteSize = 0;
                using (MemoryStream ms = new MemoryStream())
                {
                    Byte[] read = new Byte[by];
                    do//循环读取流数据
                    {
                        byteSize = resStream.Read(read, 0, by);
                        ms.Write(read, 0, byteSize);//一直读一直写
                    } while (byteSize > 0);//一直到读不到东西了，就退出
                    bytes = ms.ToArray();
                }
            }
            return Encoding.UTF8.GetString(bytes);
        }

        public static string HttpReqJK(string url, string postStr, X509Certificate2 certificate = null)
        {
            return HttpReqJk(url, postStr, httpTimeOut, certificate);
        }

        public static string HttpReqJk(string url, string postStr, int timeOut, X509Certificate2 certificate = null)
        {
            var bytesToPost = Encoding.UTF8.GetBytes(postStr);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = timeOut * 1000;
            request.ReadWriteTimeout = timeOut * 1000;
            request.Method = "POST";
            request.KeepAlive = false;
            request.ContentType = "application/x-www-form-urlencoded";
            if (certificate != null)
            {
                request.ClientCertificates.Add(certificate);
            }

            request.ContentLength = bytesToPost.Length;

            using (Stream postStream = request.GetRequestStream())
            {
                postStream.Write(bytesToPost, 0, bytesToPost.Length);
            };

            HttpWebResponse s = (HttpWebResponse)request.GetResponse() as HttpWebResponse;
            var bytes = new byte[800];
            using (var resStream = s.GetResponseStream())
            {
                var by = 1024;
                var byteSize = 0;
                using (MemoryStream ms = new MemoryStream())
                {
                    Byte[] read = new Byte[by];
                    do//循环读取流数据
                    {
                        byteSize = resStream.Read(read, 0, by);
                        ms.Write(read, 0, byteSize);//一直读一直写
                    } while (byteSize > 0);//一直到读不到东西了，就退出
                    bytes = ms.ToArray();
                }
            }

            return Unicode2String(Encoding.UTF8.GetString(bytes));
        }
      
        /// <summary>
        /// JSON variant of the same request; the reply is returned as UTF-8 text with no further
        /// processing.
        /// </summary>
        public static string HttpReq(string url, string postStr, int timeOut, X509Certificate2 certificate = null)
        {
            var bytesToPost = Encoding.UTF8.GetBytes(postStr);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = timeOut * 1000;
            request.ReadWriteTimeout = timeOut * 1000;
            request.Method = "POST";
            request.KeepAlive = false;
            request.ContentType = "application/json;charset=utf-8";
            if (certificate != null)
            {
                request.ClientCertificates.Add(certificate);
            }

            request.ContentLength = bytesToPost.Length;

            using (Stream postStream = request.GetRequestStream())
            {
                postStream.Write(bytesToPost, 0, bytesToPost.Length);
            };

            HttpWebResponse s = (HttpWebResponse)request.GetResponse() as HttpWebResponse;
            var bytes = new byte[800];
            using (var resStream = s.GetResponseStream())
            {
                var by = 1024;
                var byteSize = 0;
                using (MemoryStream ms = new MemoryStream())
                {
                    Byte[] read = new Byte[by];
                    do//循环读取流数据
                    {
                        byteSize = resStream.Read(read, 0, by);
                        ms.Write(read, 0, byteSize);//一直读一直写
                    } while (byteSize > 0);//一直到读不到东西了，就退出
                    bytes = ms.ToArray();
                }
            }

            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// 将字符串中\uXXXX形式的Unicode转义还原为字符
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string Unicode2String(string source)
        {
            return new Regex(@"\\u([0-9A-F]{4})", RegexOptions.IgnoreCase | RegexOptions.Compiled).Replace(
                source, x => string.Empty + Convert.ToChar(Convert.ToUInt16(x.Result("$1"), 16)));
        }

        /// <summary>
        /// 对字符串进行MD5加密
        /// </summary>
        /// <param name="str">需要加密的字符串</param>
        /// <returns></returns>
        public static string Encrypt(string str)
        {
            // Returns the MD5 of the UTF-8 bytes as 32 lowercase hex digits; MakeSign uses the
            // same digest but upper-cases it.
            var m_md5CryptoServiceProvider = new MD5CryptoServiceProvider();
            byte[] byteStr = m_md5CryptoServiceProvider.ComputeHash(Encoding.UTF8.GetBytes(str));
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            for (int i = 0; i < byteStr.Length; i++)
            {
                builder.Append(byteStr[i].ToString("x2"));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Unix Timestamp（Unix时间戳）转换成C#时间 FOR MD
        /// </summary>
        /// <param name="TimeStamp">要转换的Unix时间戳</param>
        /// <param name="AccurateToMilliseconds">是否精确到毫秒</param>
        /// <returns></returns>
        public static DateTime GetTime(long TimeStamp, bool AccurateToMilliseconds = false)
        {
            // Adds the timestamp to the epoch already converted to local time, at 10,000 ticks per
            // millisecond or 10,000,000 per second; 1500 with AccurateToMilliseconds gives 1.5
            // seconds past that local epoch.
            DateTime dateTimeStart = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            if (AccurateToMilliseconds)
            {
                return dateTimeStart.Add(new System.TimeSpan(TimeStamp * 10000));
            }
            else
            {
                return dateTimeStart.Add(new System.TimeSpan(TimeStamp * 10000000));
            }
        }

        /// <summary>
        /// 获取待签名的加密字符串
        /// </summary>
        /// <param name="parameters">原始参数列表</param>
        /// <returns></returns>
        public static string GetContent(IDictionary<String, String> parameters)
        {
            // 第一步：把字典按Key的字母顺序排序
            IDictionary<String, String> sortedParams = new SortedDictionary<String, string>(parameters);
            // Same sorted join as GetSignContent, but only empty names are dropped: an empty or
            // null value still produces name=, so {b:"", a:"1"} gives a=1&b=.
            // PolyPayRequest.CreateSign signs this form.
            IEnumerator<KeyValuePair<String, String>> dem = sortedParams.GetEnumerator();

            // 第二步：把所有参数名和参数值串在一起
            StringBuilder query = new StringBuilder("");
            while (dem.MoveNext())
            {
                String key = dem.Current.Key;
                String value = dem.Current.Value;
                if (!string.IsNullOrEmpty(key))
                {
                    query.Append(key).Append("=").Append(value).Append("&");
                }
            }
            //去掉最后一个&
            String content = query.ToString().Substring(0, (query.Length - 1));
            return content;
        }
    }
}
