/*
 * Barcode pay request filled by AlipayPayment.MakeModel and posted to the AlipayV2pay path; it can
 * be converted into a refund request and parses replies as AlipayResponse.
 */
using System.Collections.Generic;

namespace MellaFen.AuthorizePay.Domain.Alipay
{
    class AlipayRequest : AlipayRequestBase, IRequest
    {
        public List<GoodsInfo> goods_detail { get; set; }
        /// <summary>
        /// Expiry as "yyyy-MM-dd HH:mm:ss", set TIME_EXPIRE minutes ahead by MakeModel.
        /// </summary>
        public string time_expire { get; set; }
        public override void Validate()
        {

        }

        public override string GetApiName()
        {
            return AlipayConfig.HOSTNAME + "PayServer/AlipayV2pay";
        }

        public override string GetOrderNo()
        {
            return this.out_trade_no;
        }

        /// <summary>
        /// AutoMapping.ChangeAs converts this request into an AlipayRefundRequest, which posts to
        /// the refund path instead.
        /// </summary>
        public override IRequest ChangeAsRefundRequest()
        {
            return AutoMapping.ChangeAs<AlipayRequest, AlipayRefundRequest>(this);
        }

        public override IResponse HandleResponseResult(object responseData)
        {
            if (responseData == null)
            {
                return null;
            }
            return AuthorizePayFunc.TryJsonDeserializeObject<AlipayResponse>(responseData.ToString());
        }
        /// <summary>
        /// One goods line; MakeModel normalizes its price and quantity strings to two decimals.
        /// </summary>
        public class GoodsInfo
        {
            public string goods_id { get; set; }
            public string alipay_goods_id { get; set; }
            public string goods_name { get; set; }
            public string quantity { get; set; }
            public string price { get; set; }
            public string goods_category { get; set; }
            public string body { get; set; }
        }
    }
}
