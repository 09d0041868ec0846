/*
 * Drives Esurfing barcode payments. The constructor puts the MD5 key into the static
 * EsurfingPayParam.MD5Key, which every request's GetMacParameters reads, so an instance must exist
 * before any request is signed, and a later instance replaces the key for all requests. MakeModel
 * builds one request that carries both payment and refund fields. Execute validates, signs and
 * posts that request, then lets the request parse the reply. CheckParamsIntegrity reports the
 * first missing merchant setting.
 */
namespace MellaFen.AuthorizePay.Domain.EsurfingPay
{
    using MellaFen.AuthorizePay.Encrypt;
    using MellaFen.AuthorizePay.Util;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 移动支付接口(翼支付)
    /// </summary>
    public class EsurfingPayment : IPayment
    {
        /// <summary>
        /// 请求处理
        /// </summary>
        internal Util.WebUtils _webUtils;

        /// <summary>
        /// 构造函数
        /// </summary>
        public EsurfingPayment(string md5Key)
        {
            // The key goes into process-wide static state, not into this instance.
            EsurfingPayParam.MD5Key = md5Key;
            this._webUtils = new Util.WebUtils();
        }

        /// <summary>
        /// 创建统一下单请求
        /// </summary>
        /// <param name="currentPay"></param>
        /// <returns></returns>
        public IRequest MakeModel(CurrentPayViewModel currentPay)
        {
            // Looks up a named setting among the communication parameters configured for the
            // current payment method code.
            Func<string, string> getParamValue = (name) => AuthorizePayFunc.GetParamValue(
                currentPay.CurrentPaymentInfo.Code, name, currentPay.CommunicationIdentityParams);
            string merchantId = getParamValue("MerchantId");                                //商户号
            string merchantTradeKey = getParamValue("MerchantTradeKey");                    //交易安全码
            // An existing FlowNo is reused, so a retry keeps its order number. Otherwise a new
            // number is generated from tenant, branch, order and payment.
            string orderNo = !string.IsNullOrEmpty(currentPay.FlowNo) ? currentPay.FlowNo : AuthorizePayFunc.GenerateTenantFlowNo(   //订单流水号
                currentPay.TenantCode, currentPay.BranchCode, currentPay.OrderNo, currentPay.CurrentPayment);
            // Local time to the second. The same value is used as both OrderDate and
            // RefundReqDate, and it enters the MAC string.
            string orderDate = DateTime.Now.ToString("yyyyMMddHHmmss");                     //订单日期
            string oldOrderNo = string.Empty;                                               //原终端订单号
            if (currentPay.SaleWay == PosSaleWay.Return)
            {
                // For returns OrgBillNo must not be null. Only the part before the first '/' is
                // kept, e.g. "P001/2" gives "P001", and a value without '/' is used whole.
                var billArr = currentPay.OrgBillNo.Split(new char[] { '/' });
                if (billArr.Length > 0)
                {
                    oldOrderNo = billArr[0];
                }
            }

            // One object carries both payment and refund fields, and orderNo fills OrderNo,
            // OrderReqNo and RefundReqNo. Math.Abs makes the amounts positive, so a return with
            // negative amounts still sends positive values.
            return new EsurfingPayRequest()
            {
                #region 基本参数
                MerchantId = merchantId,
                Barcode = currentPay.Barcode,               //付款码
                OrderNo = orderNo,      //终端订单号
                OrderReqNo = orderNo,//*调用方唯一标识，翼支付平台不校验，根据下游调用方传值液原样返回
                Channel = "05",         //支付渠道，多个渠道以逗号间隔
                BusiType = "0000001",   //业务类型，默认为0000001
                OrderDate = orderDate,  //商户终端订单创建时间
                OrderAmt = Math.Abs(currentPay.RealPayAmount),  //订单总金额 这里用属实收金额，优惠都算已经走的标准
                ProductAmt = Math.Abs(currentPay.RealPayAmount),    //商品金额
                StoreId = currentPay.BranchCode,    //门店ID
                MerchantPwd = merchantTradeKey,     //交易安全码
                TransAmt = Math.Abs(currentPay.PayAmount),  //实付金额
                GoodsName = currentPay.GoodName,    //商品名
                #endregion 基本参数

                #region 退款参数
                OldOrderNo = oldOrderNo,    //原终端订单号
                OldOrderReqNo = oldOrderNo,     //原始调用方唯一标识
                RefundReqNo = orderNo,  //*调用方唯一标识，翼支付平台不校验，根据下游调用方传值液原样返回
                RefundReqDate = orderDate,  //订单请求时间
                #endregion 退款参数
            };
        }

