namespace MellaFen.WebApi.Client.Common.Request.TDTool
{
    /// <summary>
    /// 查询会员标签
    /// </summary>
    public class TDTMemberLabelRequest : TDBaseRequest
    {
        /// <summary>
        /// 会员标签名称
        /// </summary>
        public string LabelName { get; set; }
    }
}
