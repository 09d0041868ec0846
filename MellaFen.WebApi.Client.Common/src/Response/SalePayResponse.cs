using System;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// Carries the payment parameters handed to the front end along with a summary of the order.
    /// </summary>
    public class SalePayResponse: ApiResponse
    {
        #region 我门返回给前端
        /// <summary>
        /// 微信分配的公众账号ID
        /// 签名值
        /// </summary>
        public string AppId { get; set; }
        /// <summary>
        /// 时间戳
        /// </summary>
        public string TimeStamp { get; set; }
        /// <summary>
        /// 随机字符串
        /// 非空时推荐
        /// </summary>
        public string NonceStr { get; set; }
        /// <summary>
        /// 扩展类型.
        /// 统一下单接口返回的prepay_id参数值，提交格式如：prepay_id=*
        /// </summary>
        public string Package { get; set; }
        /// <summary>
        /// 签名类型. 签名类型，目前支持MD5
        /// </summary>
        public string SignType { get; set; }
        /// <summary>
        /// 签名
        /// TimeStamp/NonceStr/Package/SignType字段进行签名得到的签名串
        /// 签名方式参照官方
        /// </summary>
        public string PaySign { get; set; }

        /// <summary>
        /// TotalPay is text while RealPay is a decimal, so do not compare them without parsing.
        /// </summary>
        public string TotalPay { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// 单据编号
        /// </summary>
        public string OrderNo { get; set; }

        public decimal RealPay { get; set; }
        /// <summary>
        /// 总数量
        /// </summary>
        public int TotalQty { get; set; }
        /// <summary>
        /// 门店电话
        /// </summary>
        public string Mphone { get; set; }
        /// <summary>
        /// 门店名字
        /// </summary>
        public string BrachName { get; set; }

        /// <summary>
        /// This Data hides ApiResponse.Data; code reading the base type sees the other property.
        /// </summary>
        public Object Data { get; set; }
        public string PayWay { get; set; }
        #endregion
    }
}
