using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.TDTool
{
    /// <summary>
    ///克隆极简工具权限控制响应
    /// </summary>
    public class TDTOperatorGrantResponse:ApiResponse
    {
        /// <summary>
        ///商品权限
        /// </summary>
        public List<TdToolOperatorGrantEntity> OperatorItemList { get; set; }

        /// <summary>
        ///采购权限
        /// </summary>
        public List<TdToolOperatorGrantEntity> OperatorPurchaseList { get; set; }

        /// <summary>
        ///配送权限
        /// </summary>
        public List<TdToolOperatorGrantEntity> OperatorDeliveryList { get; set; }

        /// <summary>
        ///库存权限
        /// </summary>
        public List<TdToolOperatorGrantEntity> OpertaorStockList { get; set; }

        /// <summary>
        ///会员权限
        /// </summary>
        public List<TdToolOperatorGrantEntity> OpertaorVipList { get; set; }

        /// <summary>
        ///统计报表权限
        /// </summary>
        public List<TdToolOperatorGrantEntity> OpertaorAnalysisList { get; set; }

        /// <summary>
        ///盘点权限
        /// </summary>
        public bool Inventory { get; set; }
    }
    /// <summary>
    ///权限控制返回模型
    /// </summary>
    public class TdToolOperatorGrantEntity
    {
        /// <summary>
        /// One granted permission entry, given as id and name.
        /// </summary>
        public long Id { get; set; }
        public string Name { get; set; }
    }
}
