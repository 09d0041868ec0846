/*
 * Defines a member service plan template: code, name, type, linked matter, remaining amount and
 * quantity, status and default validity.
 */
using System.Runtime.Serialization;

namespace MellaFen.WebApi.Client.Common.Models
{
	[DataContract]
    public class MemberServicePlanDto
    {
		/// <summary>
		/// Sets Status to Normal for instances built with new; DataContractSerializer skips
		/// constructors, so deserialized objects take Status from the payload.
		/// </summary>
		public MemberServicePlanDto()
		{
			this.Status = DtoEntityStatus.Normal;
		}
        
		[DataMember()]		
		public string Code { get; set; }		
		[DataMember()]		
		public string Name { get; set; }		
		[DataMember()]		
		public long TypeId { get; set; }		
		[DataMember()]		
		public long MemberServiceMatterId { get; set; }		
		[DataMember()]		
		public decimal RemainAmount { get; set; }		
		[DataMember()]		
		public int RemainQty { get; set; }		
		[DataMember()]		
		public DtoEntityStatus Status { get; set; }		
		[DataMember()]		
		public int DefaultValidityDays { get; set; }		
		[DataMember()]		
		public bool ValidDateFromUsingBegin { get; set; }		
		[DataMember()]		
		public string Memo { get; set; }		
	}
}
