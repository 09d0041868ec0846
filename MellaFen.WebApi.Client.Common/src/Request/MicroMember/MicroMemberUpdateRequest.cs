/*
 * Carries a member's name, sex and birthday, all as unvalidated strings.
 */
namespace MellaFen.WebApi.Client.Common.Request.MicroMember
{
    public class MicroMemberUpdateRequest : MicroMemberBaseRequest
    {
        public string Name
        {
            get; set;
        }

        public string Sex
        {
            get; set;
        }

        public string Birthday
        {
            get; set;
        }
    }
}
