namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
   /// <summary>
   /// 充值执行
   /// </summary>
   public class RechargeExecuteResponse:ApiResponse
    {
        /// <summary>
        /// 订单临时状态       
        /// </summary>
        public TempOrderPayStatus PayStatus { get; set; }
    }
}
