namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 创建批号
    /// </summary>
    public class CreateBatchNoRequest : ApiRequest
    {
        /// <summary>
        /// 需要检查的范围 1.全部商品 2.指定类别 3.指定单品
        /// </summary>
        public int CheckRange { get; set; }

        /// <summary>
        /// 检查范围类别/单品编码 ,分割
        /// </summary>
        public string CheckDetail { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 验证是否已审核
        /// </summary>
        public bool ValidNoApproved { get; set; }

        /// <summary>
        /// By default the approval check is on; set ValidNoApproved to false to skip it.
        /// </summary>
        public CreateBatchNoRequest()
        {
            // Default for the approval check.
            ValidNoApproved = true;
        }
    }
}
