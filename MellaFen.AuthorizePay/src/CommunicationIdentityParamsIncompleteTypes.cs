/*
 * Return type of CheckParamsIntegrity: Lawful, BasicIncomplete or OtherIncomplete.
 */
namespace MellaFen.AuthorizePay
{
    public enum CommunicationIdentityParamsIncompleteTypes
    {
        Lawful,
        BasicIncomplete,
        OtherIncomplete
    }
}
