/*
 * A payment reply that turns its request into a query request and stamps the base result with the
 * local clock time.
 */
using System;

namespace MellaFen.AuthorizePay.Domain.WeChatPay
{
	class WeChatPayResponse : WeChatPayResponseBase
	{
		public override IRequest ChangeAsQueryRequest(IRequest request, int queryTime)
		{
			return AutoMapping.ChangeAs<RequestBase, WeChatPayQueryRequest>(request as RequestBase);
		}

		public override ResponseBase.ResponseCommonResult GetCurrentPayResult()
		{
			var result = base.GetCurrentPayResult();
			// The time is set only when the base class returns a result.
			if (result != null)
			{
				result.OutTradeTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			}
			return result;
		}
	}
}
