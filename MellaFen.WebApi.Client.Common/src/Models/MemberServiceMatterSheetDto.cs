/*
 * Describes one member service matter sheet with its plan and matter ids, sheet number, operation
 * date, status, shopper details, quantities, amounts, validity end, payment and salesman data; the
 * class is a plain serializable record.
 */
using System;
using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models
{
	[DataContract]
    public class MemberServiceMatterSheetDto
    {        
		[DataMember()]		
		public long Id { get; set; }		
		[DataMember()]		
		public long MemberServiceMatterId { get; set; }		
		[DataMember()]		
		public long MemberServicePlanId { get; set; }		
		[DataMember()]		
		public string SheetNo { get; set; }		
		/// <summary>
		/// OperDate is a non-nullable DateTime, so a sheet without one reads as DateTime.MinValue,
		/// while ValidDateEnd below can be null.
		/// </summary>
		[DataMember()]		
		public DateTime OperDate { get; set; }		
		/// <summary>
		/// Status is a raw byte; no values are defined here, so any value from 0 to 255 passes
		/// through.
		/// </summary>
		[DataMember()]		
		public byte Status { get; set; }		
		[DataMember()]		
		public long MemberId { get; set; }		
		[DataMember()]		
		public string ShopperCode { get; set; }		
		[DataMember()]		
		public string ShopperName { get; set; }		
		[DataMember()]		
		public string ShopperPhone { get; set; }		
		[DataMember()]		
		public string MemberServiceMatterPlanName { get; set; }		
		[DataMember()]		
		public long TypeId { get; set; }		
		[DataMember()]		
		public string TypeName { get; set; }		
		[DataMember()]		
		public int SavingQty { get; set; }		
		[DataMember()]		
		public int OtherQty { get; set; }		
		/// <summary>
		/// Amount and RealAmount are stored separately; nothing here computes one from the other.
		/// </summary>
		[DataMember()]		
		public decimal Amount { get; set; }		
		[DataMember()]		
		public decimal RealAmount { get; set; }		
		[DataMember()]		
		public DateTime? ValidDateEnd { get; set; }		
		[DataMember()]		
		public long PaymentId { get; set; }		
		[DataMember()]		
		public string PayCardNo { get; set; }          
		/// <summary>
        /// 支付单号
		/// </summary>		
		[DataMember()]		
		public string PayOrderNo { get; set; }          
		/// <summary>
        /// 业务员Id
		/// </summary>		
		[DataMember()]		
		public long SalesmanId { get; set; }		
		[DataMember()]		
		public string Memo { get; set; }		
		[DataMember()]		
		public string PayCardType { get; set; }		
	}
}
