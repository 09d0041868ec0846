namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// One counted line of a stock check.
    /// </summary>
    public class StockCheckDetailDto
    {
         /// <summary>
         /// The constructor sets PackFactor to 1 so that a detail built without one is not left at
         /// 0. Any value present in incoming JSON replaces this default.
         /// </summary>
         public StockCheckDetailDto(){
             PackFactor = 1.00m;
         }

       /// <summary>
       /// 记录Id
       /// </summary>
       public long Id { get; set; }


       /// <summary>
       /// 商品Id
       /// </summary>
       public long ItemId { get; set; }


       /// <summary>
       /// 商品编号
       /// </summary>
       public string ItemCode { get; set; }


       /// <summary>
       /// 商品名称
       /// </summary>
       public string ItemName { get; set; }


       /// <summary>
       /// 图片路径
       /// </summary>
       public string ImagePath { get; set; }


       /// <summary>
       /// 单位名称
       /// </summary>
       public string UnitName { get; set; }


       /// <summary>
       /// 包装因子
       /// </summary>
       public decimal PackFactor { get; set; }


       /// <summary>
       /// 大包装数量
       /// </summary>
       public decimal LargeQty { get; set; }


       /// <summary>
       /// 有效数量
       /// </summary>
       public decimal CheckQty { get; set; }


       /// <summary>
       /// 备注
       /// </summary>
       public string Memo { get; set; }

      
    }
}
