/*
 * Groups a list of delivery companies and a list of delivery staff into one object, and defines
 * the company record with its lowercase field names.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Models.WxShop
{
	public class DeliveryCompanyAndStaff
	{
		/// <summary>
		/// Neither list has an initializer, so both are null until assigned.
		/// </summary>
		public List<DeliveryCompany> DeliveryCompany { get; set; }
		public List<DeliveryStaff> DeliveryStaff { get; set; }
	}

	/// <summary>
	/// 物流公司表
	/// </summary>
	public class DeliveryCompany
	{
		public string shopid { get; set; }
		public string expressname { get; set; }
		public int isshow { get; set; }
		public System.DateTime adddate { get; set; }
		/// <summary>
		/// 物流公司编码
		/// </summary>
		public string expresscode { get; set; }
		public int id { get; set; }
	}
}
