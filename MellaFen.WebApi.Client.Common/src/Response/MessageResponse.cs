/*
 * Response wrapping a list of Messages entries on top of the shared ApiResponse fields.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;


namespace MellaFen.WebApi.Client.Common.Response
{
    public  class MessageResponse : ApiResponse
    {
        public List<Messages> MessagesList { get; set; }
    }
}
