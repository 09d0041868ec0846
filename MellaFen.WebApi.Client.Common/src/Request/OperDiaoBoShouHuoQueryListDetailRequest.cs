/*
 * Fetches the detail lines of one transfer receiving sheet, chosen by SheetId, from the transfer
 * order route.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    ///调拨收货查询明细请求
    /// </summary>
    public class OperDiaoBoShouHuoQueryListDetailRequest : ApiRequest
    {
        public override string GetApiName()
        {
            return "client/ClientTransferOrder/QueryTransferPickingReciveDetile";
        }

        public long SheetId { get; set; }
    }
}
