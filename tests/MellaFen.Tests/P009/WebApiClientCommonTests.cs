/*
 * Tests the web API client's request signing and query dictionaries, a request check, model
 * conversions and JSON replies. Dictionary keys are the lower-case property names. Which empty or
 * default values are left out is checked case by case.
 */
using System.Collections.Generic;
using MellaFen.WebApi.Client.Common.Assistant;
using MellaFen.WebApi.Client.Common.Models;
using MellaFen.WebApi.Client.Common.Models.WeChatMall;
using MellaFen.WebApi.Client.Common.Request;
using MellaFen.WebApi.Client.Common.Request.MicroMember;
using MellaFen.WebApi.Client.Common.Response.MicroMember;
using MellaFen.WebApi.Client.Common.Response.TDTool;
using Newtonsoft.Json;
using Xunit;

namespace MellaFen.Tests.P009
{
    public class WebApiClientCommonTests
    {
        [Fact]
        public void CloudItemRequest_signs_trimmed_values_and_one_tenant_key()
        {
            var byCode = new CloudItemRequest { TenantCode = " T01 ", timestamp = "1", nonce = null, Code = " 690 " };
            // Values are trimmed and a null nonce is sent as empty. The parts are joined in the
            // order timestamp, nonce, code, tenantcode.
            Assert.Equal("timestamp=1&nonce=&code=690&tenantcode=T01",
                CloudItemRequest.CreateRequestParamStr(byCode.GetSignDictionary()));

            // With TenantId set, tenantid is signed and tenantcode dropped. DefaultSection 2 is
            // kept, while PriceType 0 is left out.
            var byId = new CloudItemRequest { TenantId = 9, TenantCode = "T01", Code = "A", DefaultSection = 2, PriceType = 0 };
            var dict = byId.GetSignDictionary();
            Assert.Equal("9", dict["tenantid"]);
            Assert.False(dict.ContainsKey("tenantcode"));
            Assert.Equal("2", dict["defaultsection"]);
            Assert.False(dict.ContainsKey("pricetype"));
            // An empty dictionary gives null, not an empty string.
            Assert.Null(CloudItemRequest.CreateRequestParamStr(new Dictionary<string, string>()));
        }

        [Fact]
        public void MessageManagerRequest_sends_paging_only_from_page_one_and_joins_limits()
        {
            var req = new MessageManagerRequest { MsgShowType = 1, IndustryId = 5, PageSize = 8, LimitRang = new[] { 3, 7 }, Timestamp = "t" };
            // PageIndex is unset here, so neither paging key is sent. The two limits are joined
            // with a comma.
            var dic = req.GetDicByModel();
            Assert.False(dic.ContainsKey("pageindex"));
            Assert.False(dic.ContainsKey("pagesize"));
            Assert.Equal("3,7", dic["limitrang"]);
            Assert.Equal("5", dic["industryid"]);

            req.PageIndex = 2;
            // At PageIndex 2 the page size is sent. An empty LimitRang drops its key instead of
            // sending an empty value.
            req.LimitRang = new int[0];
            dic = req.GetDicByModel();
            Assert.Equal("8", dic["pagesize"]);
            Assert.False(dic.ContainsKey("limitrang"));
        }

        [Fact]
        public void SubscribeMessageSetting_Check_reports_the_last_failure()
        {
            var req = new SubscribeMessageSettingRequest { TenantId = 1, OpenId = "o", settings = new List<SubscribeMessageSetting> { new SubscribeMessageSetting { TmplId = "x" } } };
            Assert.True(req.Check(new WxResultRespones()).success);

            // A setting without TmplId makes the check fail with that setting's message. A request
            // with no settings list fails with a different message.
            req.settings.Add(new SubscribeMessageSetting());
            var res = req.Check(new WxResultRespones());
            Assert.False(res.success);
            Assert.Equal("订阅模板id为空", res.message);

            res = new SubscribeMessageSettingRequest().Check(new WxResultRespones());
            Assert.False(res.success);
            Assert.Equal("设置信息为空", res.message);
        }

        [Fact]
        public void SaleFlow_FromItem_builds_a_priced_line()
        {
            var item = new Item { Id = 255, ItemCode = "A1", ItemName = "Apple", SalePrice = 12.50m, MinPrice = 10m, BrandId = null, VendorId = 4, AllowDiscount = true, DeductValue = null };
            // Amount is price times quantity: 12.50 × 3 = 37.50. Id 255 becomes the hex text "ff",
            // and a null BrandId or DeductValue becomes 0.
            var line = (SaleFlow)new SaleFlow().FromItem(item, 3);
            Assert.Equal(37.50m, line.Amount);
            Assert.Equal(12.50m, line.OriginalPrice);
            Assert.Equal("ff", line.HexItemId);
            Assert.Equal(0, line.BrandId);
            Assert.Equal(4, line.VendorId);
            Assert.True(line.AllowDiscount);
            Assert.Equal(0m, line.DeductValue);
        }

