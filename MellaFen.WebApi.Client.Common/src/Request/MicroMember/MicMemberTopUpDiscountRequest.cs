/*
 * Adds no fields. Only its type tells it apart from the base request.
 */
namespace MellaFen.WebApi.Client.Common.Request.MicroMember
{
    public class MicMemberTopUpDiscountRequest : MicroMemberBaseRequest
    {
         
    }
}
