/*
 * Carries a sheet Id, the original bill number, a salesman Id and a refund amount for the
 * client/clientmemberservicemattersheet/return route.
 */
using MellaFen.WebApi.Client.Common.Models;


namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 会员服务凭证退款
    /// </summary>
    public class MemberServiceMatterSheetReturnRequest : ApiRequest
    {
        /// <summary>
        /// 会员服务事项凭证Id
        /// </summary>
        public long SheetId
        {
            get;
            set;
        }

        /// <summary>
        /// 原小票号
        /// </summary>
        public string BillNo
        {
            // A string, not a number, so bill numbers keep any letters or leading zeros.
            get;
            set;
        }

        /// <summary>
        /// 业务员Id
        /// </summary>
        public long SalesmanId
        {
            get;
            set;
        }
        /// <summary>
        /// 退款金额
        /// </summary>
        public decimal ReturnAmount
        {
            // Decimal, so a value such as 12.50 is kept exactly rather than as a binary fraction.
            get;
            set;
        }
        /// <summary>
        /// 请求API
        /// </summary>
        public override string GetApiName()
        {
            return "client/clientmemberservicemattersheet/return";
        }
    }
}
