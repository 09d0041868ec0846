namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 删除会员分组
    /// </summary>
    public class TDTMemberGroupDelRequest : TDBaseRequest
    {
        /// <summary>
        /// 会员分组Id
        /// </summary>
        public long GroupId { get; set; }
    }
}
