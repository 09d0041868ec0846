/*
 * Holds one month's total and member sales and derives the member share between them.
 */
namespace MellaFen.WebApi.Client.Common.Models.TDReports
{
    public class TDMemberSale
    {
        public string Month { get; set; }
        public decimal SaleAmount { get; set; }
        public decimal MemberAmount { get; set; }

        public decimal MemberPercent
        {
            // This is a ratio: 250 of 1000 gives 0.25. A zero SaleAmount returns 0 instead of
            // throwing.
            get { return SaleAmount == 0 ? 0 : MemberAmount / SaleAmount; }
        }
    }
}
