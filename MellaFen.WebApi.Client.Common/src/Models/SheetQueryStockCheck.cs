/*
 * One row of a stock-check query result: id, sheet number, check type, cost and sale differences,
 * status, operator, approver, dates as strings and a memo.
 */
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models
{
	public class SheetQueryStockCheck
	{
		/// <summary>
		/// Newtonsoft.Json ignores RowNumber, so it is neither written nor read during
		/// serialization and only holds a value set in code.
		/// </summary>
		[JsonIgnore]
		public long RowNumber
		{
			get;
			set;
		}

		public long Id
		{
			get;
			set;
		}

		public string SheetNo
		{
			get;
			set;
		}

		public string CheckType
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
	}
}
