/*
 * Defines the data shapes for version-check requests and replies, plus a static entry point that
 * starts one check session and reports its outcome, and static wrappers around online cashier
 * security calls. Start builds the handler once and runs StartNew, which creates Result and passes
 * the configuration to SIEnvironment.Instance. CHECKRESULT then refreshes that shared Result from
 * SIEnvironment on every read. The online methods do not touch the handler: each calls
 * SecurityOnline.SecurityOnlineCheck, turns the reply into settings or a pass/fail value, and the
 * first three log and absorb exceptions.
 */
using System;
using System.Drawing;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace MellaFen.AuthorizePay
{
    [Serializable]
    internal class ParameterCheckUpdate
    {
        public FileVersionData fvdInfo { get; set; }
        public bool bStartFlag { get; set; }
    }
    [Serializable]
    internal class RequestStr
    {
        public string data { get; set; }
    }
    /// <summary>
    /// 获取包含加密狗ID的校验版本请求类型对象
    /// </summary>
    [Serializable]
    internal class RequestDataInfo
    {
        public string id { get; set; }
        public string sn { get; set; }
        public string dllname { get; set; }
        public string dllver { get; set; }
        public string productId { get; set; }
        public string verdate { get; set; }
        public string posno { get; set; }
        public string timestamp { get; set; }
        public string fixedVer { get; set; }
    }

    /// <summary>
    /// 版本压缩包数据传输对象
    /// </summary>
    [Serializable]
    internal class InfoVersion
    {
        /// <summary>
        /// 签名字符串。
        /// </summary>
        public string Sign { get; set; }

        /// <summary>
        /// Json格式化的实体。
        /// </summary>
        public string Data { get; set; }

        /// <summary>
        /// 压缩包名称。
        /// </summary>
        public string ZipName { get; set; }
    }

    /// <summary>
    /// 版本文件数据传输对象。
    /// </summary>
    [Serializable]
    internal class FileVersionData
    {
        /// <summary>
        /// 获取信息时间。
        /// </summary>
        public string GetTime { get; set; }

        /// <summary>
        /// 加密狗失效日期yyyy/MM/dd。
        /// </summary>
        public String InvalidDate { get; set; }
        /// <summary>
        /// 限制检查版本日期yyyy/MM/dd。
        /// </summary>
        public String LimitUpdateDate { get; set; }
        /// <summary>
        /// 加密狗NO。
        /// </summary>
        public string LockNO { get; set; }
        /// <summary>
        /// 加密狗序列号SN。
        /// </summary>
        public String LockSN { get; set; }
        public String CurrName { get; set; }
        /// <summary>
        /// api当前EXE版本号。
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// API版本控制文件签名。
        /// </summary>
        public String FileSign { get; set; }
        /// <summary>
        /// RSA Key。
        /// </summary>
        public String PubKey { get; set; }
        /// <summary>
        /// 初始化接口文件全路径。
        /// </summary>
        public String InitApi { get; set; }
        /// <summary>
        /// 介绍接口文件全路径。
        /// </summary>
        public String DescApi { get; set; }
        /// <summary>
        /// 操作接口文件全路径。
        /// </summary>
        public string WorkApi { get; set; }
        /// <summary>
        /// 结果接口文件全路径。
        /// </summary>
        public string ResultApi { get; set; }
        /// <summary>
        /// 压缩包名称。
        /// </summary>
        public string ZipName { get; set; }
    }

    [Serializable]
    public class CheckWebUrl
    {
        public string Url { get; set; }
        public string Info { get; set; }
    }

    /// <summary>
    /// 开启API入口类型。
    /// </summary>
    public class WGCheckHandler
    {
        /// <summary>
        /// The single handler created by Start; while it is null, CHECKRESULT treats the check as
        /// not started.
        /// </summary>
        private static WGCheckHandler _handler;

        /// <summary>
        /// 启动干扰。
        /// </summary>
        /// <param name="startInfo"></param>
        public static void Start(WGCheckViewModel startInfo)
        {
            // Once a handler exists, later Start calls are ignored and the first configuration
            // stays in effect, because nothing here clears _handler.
            if (_handler == null)
            {
                _handler = new WGCheckHandler();
                // StartNew catches its own exceptions, so even a failed start leaves _handler set
                // and blocks any retry through Start.
                _handler.StartNew(startInfo);
            }
        }
        /// <summary>
        /// 检查结果。
        /// </summary>
        public static WGCheckResultViewModel CHECKRESULT
        {
            get
            {
                if (_handler != null)
                {
                    SIEnvironment.Instance.CheckResult();
                    // The same Result object is updated on each read, so any reference returned
                    // earlier also sees the new values.
                    _handler.Result.ShowInterferenceFrom = SIEnvironment.Instance.ShowWGForm();
                    _handler.Result.WarnTime = SIEnvironment.Instance.WarnTime();
                    // This overwrites any exception message that StartNew stored on a failed
                    // start.
                    _handler.Result.ErrorMessage = SIEnvironment.Instance.WarnMsg();
                    return _handler.Result;
                }
                // Before Start, every read returns a new default result that is not kept.
                return new WGCheckResultViewModel();
            }
        }

        #region 私有标量。
        /// <summary>
        /// 每次启动后都会产生新实例，所以出了启动以外的方法调用外，结果类型为单例。
        /// </summary>
        internal WGCheckResultViewModel Result { get; set; }
        #endregion

        /// <summary>
        /// 启动检查。
        /// </summary>
        internal void StartNew(WGCheckViewModel startConfig)
        {
            try
            {
                // Result is created before StartWork so that the catch block can record a failure
                // without hitting a null reference.
                Result = new WGCheckResultViewModel();
                SIEnvironment.Instance.StartWork(startConfig);
            }
            catch (Exception ex)
            {
                // A failed start is marked with NeedQuit and the exception text.
                Result.NeedQuit = true;
                Result.ErrorMessage = ex.Message;
            }
        }

        #region 在线收银安全机制相关接口及变量

        /// <summary>
        /// 显示干扰金额等安全因子（在线收银）
        /// </summary>
        /// <param name="tenantCode"></param>
        /// <param name="tenantName"></param>
        /// <param name="isPlugInPayAllowable">试用插拔模式（安全等级最低）</param>
        /// <param name="product">产品代码</param>
        /// <param name="posno">POS机号代码，多台POS机分开设置用</param>
        /// <returns></returns>
        public static SecurityOnline.SecurityOnlineSetting DisplayerOnlinCheck(string tenantCode, string tenantName, bool isPlugInPayAllowable, string product, string posno)
        {
            // This default setting is returned unchanged when the reply is null, its Code is not
            // "0", or none of its fields parse.
            SecurityOnline.SecurityOnlineSetting so = new SecurityOnline.SecurityOnlineSetting();
            try
            {
                if (isPlugInPayAllowable)
                {
                    // Plug-in mode skips the online call and builds its settings from the
                    // constructor that takes the flag.
                    so = new SecurityOnline.SecurityOnlineSetting(isPlugInPayAllowable);
                }
                else
                {
                    //调用在线接口
                    var rdata = Newtonsoft.Json.JsonConvert.DeserializeObject<SecurityOnline.ReturnData>(SecurityOnline.SecurityOnlineCheck.DisplayerOnlinCheck(tenantCode, tenantName, product, posno, ""));
                    // Only Code "0" is accepted. Each field below is applied on its own, so a
                    // field that fails to parse keeps its default while the others still apply.
                    if (rdata != null && rdata.Code == "0")
                    {
                        int amountInterferenceLineWeight;
                        if (int.TryParse(rdata.Line, out amountInterferenceLineWeight))
                        {
                            so.AmountInterferenceLineWeight = amountInterferenceLineWeight;
                        }
                        AmountSecurityControlType payAmountSecurityType;
                        // Enum.TryParse accepts either a member name or its numeric text; if it
                        // fails, the default security type stays.
                        if (Enum.TryParse(rdata.PayAmt, out payAmountSecurityType))
                        {
                            so.PayAmountSecurityType = payAmountSecurityType;
                        }
                        int displayAmountRatio;
                        if (int.TryParse(rdata.Displayer, out displayAmountRatio))
                        {
                            so.DisplayAmountRatio = displayAmountRatio;
                        }
                        int amountDisappearLineSpacing;
                        if (int.TryParse(rdata.LineSpacing, out amountDisappearLineSpacing))
                        {
                            so.AmountInterferenceLineSpacing = amountDisappearLineSpacing;
                        }
                        int amountPointDisappearChance;
                        if (!String.IsNullOrEmpty(rdata.LineRGB))
                        {
                            // For example, "RGB(255,0,0)" splits into "255", "0" and "0", which
                            // gives red. Fewer than three parts, or a value outside 0–255, leaves
                            // the colour unchanged.
                            var rgbstr = rdata.LineRGB.Replace("RGB(", "").Replace(")", "").Split(',');
                            byte r, g, b;
                            if (rgbstr.Length >= 3
                                && byte.TryParse(rgbstr[0], out r)
                                && byte.TryParse(rgbstr[1], out g)
                                && byte.TryParse(rgbstr[2], out b))
                            {
                                so.AmountInterferenceLineRGB = Color.FromArgb(r, g, b);
                            }
                        }
                        if (int.TryParse(rdata.AmtPoint, out amountPointDisappearChance))
                        {
                            so.AmountPointDisappearChance = amountPointDisappearChance;
                        }
                    }
                }
            }
            catch (Exception er)
            {
                // Logs the inner exception when there is one. Any exception, including one raised
                // during deserialization, drops the partly filled settings and returns defaults.
                Logger.Error(string.Format("获取在线安全设置参数发生异常：{0}", er.InnerException ?? er));
                so = new SecurityOnline.SecurityOnlineSetting();
            }
            return so;
        }

        /// <summary>
        /// 支付营业情况检查（在线收银）
        /// </summary>
        /// <param name="tenantCode">商户编号</param>
        /// <param name="zalreNoCode">支付平台的商户编号</param>
        /// <param name="limitDate">
        /// 检查时间标记
        /// 01=查上月所有支付情况；02=查本月上旬支付情况；
        /// 03=查本月中旬支付情况；04=查本月下旬支付情况；05=查本月所有支付单日支付情况；</param>
        /// <param name="saleAmt">当前收银金额（本次收银的金额已经累计到saleCount中，支付营业情况表中不含saleAmt。如果saleCount归0且营业情况中的支付金额超过限制则需要锁机）</param>
        /// <param name="saleCount">界面显示和真实支付金额 （未交易时可取之前收银记录累计的金额）</param>
        /// <param name="isPlugInPayAllowable">试用插拔模式（安全等级最低）</param>
        /// <param name="checkRes">检查的原始返回值</param>
        /// <returns></returns>
        public static bool OpCheck(string tenantCode, string zalreNoCode, string limitDate, string saleAmt, string saleCount, bool isPlugInPayAllowable, out string checkRes)
        {
            // checkRes is set first so that every exit, including plug-in mode, gives the caller a
            // defined value.
            checkRes = "";
            try
            {
                if (isPlugInPayAllowable)
                {
                    // Plug-in mode passes without contacting the server and leaves checkRes empty.
                    return true;
                }
                // The product code is sent as an empty string.
                string product = "";
                checkRes = SecurityOnline.SecurityOnlineCheck.CheckOp(tenantCode, zalreNoCode, limitDate, saleAmt, saleCount, product);
                if (!String.IsNullOrEmpty(checkRes))
                {
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    // With a null XmlResolver, LoadXml does not fetch external entities or DTDs
                    // named in the server reply.
                    doc.XmlResolver = null;
                    doc.LoadXml(checkRes);
                    // The reply must have root "xml" with a "code" child. For example,
                    // "<xml><code>1</code></xml>" returns true and any other code text returns
                    // false. If the node is missing, a NullReferenceException is thrown, and the
                    // catch turns it into false.
                    return doc.SelectSingleNode("xml/code").InnerText == "1";
                }
            }
            catch (Exception er)
            {
                // On error, checkRes holds the exception text instead of a server reply.
                checkRes = (er.InnerException ?? er).ToString();
                Logger.Error(string.Format("获取在线商户的营业检查发生异常：{0}", er.InnerException ?? er));
                return false;
            }
            // A null or empty reply falls through to a failed check.
            return false;
        }

        /// <summary>
        /// 无业务逻辑付款流水检查上传（在线收银）
        /// </summary>
        /// <param name="checkPayInfo"></param>
        /// <param name="checkRes"></param>
        public static void OtherPayFlowUpload(WGCheckOtherPayFlowViewModel checkPayInfo, out string checkRes)
        {
            checkRes = "";
            try
            {
                // A null argument returns with checkRes empty and nothing uploaded.
                if (checkPayInfo == null)
                {
                    return;
                }
                // Maps the view-model fields onto the lower-case field names sent to the server,
                // then serializes them to JSON.
                string flowRecord = Newtonsoft.Json.JsonConvert.SerializeObject(new SecurityOnline.OtherPayFlow
                {
                    id = checkPayInfo.TenantCode,
                    username = checkPayInfo.TenantName,
                    flow_no = checkPayInfo.BillNo,
                    amount = checkPayInfo.Amount,
                    pay_name = checkPayInfo.PaymentName,
                    pay_way = checkPayInfo.PaymentCode,
                    product = checkPayInfo.Product,
                    trade_time = checkPayInfo.OperDate
                });
                // checkRes is the raw server reply; this method does not interpret it.
                checkRes = SecurityOnline.SecurityOnlineCheck.UpOtherPayFlow(flowRecord);
            }
            catch (Exception er)
            {
                // Errors are logged and reported only through checkRes, so the caller sees no
                // exception.
                checkRes = (er.InnerException ?? er).ToString();
                Logger.Error(string.Format("在线无业务逻辑付款流水检查发生异常：{0}", er.InnerException ?? er));
            }
        }

        /// <summary>
        /// 在线系统信息记录
        /// </summary>
        /// <param name="tenantCode"></param>
        /// <param name="product"></param>
        /// <param name="branchCode"></param>
        /// <param name="tenantName"></param>
        /// <param name="posPoints"></param>
        /// <param name="address"></param>
        /// <param name="tel"></param>
        /// <param name="version">上传版本号（不含小数点）</param>
        /// <param name="branch_flag">1:总店  0:分店</param>
        public static void OnlineCustomerRecord(string tenantCode, string product, string branchCode, string tenantName, string posPoints, string address, string tel, string version, int branch_flag)
        {
            // Arguments are passed straight through with no try block, so unlike the other online
            // methods, any exception from this call reaches the caller.
            SecurityOnline.SecurityOnlineCheck.OnlineCustomerRecord(tenantCode, product, branchCode, tenantName, posPoints, address, tel, version, branch_flag);
        }
        #endregion
    }
}
