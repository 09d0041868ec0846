/*
 * Save request for one stock-check sheet: the StockCheck header plus separate lists of added,
 * modified and deleted StockCheckDetail lines. The lists are not created here, so each is null
 * until assigned.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Request
{
	public class StockCheckSaveRequest : ApiRequest
	{
		
		public StockCheck Master
		{
			get;
			set;
		}

		public List<StockCheckDetail> AddedItems
		{
			get;
			set;
		}

		public List<StockCheckDetail> ModifiedItems
		{
			get;
			set;
		}

		public List<StockCheckDetail> DeletedItems
		{
			get;
			set;
		}
	}
}
