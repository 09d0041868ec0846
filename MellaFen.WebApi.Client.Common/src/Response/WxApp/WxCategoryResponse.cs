/*
 * Category list on WxResponse; this Category, with string id and name, is a distinct type from
 * Models.Category.
 */
using System.Collections.Generic;

namespace MellaFen.WebApi.Client.Common.Response.WxApp
{
    public class WxCategoryResponse : WxResponse
    {
        public List<Category> category { get; set; }
    }

    public class Category
    {
        public string id { get; set; }

        public string name { get; set; }
    }
} 
