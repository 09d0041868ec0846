/*
 * Models a WeChat Pay XML reply and derives follow-up requests from a pay request that was sent.
 * ChangeAsCancelRequest and ChangeAsQueryRequest read the original request's properties through
 * CreateDic. They copy its merchant and order identifiers into a new request and sign that request
 * with the same key. Both expect the original to be a WeChatPayZyRequest. FromXml flattens the
 * child elements of a reply's root into a sorted dictionary. GetCurrentPayResult maps return_code,
 * result_code, trade_state and err_code onto the common result, converting fen to yuan and the
 * completion time into a display format.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Xml;

namespace MellaFen.AuthorizePay.Domain.WeChatPay
{
    class WeChatPayZyResponse : IResponse
    {
        /// <summary>返回状态码
        /// 描述 - SUCCESS/FAIL
        ///此字段是通信标识，非交易标识，交易是否成功需要查看 result_code 来判断
        /// </summary>
        public string return_code { get; set; }

        /// <summary>返回信息
        /// 当 return_code 为 FAIL 时返回信息为错误原因，例如
        /// 签名失败
        /// 参数格式校验错误
        /// </summary>
        public string return_msg { get; set; }


        /**
         * 以下字段在return_code为SUCCESS的时候有返回
         */

        /// <summary>微信分配的小程序ID
        /// 小程序ID
        /// 是 String(32)
        /// 微信开放平台审核通过的应用 APPID
        ///调用接口提交的小程序ID
        /// </summary>
        public string appid { get; set; }

        /// <summary>微信支付分配的商户号
        /// 商户号
        /// 是 String(32)
        /// 微信支付分配的商户号
        ///调用接口提交的商户号
        /// </summary>
        public string mch_id { get; set; }

        /// <summary>设备号
        /// 自定义参数，可以为终端设备号(门店号或收银设备ID)，PC网页或公众号内支付可以传"WEB"
        ///否 String(32)
        ///微信支付分配的终端设备号，返回值在请求是提交则原样返回
        /// </summary>
        public string device_info { get; set; }

        /// <summary>随机字符串
        ///是 String(32)
        /// 微信返回的随机字符串
        /// 5K8264ILTKCH16CQ2502SI8ZNMTM67VS
        /// </summary>
        public string nonce_str { get; set; }

        /// <summary>签名
        /// 是 String(32)
        /// 微信返回的签名值
        /// C380BEC2BFD727A4B6845133519F3AD6
        /// </summary>
        public string sign { get; set; }

        /**
         * 以下字段在return_code 和 result_code 都为SUCCESS的时候有返回 
         */

        /// <summary>业务结果
        /// SUCCESS/FAIL
        /// </summary>
        public string result_code { get; set; }

        /// <summary>错误代码
        /// 否 String(32)
        /// 当返回错误码等于 FAIL 的时候需要查看错误代码做下一步操作 详细描述在：条码支付错误码列表
        /// SYSTEMERROR
        /// </summary>
        public string err_code { get; set; }


        /// <summary>错误代码描述
        /// 是 String(128)
        /// 错误返回的信息描述
        /// 系统错误
        /// </summary>
        public string err_code_des { get; set; }


        /// <summary>用户标识
        /// 是 String(32)
        /// 用户在商户 appid 下的唯一标识
        /// oUpF8uMuAJO_M2pxb1Q9zNjWeS6o
        /// </summary>
        public string openid { get; set; }

        /// <summary>微信支付订单号，
        /// 是 String(32)
        /// 微信支付订单号 
        /// 1217752501201407033233368018
        /// </summary>
        public string transaction_id { get; set; }

        /// <summary>
        /// 商户订单号
        /// 是 String(32)
        /// 商户系统内部的订单号，32个字符内、 可包含字母, 其他说明见商户订单号
        /// 1212321211201407033568112322
        /// </summary>
        public string out_trade_no { get; set; }

        /// <summary>
        /// 附加数据
        /// 否 String(128)
        /// 商家数据包，原样返回，如果 提交时附加数据则返回
        /// 深圳分店
        /// </summary>
        public string attach { get; set; }

        /// <summary>
        /// 支付结果
        /// 是 String(32)
        /// SUCCESS/FAIL
        /// SUCCESS
        /// </summary>
        public string trade_state { get; set; }

        /// <summary>
        /// 代金券面额
        /// 是 Int
        /// “代金券”金额<=订单金额，订单 金额-“代金券金额”=现金支付金 额，如果没有返回该字段则表示 无代金券
        /// 100
        /// </summary>
        public string coupon_fee { get; set; }

        ///<summary>
        ///总金额
        ///是 Int
        /// 支付金额，单位为分 100
        /// </summary>
        public int total_fee { get; set; }

        ///<summary>
        /// 交易完成时间
        /// Vchar(14)
        /// 24位浏览器时间
        /// 订单交易完成时间
        /// 20141127154817
        ///</summary>
        public string time_end { get; set; }

        /// <summary>
        /// Builds a signed cancel request for the same order. request must be a WeChatPayZyRequest,
        /// or senrequest is null and reading key throws. appid and mch_id must be non-null, or
        /// ToString throws.
        /// </summary>
        public IRequest ChangeAsCancelRequest(IRequest request)
        {
            var param = CreateDic(request);
            var cancelodj = new WechatPayCanceRequest();
            var senrequest = request as WeChatPayZyRequest;

            var sappid = param["appid"].ToString();
            var smch_id = param["mch_id"].ToString();
            // A null out_trade_no becomes an empty string, while a null sub_mch_id stays null. A
            // request type without these properties throws KeyNotFoundException on lookup.
            var sout_trade_no = param["out_trade_no"] == null ? "" : param["out_trade_no"].ToString();
            var ssub_mch_id = param["sub_mch_id"] == null ? null : param["sub_mch_id"].ToString();
            cancelodj.key = senrequest.key;
            cancelodj.appid = sappid;
            cancelodj.mch_id = smch_id;
            cancelodj.out_trade_no = sout_trade_no;

            cancelodj.sub_mch_id = ssub_mch_id;
            cancelodj.nonce_str = AuthorizePayFunc.GenerateRandomNumber(32);
            cancelodj.sign_type = "MD5";
            // The sign is computed last, over the finished cancel request, with the original
            // request's key.
            cancelodj.sign = Common.MakeSign(cancelodj, cancelodj.key);

            return cancelodj;
        }
        /// <summary>
        /// 将对象转成Dictionary
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public SortedDictionary<string, object> CreateDic(object obj)
        {
            // Collects every public instance property that has a public getter, keyed by property
            // name. Values are read at call time, and null values are kept as null entries.
            SortedDictionary<string, object> m_values = new SortedDictionary<string, object>();
            foreach (PropertyInfo pi in obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                MethodInfo mi = pi.GetGetMethod();
                if (mi != null && mi.IsPublic)
                    m_values.Add(pi.Name, mi.Invoke(obj, new Object[] { }));
            }
            return m_values;
        }


        /// <summary>
        /// 修改为查询请求方式
        /// </summary>
        /// <param name="request"></param>
        /// <param name="queryTime"></param>
        /// <returns></returns>
        public IRequest ChangeAsQueryRequest(IRequest request, int queryTime)
        {
            // Same copying and preconditions as ChangeAsCancelRequest, except the target is a
            // query request: request must be a WeChatPayZyRequest with non-null appid and mch_id.
            var param = CreateDic(request);
            var query = new WeChatPayQueryREquestZy();
            var senrequest = request as WeChatPayZyRequest;
            var sappid = param["appid"].ToString();
            var smch_id = param["mch_id"].ToString();
            var sout_trade_no = param["out_trade_no"] == null ? "" : param["out_trade_no"].ToString();
            var ssub_mch_id = param["sub_mch_id"] == null ? null : param["sub_mch_id"].ToString();
            query.key = senrequest.key;
            query.appid = sappid;
            query.mch_id = smch_id;
            query.out_trade_no = sout_trade_no;
            query.nonce_str = AuthorizePayFunc.GenerateRandomNumber(32);
            query.sign_type = "MD5";
            query.sub_mch_id = ssub_mch_id;
            query.sign = Common.MakeSign(query, query.key);
            return query;
        }


        /// <summary>
        /// 从xml串中将数据转换为SortedDictionary结构
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public SortedDictionary<string, object> FromXml(string xml)
        {
            // The XML must begin directly with the root element. FirstChild is taken as the root,
            // so a leading declaration or comment would be the node whose children are read.
            var doc = new SafeXmlDocument();
            var m_values = new SortedDictionary<string, object>();
            doc.LoadXml(xml);
            XmlNode xmlNode = doc.FirstChild;//获取到根节点<xml>
            XmlNodeList nodes = xmlNode.ChildNodes;
            foreach (XmlNode xn in nodes)
            {
                // Every child of the root must be an element, or the cast throws. A repeated
                // element name keeps the last value, and a nested element contributes its combined
                // descendant text.
                XmlElement xe = (XmlElement)xn;
                m_values[xe.Name] = xe.InnerText;//获取xml的键值对
            }
            return m_values;
        }

        public ResponseBase.ResponseCommonResult GetCurrentPayResult()
        {
            // Same first stage as the gateway response: a non-SUCCESS return_code returns early
            // with error details only. That early return also skips the OutTradeTime fallback
            // below.
            var return_code = (this.return_code ?? "").ToUpper();
            var result = new ResponseBase.ResponseCommonResult();
            if (return_code != "SUCCESS".ToUpper())
            {
                result.OutTradeNo = this.transaction_id;
                result.ErrorCode = this.err_code ?? this.return_code;
                result.ErrorMessage = this.err_code_des ?? this.return_msg;
                return result;
            }
            // result_code is trimmed and upper-cased, but trade_state is compared exactly as
            // received. A reply with SUCCESS and a lowercase "success" state therefore falls
            // through to FAILED.
            var result_code = (!string.IsNullOrEmpty(this.result_code) ? this.result_code.Trim().ToUpper() : "FAIL");
            var err_code = (this.err_code ?? "").ToUpper().Trim();
            // A SUCCESS result counts as paid when trade_state is SUCCESS or absent. Both branches
            // fill the same fields.
            if (result_code == "SUCCESS" && this.trade_state == "SUCCESS")
            {
                result.PayResult = PayResult.SUCCESS;
                result.OutTradeNo = this.transaction_id;
                result.Coupon_fee = this.coupon_fee;
                if (total_fee > 0)
                {
                    // total_fee is in fen and is converted to yuan, so 1235 becomes 12.35. A zero
                    // or negative total leaves PayAmount unset.
                    result.PayAmount = Math.Round(Convert.ToDecimal(this.total_fee), 2) / 100;
                }
                if (!string.IsNullOrEmpty(this.time_end))
                {
                    // time_end must match yyyyMMddHHmmss exactly, or ParseExact throws
                    // FormatException. The parsed time is reformatted as yyyy-MM-dd HH:mm:ss.
                    result.OutTradeTime = DateTime.ParseExact(this.time_end, "yyyyMMddHHmmss",
                        CultureInfo.CurrentCulture).ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            else if (result_code == "SUCCESS" && string.IsNullOrEmpty(this.trade_state))
            {
                result.PayResult = PayResult.SUCCESS;
                result.OutTradeNo = this.transaction_id;
                result.Coupon_fee = this.coupon_fee;
                if (total_fee > 0)
                {
                    result.PayAmount = Math.Round(Convert.ToDecimal(this.total_fee), 2) / 100;
                }
                if (!string.IsNullOrEmpty(this.time_end))
                {
                    result.OutTradeTime = DateTime.ParseExact(this.time_end, "yyyyMMddHHmmss",
                        CultureInfo.CurrentCulture).ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            else if (result_code == "FAIL" && err_code == "USERPAYING")
            {
                result.PayResult = PayResult.PAYWAITING;
                result.OutTradeNo = this.transaction_id;
            }
            else if (this.trade_state == "NOTPAY")
            {
                result.PayResult = PayResult.PAYWAITING;
                result.OutTradeNo = this.transaction_id;
            }
            else
            {
                result.PayResult = PayResult.FAILED;
                result.OutTradeNo = this.transaction_id;
                // Error details fall back to return_code and return_msg. WriteToHistoryLog is
                // false only for AUTH_CODE_INVALID.
                result.ErrorCode = this.err_code ?? this.return_code;
                result.ErrorMessage = this.err_code_des ?? this.return_msg;
                result.WriteToHistoryLog = !(err_code == "AUTH_CODE_INVALID");
            }

            // Every outcome except the early return gets a completion time; when time_end was
            // absent, the current local time is used.
            if (result != null && string.IsNullOrEmpty(result.OutTradeTime))
            {
                result.OutTradeTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            return result;
        }
    }
}
