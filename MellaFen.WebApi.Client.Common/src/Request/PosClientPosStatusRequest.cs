/*
 * Updates a register's status by Id, where PosStatus 1 means initialising and 2 means open.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    public class PosClientPosStatusRequest : ApiRequest
    {
        public long Id { get; set; }
        /// <summary>
        /// 1 初始化中，2 营业中
        /// </summary>
        public long PosStatus { get; set; }
        public override string GetApiName()
        {
            return "client/clientsystem/updateclientposstatus";
        }
    }
}
