/*
 * Holds two requests: one with no fields for the client/posclient/GetTenantPosPoints route, and
 * one that uploads a file to client/posclient/UploadAiStudy.
 */
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Request
{
    public class TenantPosPointsRequest : ApiRequest
    {
        /// <summary>
        /// 租户设备Api
        /// </summary>
        public override string GetApiName()
        { 
            return "client/posclient/GetTenantPosPoints"; 
        }
    }
    public class UploadsAiStudyDataRequest : ApiRequest
    {
        /// <summary>
        /// Nullable, so an unset Id can be told apart from 0.
        /// </summary>
        public long? Id { get; set; }
        public string PosNo { get; set; }
        public string  PosName { get; set; }
        public string MD5 { get; set; }
        /// <summary>
        /// File contents as Base64 text, sent alongside the MD5 value.
        /// </summary>
        public string Base64Bytes { get; set; }
        /// <summary>
        /// 上传分析文件
        /// </summary>
        public override string GetApiName()
        { 
            return "client/posclient/UploadAiStudy"; 
        }
    }
}
