/*
 * Carries one sheet line with no logic: item id, code, name and specification, quantities, price,
 * amount, pack factor, unit name, memo and image path. Amount is stored as given and is not
 * derived from Qty and Price here.
 */
namespace MellaFen.WebApi.Client.Common.Models
{
	/// <summary>
	/// Declared in the Models namespace, unlike the other types under the ChainSheet folder, which
	/// use Models.ChainSheet.
	/// </summary>
	public class ChainSheetDetailDto
	{
		public long Id
		{
			get;
			set;
		}

		public long ItemId
		{
			get;
			set;
		}

		public decimal Qty
		{
			get;
			set;
		}

		public decimal LargeQty
		{
			get;
			set;
		}

		public decimal Price
		{
			get;
			set;
		}

		public decimal Amount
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

		public decimal PackFactor
		{
			get;
			set;
		}

		public string UnitName
		{
			get;
			set;
		}

		public string Memo
		{
			get;
			set;
		}

		public string ImagePath
		{
			get;
			set;
		}
	}
}
