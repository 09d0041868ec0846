/*
 * A payment method row: its own id, code and name, the currency it is taken in with that
 * currency's rate, and a PaymentType byte.
 */
namespace MellaFen.Client.Model
{
    /// <summary>
    /// 支付方式
    /// </summary>
    public class Payment : BaseEntity
    {
        public long Id { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public long CurrencyId { get; set; }

        public string CurrencyCode { get; set; }

        public string CurrencyName { get; set; }

        public decimal CurrencyRate { get; set; }

        public byte PaymentType { get; set; }
    }
}
