/*
 * Holds a message title, content, a date-time kept as a string rather than a DateTime, and an API
 * URL.
 */
using System;

namespace MellaFen.WebApi.Client.Common.Models
{
    public class Messages
    {
        public string MessageTitle { get; set; }

        public string MessageContent { get; set; }

        public string DateTime { get; set; }


        public string ApiUrl { get; set; }
    }
}
