/*
 * Carries a list of WechatMallBill records back on top of ApiResponse; WechatBills stays null
 * unless the sender assigns it.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class BillWechatMallQueryResponse : ApiResponse
    {
        public List<WechatMallBill> WechatBills { get; set; }
    }
}
