/*
 * Extends ApiResponse with tenant profile strings: region, short name, postcode, industry name,
 * address, contacts, phone and email, none of them checked here.
 */
namespace MellaFen.WebApi.Client.Common.Assistant
{
    public class PersonalCenterDetailResponse : Response.ApiResponse
    {
        public string TenantRegion { get; set; }

        public string ShortName { get; set; }

        public string PostCode { get; set; }

        public string IndustryName { get; set; }

        public string Address { get; set; }

        public string Contacts { get; set; }

        public string Phone { get; set; }

        public string Email { get; set; }
    }
}
