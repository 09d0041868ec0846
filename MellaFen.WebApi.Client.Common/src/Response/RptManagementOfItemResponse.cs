/*
 * Carries TopItems as an untyped Object; its shape depends on whoever fills it, and readers must
 * cast it.
 */
using System;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 进销存商品分析报表
    /// </summary>
   public class RptManagementOfItemResponse:ApiResponse
    {
        public Object TopItems { get; set; }
    }
}
