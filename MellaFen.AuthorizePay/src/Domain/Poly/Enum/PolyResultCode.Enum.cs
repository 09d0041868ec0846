using System;

namespace MellaFen.AuthorizePay.Domain.Poly.Enum
{
    /// <summary>
    /// ⽀付/退款订单状态码，整型
    /// 交易结果状态包括： 成功、失败、待确认、已撤销
    /// </summary>
    class PolyResultCode
    {
        /// <summary>
        /// 成功
        /// </summary>
        public const string Success = "1";
        /// <summary>
        /// 待确认
        /// </summary>
        public const string Waiting = "0";
        /// <summary>
        /// 失败
        /// </summary>
        public const string Fail = "2";

        /// <summary>
        /// 条码错误
        /// </summary>
        public const string QrcodeError = "3020";
        /// <summary>
        /// 撤销成功
        /// </summary>
        public const string CancelSuccess = "10000";
        /// <summary>
        /// 退款成功
        /// </summary>
        public const string RefundSuccess = "10000";
        /// <summary>
        /// 接口调成功
        /// </summary>
        public const string ApiSuccess = "10000";
        /// <summary>
        /// 退款等待
        /// </summary>
        public const string RefundWaiting = "4001";
        /// <summary>
        /// 退款失败
        /// </summary>
        public const string RefundError = "4000";




    }
}
