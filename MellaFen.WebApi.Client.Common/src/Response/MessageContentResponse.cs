/*
 * Response for one message's full content: display type, title and subtitle, body, picture and
 * external link. It also carries three separate carousel fields plus a CarouseList list, and a
 * nullable release time.
 */
using System;
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class MessageContentResponse : ApiResponse
    {
        public int MsgShowType { get; set; }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string Content { get; set; }
        public string MsgPicUrl { get; set; }
        public string OutLinkUrl { get; set; }

        public string CarouselOne { get; set; }
        public string CarouselTwo { get; set; }
        public string CarouselThree { get; set; }
        public DateTime? ReleaseTime { get; set; }
        public List<string> CarouseList { get; set; } 
    }
}
