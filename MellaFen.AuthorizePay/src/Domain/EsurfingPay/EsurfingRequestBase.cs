namespace MellaFen.AuthorizePay.Domain.EsurfingPay
{
    using System;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// 翼支付请求基类
    /// </summary>
    internal class EsurfingRequestBase : RequestBase, IRequest
    {
        /// <summary>
        /// 商户ID
        /// </summary>
        public string MerchantId { get; set; }

        /// <summary>
        /// 二级商户ID
        /// </summary>
        public string SubMerchantId { get; set; }

        /// <summary>
        /// 支付条形码
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// 商户端订单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 自身的请求流水号
        /// （作为后续跟踪查询该流水，*调用方唯一标识，翼支付平台不校验，根据下游调用方传值原样返回）
        /// </summary>
        public string OrderReqNo { get; set; }

        /// <summary>
        /// 商户端订单日期
        /// （格式：yyyyMMddHHmmss；如不传则取系统当前时间。一旦传入，该值将作为签名使用，防止重复请求）
        /// </summary>
        public string OrderDate { get; set; }

        /// <summary>
        /// 订单总金额
        /// （单位元，实收金额=订单总金额-折扣金额）
        /// </summary>
        public decimal OrderAmt { get; set; }

        /// <summary>
        /// 签名
        /// </summary>
        public string Mac { get; set; }

        /// <summary>
        /// 支付渠道
        /// （01:翼支付标准版、05:翼支付付款码、15:支付宝条码.多个渠道以逗号间隔）
        /// </summary>
        public string Channel { get; set; }

        /// <summary>
        /// 业务类型
        /// 为保持对翼支付系统的兼容性，暂定默认值为：0000001（暂定为必填参数 ）
        /// </summary>
        public string BusiType { get; set; }

        /// <summary>
        /// 商品金额
        /// （单位元，为用于统计商品金额的非交易金额参数，不参与签名）
        /// </summary>
        public decimal ProductAmt { get; set; }

        /// <summary>
        /// 附加金额
        /// （单位元，为用于统计商品金额的非交易金额参数，不参与签名）
        /// </summary>
        public decimal AttachAmt { get; set; }

        /// <summary>
        /// 商品信息
        /// （此字段如出现非法字符会引起报文签名失败）
        /// </summary>
        public string GoodsName { get; set; }

        /// <summary>
        /// 门店编号 
        /// 大商户的门店标识，商户自定义，支持大小写不限（暂时必传，但不参与签名，优惠券模式下为必填参数）
        /// </summary>
        public string StoreId { get; set; }

        /// <summary>
        /// 实收金额
        /// </summary>
        public decimal TransAmt { get; set; }

        /// <summary>
        /// 异步通知路径（可选）
        /// 翼支付将该支付结果异步发送至该地址，该地址需放入签名
        /// </summary>
        public string BgUrl { get; set; }

        /// <summary>
        /// 后台回调地址
        /// 供翼支付侧反向请求查询，无需放入签名，示例值：http://127.0.0.1:16782/WebService/Notify
        /// 用于扫码枪支付时，支付失败翼支付发起查询请求的url，将会根据返回的数据，调用syncdata.html页面，进行收银台处理
        /// </summary>
        public string BackUrl { get; set; }

        /// <summary>
        /// 分账信息
        /// （当账户余额不够支付时用 ；
        /// 格式：subMerchantCode~amt~discountAmt~fee~描述
        /// 字段说明：二级商户号（主扫二级商户号为WXEASY格式，被扫二级商户号为EASYWXXX格式）~账户余额支付金额，单位为元~折扣金额，单位为元~交易手续费，单位为元~描述；
        /// 多笔分账时，#号前为分账主信息，#后为分账附加信息。
        /// ）
        /// </summary>
        public string LedgerDetail { get; set; }

        /// <summary>
        /// 商户附加域
        /// （此字段内容将原样返回商户，且返回值中不进行签名）
        /// </summary>
        public string Attach { get; set; }

        /// <summary>
        /// 商户安全密码
        /// </summary>
        public string MerchantPwd { get; set; }

        /// <summary>
        /// 原商户端订单号。
        /// （结算所：主扫原商户订单号为requestId格式数据，被扫原商户订单号为deviceNo格式数据）
        /// </summary>
        public string OldOrderNo { get; set; }

        /// <summary>
        /// 原订单请求流水。
        /// （结算所：主扫原请求订单号为requestId格式数据，被扫原请求订单号为deviceNo格式数据）
        /// </summary>
        public string OldOrderReqNo { get; set; }

        /// <summary>
        /// 商户退款请求号
        /// （保证商户唯一。*调用方唯一标识，翼支付平台不校验，根据下游调用方传值液原样返回）
        /// </summary>
        public string RefundReqNo { get; set; }

        /// <summary>
        /// 退款请求日期
        /// </summary>
        public string RefundReqDate { get; set; }

        /// <summary>
        /// 获取订单号
        /// </summary>
        /// <returns></returns>
        public override string GetOrderNo()
        {
            return this.OrderNo;
        }

        /// <summary>
        /// 获取MAC验签参数
        /// </summary>
        /// <returns></returns>
        public virtual string GetMacParameters()
        {
            EsurfingRequestBase request = this;
            StringBuilder parameters = new StringBuilder();
            parameters.Append("MERCHANTID=").Append(request.MerchantId);
            parameters.Append("&ORDERNO=").Append(request.OrderNo);
            parameters.Append("&ORDERREQNO=").Append(request.OrderReqNo);
            parameters.Append("&ORDERDATE=").Append(request.OrderDate);
            // The order of the fields is part of the signature, so changing it breaks the MAC
            // check.
            parameters.Append("&BARCODE=").Append(request.Barcode);
            // The amount in yuan is converted to whole fen: 12.34 becomes 1234. Convert.ToInt32
            // rounds half to even and throws OverflowException above int range.
            parameters.Append("&ORDERAMT=").Append(Convert.ToInt32(request.OrderAmt * new decimal(100)).ToString()); //转分
            parameters.Append("&KEY=").Append(EsurfingPayParam.MD5Key);
            return parameters.ToString();
        }

        /// <summary>
        /// 将通过接口返回数据反序列为对象
        /// </summary>
        /// <param name="responseData"></param>
        /// <returns></returns>
        public virtual IResponse HandleResponseResult(object responseData)
        {
            // Every concrete request must override this method; calling it on the base throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// 转化为对应的查询请求
        /// </summary>
        /// <returns></returns>
        public virtual IRequest ChangeAsQueryRequest(string queryOrderNo,WriteOffOrder historyBill)
        {
            // AutoMapping copies the shared fields into a query request; queryOrderNo and
            // historyBill are not used.
            return AutoMapping.ChangeAs<RequestBase, EsurfingQueryRequest>(this);
        }
    }
}
