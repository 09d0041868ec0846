/*
 * Response for a member's count-card details: a list of card rows plus a page count.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// 获取会员计次卡详情响应正文
    /// </summary>
    public class GetMemberItemStoragesResponse:ApiResponse
    {
        /// <summary>
        /// Holds one page of rows and stays null until set.
        /// </summary>
        public List<GetMemberItemStorages> list { get; set; }
        public int totalPage { get; set; }
    }

    /// <summary>
    /// Counts are decimals, so fractional remainders are allowed. validDate is kept as a string and
    /// is not parsed here.
    /// </summary>
    public class GetMemberItemStorages
    {
        //主键
        public int timesCardsid { get; set; }
        //服务名称
        public string name { get; set; }
        //剩余次数
        public decimal remainCount { get; set; }
        //累计消费次数
        public decimal cumulativeQty { get; set; }
        //卡券编号
        public string itemCode { get; set; }
        //有效期
        public string validDate { get; set; }
        //单位
        public string Unitname { get; set; }


    }




}
