namespace MellaFen.AuthorizePay
{
    /// <summary>
    /// 响应信息规范
    /// </summary>
    public interface IResponse
    {
        /// <summary>
        /// 获取当前付款结果
        /// </summary>
        MellaFen.AuthorizePay.Domain.ResponseBase.ResponseCommonResult GetCurrentPayResult();
        /// <summary>
        /// 将当前Response转换为查询请求
        /// </summary>
        IRequest ChangeAsQueryRequest(IRequest request,int queryTime);
        /// <summary>
        /// 将当前Response转换为撤销请求
        /// </summary>
        IRequest ChangeAsCancelRequest(IRequest request);
    }
}
