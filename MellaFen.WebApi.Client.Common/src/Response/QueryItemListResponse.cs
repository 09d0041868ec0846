/*
 * Carries Total and Count integers beside a QueryItemList list; nothing here relates the three.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    public class QueryItemListResponse : ApiResponse
    {
        public int Total { get; set; }
        public int Count { get; set; }
        public List<QueryItemList> Items { set; get; }
    }
}
