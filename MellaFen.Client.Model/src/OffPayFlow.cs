/*
 * Offline payment line linked to its bill through BillInfoId.
 */
namespace MellaFen.Client.Model
{
    /// <summary>
    /// 离线销售小票支付明细
    /// </summary>
    public class OffPayFlow : PayFlow
    {
        public long BillInfoId { get; set; }

        public string BillNo { get; set; }
    }
}
