using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models.TDTool
{
	/// <summary>
	/// Parameters for invoking a WeChat JSAPI payment along with our own order details.
	/// </summary>
	public class TDTValueAddedServiceReadyPay
	{
		/// <summary>
		/// 公众号id
		/// </summary>
		public string AppId { get; set; }
		/// <summary>
		/// 时间戳从1970年1月1日00:00:00至今的秒数,即当前的时间且最终需要转换为字符串形式
		/// </summary>
		public string TimeStamp { get; set; }
		/// <summary>
		/// 随机串
		/// </summary>
		public string NonceStr { get; set; }
		/// <summary>
		/// 通过统一下单接口获取到的prepay_id的值(保证长度小于1000)
		/// </summary>
		public string Package { get; set; }
		/// <summary>
		/// 签名方式
		/// </summary>
		public string SignType { get; set; }
		/// <summary>
		/// 签名
		/// </summary>
		public string PaySign { get; set; }
		/// <summary>
		/// 商户内部订单号
		/// </summary>
		public string OrderNo { get; set; }
		/// <summary>
		/// 实际支付数
		/// </summary>
		public decimal RealPay { get; set; }
		/// <summary>
		/// 交易时间
		/// </summary>
		public string OrgTradeTime { get; set; }
		/// <summary>
		/// 支付方式
		/// </summary>
		public string PayWay { get; set; }
		/// <summary>
		/// 商品Id
		/// </summary>
		public long ProductId { get; set; }
		/// <summary>
		/// 规格
		/// </summary>
		public int Specification { get; set; }
	}

}
