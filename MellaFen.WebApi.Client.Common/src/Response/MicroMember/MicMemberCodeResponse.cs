/*
 * Result of checking a member phone or card number: the matched codeNo and its TenantId.
 */
namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
   /// <summary>
   /// 验证会员手机号或会员卡号响应正文
   /// </summary>
    public class MicMemberCodeResponse:ApiResponse
    {
        public string codeNo { get; set; }
        public long TenantId { get; set; }
    }
}
