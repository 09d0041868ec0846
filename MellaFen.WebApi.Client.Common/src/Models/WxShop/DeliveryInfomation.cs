namespace MellaFen.WebApi.Client.Common.Models.WxShop
{
	/// <summary>
	/// 配送信息记录表
	/// </summary>
	public class DeliveryInfomation
	{
		/// <summary>
		/// 商户ID
		/// </summary>
		public string TenantId { get; set; }
		/// <summary>
		/// 订单ID
		/// </summary>
		public string OrderNo { get; set; }
		/// <summary>
		/// 配送方式(0:物流，1:配送)
		/// </summary>
		public int DeliveryWay { get; set; }
		/// <summary>
		/// 配送类型(物流时(1:快递，2:EMS，3:自定义物流编号),配送时(1:商家配送，2:同城配送))
		/// </summary>
		public int DeliveryType { get; set; }
		/// <summary>
		/// 配送状态(0:待发货,1:配送中,2:已配送,3:快递中,4:已收货,5:自定义物流,6:物流已发货,7:已提货 )
		/// </summary>
		public int DeliveryStatus { get; set; }
		/// <summary>
		/// 物流编号
		/// </summary>
		public string ExpressNo { get; set; }
		/// <summary>
		/// 物流公司Id
		/// </summary>
		public int ExpressCompanyId { get; set; }
		/// <summary>
		/// 物流公司名称
		/// </summary>
		public string ExpressCompanyName { get; set; }
		/// <summary>
		/// 配送人ID
		/// </summary>
		public int DeliveryMan { get; set; }
		/// <summary>
		/// 配送人姓名
		/// </summary>
		public string DeliveryManName { get; set; }
		/// <summary>
		/// 更新时间
		/// </summary>
		public string UpdateTime { get; set; }

	}
}
