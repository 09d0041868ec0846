/*
 * Uploads one PosAccont ledger model to the bill route; the property name starts lower-case as
 * declared.
 */
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 请求上传台账
    /// </summary>
    public class PosAccontRequest : ApiRequest
    {
        /// <summary>
        /// 台账模型
        /// </summary>
        public PosAccont posAccontModel { get; set; }

        public override string GetApiName()
        {
            return "client/clientbill/UpPosAccont";
        }
    }
}
