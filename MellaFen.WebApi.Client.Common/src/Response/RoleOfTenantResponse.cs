/*
 * Returns a list of Role entries in a property that shares its element type's name.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class RoleOfTenantResponse : ApiResponse
    {
        public List<Role> Role { set; get; }
    }
}
