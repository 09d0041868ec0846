/*
 * Response whose only payload, an operation timestamp, sits inside a separate DTO object rather
 * than on the response itself.
 */
using System;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class MemberServicePackageMatterAddResponse : ApiResponse
    {
        public MemberServicePackageMatterAddDTO DTO { get; set; }
    }

    public class MemberServicePackageMatterAddDTO
    {
        public DateTime OperDate { get; set; }
    }
}
