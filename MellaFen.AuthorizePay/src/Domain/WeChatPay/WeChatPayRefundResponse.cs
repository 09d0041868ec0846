/*
 * Refund reply that adds no fields to the shared gateway response base.
 */
namespace MellaFen.AuthorizePay.Domain.WeChatPay
{
    class WeChatPayRefundResponse : WeChatPayResponseBase
    {
    }
}
