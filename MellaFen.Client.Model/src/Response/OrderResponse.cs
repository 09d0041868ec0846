namespace MellaFen.Client.Model.Response
{
    /// <summary>
    /// Code 200 is success and negative codes are errors; Data is untyped, so callers must cast or
    /// reparse it according to the call made.
    /// </summary>
    public class OrderResponse
    {
        /// <summary>
        /// 200 成功
        /// -1002  门店授权失败
        /// -1003  application授权失败
        /// -1004  谢绝响应服务
        /// -1005  适量请求超过门店阈值
        /// -2021     商家已确认
        /// -3001     用户运行商家取消
        /// -4001      骑手接单商家不能取消
        /// </summary>
        public int Code { get; set; }
        /// <summary>
        /// 提示
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 响应数据
        /// </summary>
        public object Data { get; set; }
    }

}
