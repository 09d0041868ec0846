/*
 * Channel contract: CheckParamsIntegrity reports completeness, MakeModel builds an IRequest, and
 * Execute returns an IResponse plus the raw body.
 */
namespace MellaFen.AuthorizePay
{
    public interface IHavePayment
    {
        IResponse Execute(IRequest request, out string responseBody);
        IRequest MakeModel(CurrentPayViewModel currentPay);
        CommunicationIdentityParamsIncompleteTypes CheckParamsIntegrity(CurrentPayViewModel currentPay, out string errMessage);
    }
}
