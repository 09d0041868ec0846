/*
 * Holds dashboard figures for today and yesterday as flat properties on an ApiResponse, plus a
 * separate row model. Each Today field has a Yesterday twin with the same suffix and type, so the
 * two blocks line up field by field. Amounts are decimal and counts are int, and any field the
 * sender leaves unset reads as 0. HomeDataQueryVilewModel does not derive from ApiResponse and
 * carries the same today and yesterday split for one coded row.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 首页信息
    /// </summary>
    public class HomeResponse:ApiResponse
    {
        /// <summary>
        /// StockAmount is the only field with no Today or Yesterday prefix, so it has no twin in
        /// the other day's block.
        /// </summary>
        public decimal StockAmount { set; get; }
        public decimal TodaySaleAmount { set; get; }
        public int TodayBillCount { set; get; }
        public decimal TodaySavingAmount { set; get; }
        public int TodaySavingCount { set; get; }

        /// <summary>
        /// Saving returns have their own amount and count, kept apart from TodaySavingAmount and
        /// TodaySavingCount.
        /// </summary>
        public decimal TodayReturnSavingAmount { set; get; }
        public int TodayReturnSavingCount { set; get; }

        public decimal TodayReturnAmount { set; get; }
        public int TodayReturnCount { set; get; }
        public int TodayMemberAddCount { set; get; }
        /// <summary>
        /// Channel figures come as In/Out pairs for cash, Wx, Alipay, card, saving, SXP and other,
        /// and only the cash pair has matching counts.
        /// </summary>
        public decimal TodayCashInAmount { set; get; }
        public int TodayCashInCount { set; get; }
        public decimal TodayCashOutAmount { set; get; }
        public int TodayCashOutCount { set; get; }
        public decimal TodayWxInAmount { set; get; }
        public decimal TodayWxOutAmount { set; get; }
        public decimal TodayAlipayInAmount { set; get; }
        public decimal TodayAlipayOutAmount { set; get; }
        public decimal TodayCardInAmount { set; get; }
        public decimal TodayCardOutAmount { set; get; }
        public decimal TodaySavingInAmount { set; get; }
        public decimal TodaySavingOutAmount { set; get; }
        public decimal TodaySXPInAmount { set; get; }
        public decimal TodaySXPOutAmount { set; get; }
        public decimal TodayOtherInAmount { set; get; }
        public decimal TodayOtherOutAmount { set; get; }
        /// <summary>
        /// Nothing here ties TodayGrossAmount to the other fields; it holds whatever value the
        /// sender fills in.
        /// </summary>
        public decimal TodayGrossAmount { set; get; }

        /// <summary>
        /// 昨日
        /// </summary>
        public decimal YesterdaySaleAmount { set; get; }
        public int YesterdayBillCount { set; get; }
        public decimal YesterdaySavingAmount { set; get; }
        public int YesterdaySavingCount { set; get; }

        public decimal YesterdayReturnSavingAmount { set; get; }
        public int YesterdayReturnSavingCount { set; get; }

        public decimal YesterdayReturnAmount { set; get; }
        public int YesterdayReturnCount { set; get; }
        public int YesterdayMemberAddCount { set; get; }
        public decimal YesterdayCashInAmount { set; get; }
        public int YesterdayCashInCount { set; get; }
        public decimal YesterdayCashOutAmount { set; get; }
        public int YesterdayCashOutCount { set; get; }
        public decimal YesterdayWxInAmount { set; get; }
        public decimal YesterdayWxOutAmount { set; get; }
        public decimal YesterdayAlipayInAmount { set; get; }
        public decimal YesterdayAlipayOutAmount { set; get; }
        public decimal YesterdayCardInAmount { set; get; }
        public decimal YesterdayCardOutAmount { set; get; }
        public decimal YesterdaySavingInAmount { set; get; }
        public decimal YesterdaySavingOutAmount { set; get; }
        public decimal YesterdaySXPInAmount { set; get; }
        public decimal YesterdaySXPOutAmount { set; get; }
        public decimal YesterdayOtherInAmount { set; get; }
        public decimal YesterdayOtherOutAmount { set; get; }
        public decimal YesterdayGrossAmount { set; get; }
    }
    /// <summary>
    /// Holds one row per Code, with amounts and counts for today and yesterday and their return
    /// figures side by side; as a plain class it carries no ApiResponse status.
    /// </summary>
    public class HomeDataQueryVilewModel
    {
        public string Code { get; set; }
        public string Name { set; get; }
        public decimal AmountToday { get; set; }
        public int CountToday { set; get; }
        public decimal  ReturnAmountToday { get; set; }
        public int ReturnCountToday { set; get; }
        public decimal AmountYesterday { get; set; }
        public int CountYesterday { set; get; }
        public decimal ReturnAmountYesterday { get; set; }
        public int ReturnCountYesterday { set; get; }
    }
}
