/*
 * Registers and binds a member by phone, with the recommender's openid, a validation code, the
 * operating branch and an authorization value.
 */
namespace MellaFen.WebApi.Client.Common.Request.MicroMember
{
    public class MicroMemberRegisterBindRequest : MicroMemberBaseRequest
    {
        public string Phone { get; set; }
        public string Recommender_Openid { get; set; }//推荐人
        public string ValidateCode { get; set; }//验证码
        public string Code { get; set; }
        /// <summary>
        /// Hides the base form_id. The base type and this type each see their own value.
        /// </summary>
        public string form_id { get; set; }//通知条件需要
        public long OperBranchId { get; set; }
        public string Authorization { get; set; }
    } 
}
