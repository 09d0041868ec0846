/*
 * Holds one month's Amount beside LastAmount. DiffAmount is their signed difference, so 80 against
 * 100 gives -20.
 */
namespace MellaFen.WebApi.Client.Common.Models.TDReports
{
    public class TDSaleMonthToMonth
    {
        public string Month { get; set; }
        public decimal LastAmount { get; set; }
        public decimal Amount { get; set; }

        public decimal DiffAmount
        {
            get { return Amount - LastAmount; }
        }
    }
}
