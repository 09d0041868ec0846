/*
 * Answers a cashier grant query; HasGrant comes as a string and DiscountLimit as an int.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    public class CashierGrantResponse: ApiResponse
    {
        /// <summary>
        /// 是否具有指定权限
        /// </summary>
        public string HasGrant { get; set; }

        /// <summary>
        /// 折扣限制
        /// </summary>
        public int DiscountLimit { get; set; }
    }
}
