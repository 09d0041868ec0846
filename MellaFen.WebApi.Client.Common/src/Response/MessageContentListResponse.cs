/*
 * Response listing message summaries; each TdMessage gives an id, a title, a picture URL and an
 * optional release time.
 */
using System;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class MessageContentListResponse : ApiResponse
    {
        public List<TdMessage> MessageList { get; set; }
    }

    public class TdMessage
    {
        public long Id { get; set; }
        public string Title { get; set; }
        public string MsgPicUrl { get; set; }
        public DateTime? ReleaseTime { get; set; }

    }
}
