/*
 * Builds the barcode payment request for the Esurfing gateway. GetParameters turns the properties
 * set by EsurfingPayment.MakeModel into form fields, converting yuan amounts to whole fen, and
 * HandleResponseResult turns the raw JSON reply into an EsurfingPayResponse. Signing is not done
 * here: the executor appends a mac field computed from the inherited GetMacParameters before
 * posting.
 */
namespace MellaFen.AuthorizePay.Domain.EsurfingPay
{
    using System;
    using System.Collections.Generic;
    using MellaFen.AuthorizePay.Encrypt;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// 付款码支付请求
    /// http://open.esurfing.com/test/#/notice
    /// </summary>
    internal class EsurfingPayRequest : EsurfingRequestBase
    {
        /// <summary>
        /// 验证参数合法性
        /// </summary>
        public override void Validate()
        {
        }

        /// <summary>
        /// 接口名
        /// </summary>
        /// <returns></returns>
        public override string GetApiName()
        {
            return "https://webpaywg.bestpay.com.cn/barcode/placeOrder";
        }

        /// <summary>
        /// 请求参数列表
        /// 合作商户收银台落扫码订单下单对应的方法
        /// </summary>
        /// <returns></returns>
        public override IDictionary<string, string> GetParameters()
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("merchantId", this.MerchantId);
            parameters.Add("subMerchantId", "");
            parameters.Add("barcode", this.Barcode);    //支付条形码
            parameters.Add("orderNo", this.OrderNo);
            parameters.Add("orderReqNo", this.OrderReqNo);
            parameters.Add("channel", this.Channel);
            parameters.Add("busiType", this.BusiType);
            parameters.Add("orderDate", this.OrderDate);
            // Convert.ToInt32 on a decimal rounds to the nearest integer with ties to even. So
            // 12.34 yuan becomes 1234, 0.125 yuan (12.5) becomes 12, and amounts above about
            // 21,474,836 yuan overflow and throw.
            parameters.Add("orderAmt", Convert.ToInt32(this.OrderAmt * new decimal(100)).ToString());   //单位为元，这里转为分
            // Among the amounts, the inherited MAC string signs only ORDERAMT, so productAmt and
            // attachAmt can change without changing the signature.
            parameters.Add("productAmt", Convert.ToInt32(this.ProductAmt * new decimal(100)).ToString());    //单位为元，这里转为分
            parameters.Add("attachAmt", Convert.ToInt32(this.AttachAmt * new decimal(100)).ToString());    //为用于统计商品金额的非交易金额参数，不参与签名
            parameters.Add("goodsName", this.GoodsName);
            parameters.Add("storeId", this.StoreId);
            parameters.Add("backUrl", this.BackUrl);
            parameters.Add("ledgerDetail", this.LedgerDetail);
            return parameters;
        }

        /// <summary>
        /// 转化为对应的退款请求
        /// </summary>
        /// <returns></returns>
        public override IRequest ChangeAsRefundRequest()
        {
            return AutoMapping.ChangeAs<EsurfingPayRequest, EsurfingReturnRequest>(this);
        }

        /// <summary>
        /// 将通过接口返回数据反序列为对象
        /// </summary>
        /// <param name="responseData"></param>
        /// <returns></returns>
        public override IResponse HandleResponseResult(object responseData)
        {
            // A null body yields null rather than a failed response, so callers must check for
            // null before reading a result.
            if (responseData == null)
            {
                return null;
            }

            return AuthorizePayFunc.TryJsonDeserializeObject<EsurfingPayResponse>(responseData.ToString());
        }
    }
}
