using Newtonsoft.Json;
using System;

namespace MellaFen.WebApi.Client.Common.Models.WxShop
{
	/// <summary>
	/// 物流人员表
	/// </summary>
	public class DeliveryStaff
	{
		/// <summary>
		/// 物流人员姓名
		/// </summary>
		public string staff_name { get; set; }
		/// <summary>
		/// Property names mirror JSON keys directly; renaming any of them breaks deserialization.
		/// </summary>
		public string shopid { get; set; }
		public string staff_tel { get; set; }
		/// <summary>
		/// Kept as a raw int; no mapping of its values is shown.
		/// </summary>
		public int employ_state { get; set; }
		public System.DateTime add_date { get; set; }
		/// <summary>
		/// 是否开启短信提醒
		/// </summary>
		public bool smsnotice { get; set; }
		/// <summary>
		/// 是否开启微信模版通知
		/// </summary>
		public bool wxtemp_notice { get; set; }
		/// <summary>
		/// 配送小票默认使用的门店编码（多选）
		/// </summary>
		public string branchNos { get; set; }
		/// <summary>
		/// Record key; it is a value type, so it defaults to 0 when absent from the JSON.
		/// </summary>
		public int id { get; set; }
	}
}