        /// <summary>
        /// 执行请求
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public IResponse Execute(IRequest request, out string responseBody)
        {
            responseBody = string.Empty;
            try
            {
                // Only SiPaymentException becomes an error response; any other exception from
                // Validate propagates to the caller.
                request.Validate();
            }
            catch (SiPaymentException excepiton)
            {
                return this.CreateErrorResponse(excepiton.ErrorCode, excepiton.ErrorMsg);
            }

            // The request must derive from EsurfingRequestBase; any other IRequest gives null
            // here, and the next line then throws.
            EsurfingRequestBase requestBase = request as EsurfingRequestBase;
            string macParams = requestBase.GetMacParameters();
            // Subclasses choose which fields are signed by overriding GetMacParameters. The result
            // is kept on the request and then added to the posted fields as mac.
            requestBase.Mac = Common.Encrypt(macParams);

            IDictionary<string, string> paramDict = request.GetParameters();
            paramDict.Add("mac", requestBase.Mac);

            // The raw body is handed back through the out parameter even when parsing yields null.
            responseBody = this._webUtils.DoPost(request.GetApiName(), paramDict, request.GetHeaderParameters());
            return request.HandleResponseResult(responseBody);
        }

        /// <summary>
        /// 创建错误响应
        /// </summary>
        /// <param name="errCode"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public IResponse CreateErrorResponse(string errCode, string errMsg)
        {
            // Only the failure flag and error fields are filled; Result stays unset.
            return new EsurfingResponseBase<dynamic>()
            {
                Success = false,
                ErrorCode = errCode,
                ErrorMsg = errMsg,
            };
        }

        /// <summary>
        /// 校验参数完整性
        /// </summary>
        /// <param name="currentPay"></param>
        public CommunicationIdentityParamsIncompleteTypes CheckParamsIntegrity(CurrentPayViewModel currentPay, out string errMessage)
        {
            errMessage = "";
            Func<string, string> getParamValue = name => AuthorizePayFunc.GetParamValue(currentPay.CurrentPaymentInfo.Code,
                name, currentPay.CommunicationIdentityParams);
            string merchantId = getParamValue("MerchantId");                              //商户号
            string merchantTradeKey = getParamValue("MerchantTradeKey");                  //交易安全码
            string merchantSecretKey = getParamValue("MerchantSecretKey");                //密钥
            // Checks run in order and stop at the first missing value. A missing merchant id is
            // BasicIncomplete, while a missing trade key or secret key is OtherIncomplete.
            if (string.IsNullOrEmpty(merchantId))
            {
                errMessage = "商户号没有配置";
                return CommunicationIdentityParamsIncompleteTypes.BasicIncomplete;
            }
            if (string.IsNullOrEmpty(merchantTradeKey))
            {
                errMessage = "交易安全码没有配置";
                return CommunicationIdentityParamsIncompleteTypes.OtherIncomplete;
            }
            if (string.IsNullOrEmpty(merchantSecretKey))
            {
                errMessage = "密钥没有配置";
                return CommunicationIdentityParamsIncompleteTypes.OtherIncomplete;
            }
            return CommunicationIdentityParamsIncompleteTypes.Lawful;
        }
    }
}
