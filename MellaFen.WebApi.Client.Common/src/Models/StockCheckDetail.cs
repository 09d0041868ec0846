/*
 * One line of a stock-check sheet, used in the added, modified and deleted lists of
 * StockCheckSaveRequest. It carries item and unit identity, pack factor, stock, large and counted
 * quantities, cost and sale prices, and the quantity and amount differences. None of the
 * differences are computed here, so they hold only what the sender set.
 */
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models
{
	public class StockCheckDetail
	{
		public long Id
		{
			get;
			set;
		}

		/// <summary>
		/// Excluded from JSON in both directions, as with StockCheck.TenantId, so it stays 0 unless
		/// set in code.
		/// </summary>
		[JsonIgnore]
		public long TenantId
		{
			get;
			set;
		}

		public int RowNo
		{
			get;
			set;
		}

		public long ItemId
		{
			get;
			set;
		}

		public long? UnitId
		{
			get;
			set;
		}

		public string ItemCode
		{
			get;
			set;
		}

		public string ItemName
		{
			get;
			set;
		}

		public string Specification
		{
			get;
			set;
		}

		public string UnitName
		{
			get;
			set;
		}

		public decimal PackFactor
		{
			get;
			set;
		}

		public decimal StockQty
		{
			get;
			set;
		}

		public decimal LargeQty
		{
			get;
			set;
		}

		public decimal CheckQty
		{
			get;
			set;
		}

		public decimal CostPrice
		{
			get;
			set;
		}

		public decimal SalePrice
		{
			get;
			set;
		}

		public decimal DiffQty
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

		public string Memo
		{
			get;
			set;
		}

		/// <summary>
		/// IsStock is a string rather than a bool.
		/// </summary>
		public string IsStock
		{
			get;
			set;
		}
	}
}
