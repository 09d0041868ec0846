/*
 * One saving or spending record: type, date, order, real amount, resulting balance, saved amount
 * and order payment status.
 */
namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    public class MicroMemberRemainAmountModel
    {
        public string TransType { get; set; }
        public string OperDate { get; set; }
        public string OrderNo { get; set; }
        public decimal RealAmount { get; set; }
        public decimal RemainSavingAmount { get; set; }
        public decimal SavingAmount { get; set; }
        public TempOrderPayStatus OrderPayStatus { get; set; }
    }
}
