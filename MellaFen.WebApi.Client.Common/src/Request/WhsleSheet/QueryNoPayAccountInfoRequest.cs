/*
 * Carries a customer ID and a distributing branch ID; unlike some ApiRequest subclasses, it does
 * not override GetApiName.
 */
namespace MellaFen.WebApi.Client.Common.Request.WhsleSheet
{
    public class QueryNoPayAccountInfoRequest : ApiRequest
    {
        /// <summary>
        /// 客户ID
        /// </summary>
        public long CustomerId { get; set; }
        /// <summary>
        /// 分货机构Id
        /// </summary>
        public long BranchId { get; set; }
    }
}
