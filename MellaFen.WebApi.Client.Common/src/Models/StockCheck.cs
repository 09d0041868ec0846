/*
 * Header of a stock-check sheet, sent as Master in StockCheckSaveRequest. BranchId, OperId,
 * ApproverId and ModifiedCount are nullable, so null stays distinct from 0. Dates are kept as
 * strings.
 */
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models
{
	public class StockCheck
	{
		public long Id
		{
			get;
			set;
		}

		/// <summary>
		/// [JsonIgnore] keeps TenantId out of JSON in both directions. After deserialization it
		/// stays 0 unless code assigns it.
		/// </summary>
		[JsonIgnore]
		public long TenantId
		{
			get;
			set;
		}

		public string SheetNo
		{
			get;
			set;
		}

		public long? BranchId
		{
			get;
			set;
		}

		public string BranchCode
		{
			get;
			set;
		}

		public string BranchName
		{
			get;
			set;
		}

		public string CheckType
		{
			get;
			set;
		}

		public string TypeCode
		{
			get;
			set;
		}

		public decimal DiffAmtCost
		{
			get;
			set;
		}

		public decimal DiffAmtSale
		{
			get;
			set;
		}

		public string Status
		{
			get;
			set;
		}

		public long? OperId
		{
			get;
			set;
		}

		public string OperName
		{
			get;
			set;
		}

		public string OperDate
		{
			get;
			set;
		}

		public long? ApproverId
		{
			get;
			set;
		}

		public string ApproverName
		{
			get;
			set;
		}

		public string ApproveDate
		{
			get;
			set;
		}

		public string Memo
		{
			get;
			set;
		}

		public int? ModifiedCount
		{
			get;
			set;
		}
	}
}
