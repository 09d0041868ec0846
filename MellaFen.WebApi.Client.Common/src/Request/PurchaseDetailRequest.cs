/*
 * Adds a single long Id to ApiRequest to name one purchase record.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
	public class PurchaseDetailRequest : ApiRequest
	{
		public long Id
		{
			get;
			set;
		}
	}
}
