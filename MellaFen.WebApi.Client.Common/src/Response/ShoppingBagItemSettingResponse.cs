/*
 * Response wrapping a list of ShoppingBagItemSetting entries; unlike most properties here, its
 * name is all lowercase.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 查询购物袋费设置
    /// </summary>
    public class ShoppingBagItemSettingResponse : ApiResponse
    {
        public List<ShoppingBagItemSetting> shoppingbagitemsetting { get; set; }
    }
}
