/*
 * Fetches one sheet by Id; IncludeServiceMatterList chooses whether the nested service list is
 * wanted, and GetApiName names client/clientmemberservicemattersheet/get.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
    /// <summary>
    /// 会员服务凭证查询请求
    /// </summary>
    public class MemberServiceMatterSheetGetRequest : ApiRequest
    {
        /// <summary>
        /// 会员服务事项凭证Id
        /// </summary>
        public long Id
        {
            get;
            set;
        }

        /// <summary>
        /// 是否包含服务项目
        /// </summary>
        public bool IncludeServiceMatterList
        {
            // A bool, so it stays false unless a caller sets it.
            get;
            set;
        }

        /// <summary>
        /// 请求API
        /// </summary>
        public override string GetApiName()
        {
            return "client/clientmemberservicemattersheet/get";
        }
    }
}