        [Fact]
        public void CouponPutInModel_copies_the_coupon_fields()
        {
            var coupon = new CouponPutInModel { Id = 2, GiftVoucherId = 3, Name = "C", Value = 5m, CouponPutInId = 9 }.ToCouponPutIn();
            Assert.IsType<CouponPutIn>(coupon);
            Assert.Equal(3, coupon.GiftVoucherId);
            Assert.Equal(5m, coupon.Value);
        }

        [Fact]
        public void A_paged_reply_of_coupons_keeps_its_totals_and_each_coupons_scope()
        {
            // The generic paged reply keeps TotalItems, HasNextPage and each item's RefType.
            var page = JsonConvert.DeserializeObject<WebApi.Client.Common.Response.QueryBaseResponse<CouponCanUse>>("{\"TotalItems\":25,\"HasNextPage\":true,\"PagingData\":[{\"RefType\":1010022}]}");
            Assert.Equal(25, page.TotalItems);
            Assert.True(page.HasNextPage);
            Assert.Equal(1010022, page.PagingData[0].RefType);
        }

        [Fact]
        public void Replies_keep_a_text_memo_the_report_rows_and_the_retail_sheet_fields()
        {
            var bills = JsonConvert.DeserializeObject<WebApi.Client.Common.Response.BillLastSaleResponse>("{\"Bills\":[{\"BillNo\":\"B1\",\"Memo\":\"少冰\"}]}");
            Assert.Equal("少冰", bills.Bills[0].Memo);
            var report = JsonConvert.DeserializeObject<WebApi.Client.Common.Response.SaleFlowRptResponse>("{\"TotalCount\":1,\"ListWxRptSaleFlow\":[{\"BranchName\":\"A\"}]}");
            Assert.Equal("A", report.ListWxRptSaleFlow[0].BranchName);
            var sheets = JsonConvert.DeserializeObject<QueryROSheetResponse>("{\"Sheets\":[{\"TransNo\":\"RO\",\"VendorId\":7,\"Amount\":12.5}]}");
            // VendorId is read as a long (7L) and Amount as a decimal, so the boxed values must
            // match those types.
            Assert.Equal(new object[] { "RO", 7L, 12.5m }, new object[] { sheets.Sheets[0].TransNo, sheets.Sheets[0].VendorId, sheets.Sheets[0].Amount });
            Assert.False(WebApi.Client.Common.StarIndustryFeature.CakeBakery == WebApi.Client.Common.StarIndustryFeature.Prinovo);
        }

        [Fact]
        public void TitleDataResponse_sums_unpaged_lists_and_keeps_paged_totals()
        {
            // Without paging, the totals are sums over DataList, and the assigned 99 is ignored.
            // Qty is 2 + 0 + 3 = 5, Amount is 1.5, and with no list the total is 0.
            var list = new List<AssistantData> { new AssistantData { Qty = 2, Amount = 1.5m }, new AssistantData(), new AssistantData { Qty = 3 } };
            var local = new TitleDataResponse { DataList = list, TotalQty = 99 };
            Assert.Equal(5m, local.TotalQty);
            Assert.Equal(1.5m, local.TotalAmount);
            Assert.Equal(0m, new TitleDataResponse().TotalQty);

            // Constructed with true, the reply keeps the assigned totals instead of summing the
            // list.
            var paged = new TitleDataResponse(true) { DataList = list, TotalQty = 99, TotalAmount = 7 };
            Assert.Equal(99m, paged.TotalQty);
            Assert.Equal(7m, paged.TotalAmount);
        }

        [Fact]
        public void Sheet_numbers_are_split_by_their_length()
        {
            // Sixteen characters split 2-4-6-4 and fifteen split 2-3-6-4. Other lengths are
            // returned unchanged, and an assigned SheetNoFormat is ignored.
            Assert.Equal("XX-YYYY-ZZZZZZ-WWWW", new TdToolWQSheet { SheetNo = "XXYYYYZZZZZZWWWW" }.SheetNoFormat);
            Assert.Equal("11-020-190302-0000", new StockCheckSaveResponse().GetSheetNoFormat("110201903020000"));
            Assert.Equal("123", new TdToolWQSheet { SheetNo = "123" }.SheetNoFormat);
            var adjust = new TDTPriceAdjustSheetResponse { SheetNo = "XXYYYYZZZZZZWWWW", SheetNoFormat = "ignored" };
            Assert.Equal("XX-YYYY-ZZZZZZ-WWWW", adjust.SheetNoFormat);
        }
    }
}
