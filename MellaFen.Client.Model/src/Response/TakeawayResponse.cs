using MellaFen.WebApi.Client.Common.Models;
using MellaFen.WebApi.Client.Common.Response;
using System.Collections.Generic;

namespace MellaFen.Client.Model.Response
{
    /// <summary>
    /// 美团:食客下单（买家买下商家的商品，下单、付款）之前取到门店的品对应的外卖平台id,
    /// 美团的门店获取绕行此接口取到
    /// </summary>
    public class TakeawayBranchResponse:ApiResponse
    {
        /// <summary>
        /// 门店总数量
        /// </summary>
        public int Total { get; set; }
        /// <summary>
        /// 本次请求获取的门店数量
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 门店列表
        /// </summary>
        public List<TakeawayBranchDto> Branchs { get; set; }
    }

    /// <summary>
    /// 美团:食客下单（买家买下商家的商品，下单、付款）之前取到门店的品对应的外卖平台id
    /// 美团的门店获取绕行此接口取到
    /// </summary>
    public class TakeawayItemResponse:ApiResponse
    {

        /// <summary>
        /// 商品总数量
        /// </summary>
        public int Total { get; set; }
        /// <summary>
        /// 本次请求获取的商品数量
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 商品列表
        /// </summary>
        public List<TakeawayItemDto> Items { get; set; }

    }

    /// <summary>
    /// Wraps a page of platform orders; data is null-checked by callers only if the response can
    /// omit it.
    /// </summary>
    public class TakeawayResponse:ApiResponse
    {
        public OrderDataResponse data { get; set; }
    }
}
