/*
 * Carries one consumption record for a member service plan: plan, sheet and member ids, shopper
 * contact details, remaining and other quantities, remaining amount, validity settings and payment
 * card data, with no behavior of its own.
 */
using System;
using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models
{
	[DataContract]
    public class MemberServiceMatterSheetConsumeDto
    {        
		/// <summary>
		/// The three ids are non-nullable longs, so an absent value reads as 0.
		/// </summary>
		[DataMember()]		
		public long MemberServicePlanId { get; set; }		
		[DataMember()]		
		public long SheetId { get; set; }		
		[DataMember()]		
		public long MemberId { get; set; }		
		[DataMember()]		
		public string SheetNo { get; set; }		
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
		public int RemainQty { get; set; }		
		[DataMember()]		
		public int SavingQty { get; set; }		
		[DataMember()]		
		public int OtherQty { get; set; }		
		[DataMember()]		
		public decimal RemainAmount { get; set; }		
		[DataMember()]		
		public int ValidityDays { get; set; }		
		/// <summary>
		/// Both validity dates are nullable, so null means no bound was supplied, unlike
		/// ValidityDays, which defaults to 0.
		/// </summary>
		[DataMember()]		
		public DateTime? ValidDateStart { get; set; }		
		[DataMember()]		
		public DateTime? ValidDateEnd { get; set; }		
		[DataMember()]		
		public bool ValidDateFromUsingBegin { get; set; }		
		[DataMember()]		
		public long PaymentId { get; set; }		
		[DataMember()]		
		public string PayCardNo { get; set; }		
		[DataMember()]		
		public string PackageSheetNo { get; set; }		
	}
}
