/*
 * Tests for converting between the client's local models and the Web API models, plus a few local
 * pricing and reporting calculations. Each test builds a model in code, converts or evaluates it,
 * and asserts on the result. The expected values record the mapping rules: commission by deduction
 * type, bill sign by sale way, flag and status letters, defaults for missing values, and taste
 * pricing by measure flag.
 */
using System;
using System.Collections.Generic;
using MellaFen.Client.Model;
using MellaFen.WebApi.Client.Common;
using Xunit;
using Api = MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.Tests.P006
{
    public class ClientModelTests
    {
        /// <summary>
        /// Builds a local sale line and converts it, so each assertion reads the commission on the
        /// API model; salesmanAmt is only a starting value that the deduction type may replace.
        /// </summary>
        private static Api.SaleFlow Line(decimal money, decimal qty, string deductType, decimal deductValue, decimal salesmanAmt = 0)
        {
            return new SaleFlow { SaleMoney = money, SaleQty = qty, DeductType = deductType, DeductValue = deductValue, SalesmanAmt = salesmanAmt }.ToApiModel();
        }

        [Fact]
        public void Commission_is_rate_or_per_unit_and_flips_on_returns()
        {
            // Rate type: 35 × 0.1 = 3.5 gives 4 and 25 × 0.1 = 2.5 gives 2, which matches rounding
            // to whole units with ties to even; "r" and "R" behave alike.
            Assert.Equal(4m, Line(35m, 1, "r", 0.1m).SalesmanAmt);
            Assert.Equal(2m, Line(25m, 1, "R", 0.1m).SalesmanAmt);
            // Per-unit type: 3 × 1.5 = 4.5 gives 4, rounded the same way, while type N keeps the 7
            // passed in.
            Assert.Equal(4m, Line(10m, 3, "M", 1.5m).SalesmanAmt);
            Assert.Equal(7m, Line(10m, 3, "N", 1.5m, 7m).SalesmanAmt);
            // Negative sale money flips the sign, even with a positive quantity: 2 × 1 gives -2,
            // 35 × 0.1 gives -4, and the kept N amount gives -7.
            Assert.Equal(-2m, Line(-10m, 2, "M", 1m).SalesmanAmt);
            Assert.Equal(-4m, Line(-35m, -1, "R", 0.1m).SalesmanAmt);
            Assert.Equal(-7m, Line(-10m, 2, "N", 1m, 7m).SalesmanAmt);
        }

        [Fact]
        public void Sale_bill_total_takes_its_sign_from_the_sale_way()
        {
            // Lines of 30 and -5 add up to a bill total of 25, and the pay row number passes
            // through unchanged.
            var sale = new PosSaleViewModel();
            sale.ListSaleFlow.Add(new SaleFlow { SaleMoney = 30m, SaleQty = 1 });
            sale.ListSaleFlow.Add(new SaleFlow { SaleMoney = -5m, SaleQty = 1 });
            sale.ListPayFlow.Add(new PayFlow { PayAmt = 25m, RowNo = 1 });
            var bill = sale.ToApiModel("C01");
            Assert.Equal(25m, bill.SaleMoney);
            Assert.Equal((byte)PosSellWay.SALE, bill.SaleWay);
            Assert.Equal(2, bill.SaleFlows.Count);
            Assert.Equal(1, bill.PayFlows[0].RowNo);

            // The sign comes from the bill's sale way, not from the lines, so the same lines give
            // -25 on a return.
            sale.Bill.SaleWay = PosSellWay.RETURN;
            Assert.Equal(-25m, sale.ToApiModel("C01").SaleMoney);
        }

        [Fact]
        public void Item_flags_pack_factor_and_unit_map_both_ways()
        {
            // Y and N map to the yes/no enum, status "1" to StopPurchase, type "P" to Package, and
            // a null unit name becomes the fixed default name.
            var local = new Api.Item { ItemName = "苹果", IsStock = "Y", IsSerialNumberManagement = "N", Status = "1", ItemType = "P", UnitName = null }.ToLocalModel();
            Assert.Equal(PosBoolValue.Yes, local.IsStock);
            Assert.Equal(PosBoolValue.No, local.IsSerialNo);
            Assert.Equal(PosItemStatus.StopPurchase, local.Status);
            Assert.Equal(PosItemType.Package, local.ItemType);
            Assert.Equal("未指定", local.UnitName);
            Assert.Equal("PG", local.FirstWord);

            // A pack factor of 0 becomes 1, while 2.5 passes through; an item with nothing set
            // gets IsStock "Y" and item type "G".
            var api = new Item { PackFactor = 0, IsSerialNo = PosBoolValue.Yes }.ToApiModel();
            Assert.Equal(1m, api.PackFactor);
            Assert.Equal("未指定", api.UnitName);
            Assert.Equal("Y", api.IsStock);
            Assert.Equal("Y", api.IsSerialNumberManagement);
            Assert.Equal("G", api.ItemType);
            Assert.Equal(2.5m, new Item { PackFactor = 2.5m }.ToApiModel().PackFactor);

            Assert.Equal(PosBoolValue.No, new Api.MemberCategory().ToLocalModel().IsCountScore);
            Assert.Equal("Y", new MemberCategory { IsCountScore = PosBoolValue.Yes }.ToApiModel().IsCountScore);
        }

        [Fact]
        public void Vendor_status_is_normal_only_for_Y()
        {
            // Status "Y" maps to Normal and lower-case "y" to Pause, and Type converts between a
            // number and its digit string.
            Assert.Equal(PosStatusValue.Normal, new Api.Vendor { Status = "Y", Type = 2 }.ToLocalModel().Status);
            Assert.Equal(PosStatusValue.Pause, new Api.Vendor { Status = "y" }.ToLocalModel().Status);
            var api = new Vendor { Status = PosStatusValue.Pause, Type = "2" }.ToApiModel();
            Assert.Equal("N", api.Status);
            Assert.Equal(2, api.Type);
        }

        [Fact]
        public void Api_lines_keep_their_amount_locally()
        {
            // The API line's stored amount of 12 is kept rather than recomputed, and the given
            // bill number is stamped on both lines and pay rows.
            var local = new Api.SaleFlow { RowNo = 2, Price = 4m, Qty = 3m, Amount = 12m, WeightQty = 1.5m }.ToLocalModel("B1", PosSaleDataType.Sale);
            Assert.Equal(12m, local.Amount);
            Assert.Equal(3m, local.SaleQty);
            Assert.Equal(1.5m, local.WeightQty);
            Assert.Equal("B1", new Api.PayFlow().ToLocalModel("B1").BillNo);
        }

        [Fact]
        public void Taste_prices_by_measure_flag_and_type()
        {
            var spicy = new ItemTaste { Name = "Spicy", Type = ItemTasteType.AddPrice, AmountOrDiscount = 2m };
            // An AddPrice taste of 2 costs 2 × 3 = 6 under measure flag F but only 2 under Z,
            // unless the third argument asks for the quantity to be applied.
            Assert.Equal(6m, spicy.GetAmount("F", 3));
            Assert.Equal(2m, spicy.GetAmount("Z", 3));
            Assert.Equal(6m, spicy.GetAmount("Z", 3, true));
            Assert.Equal("A-Spicy:￥2", spicy.GetDisplayName("F", 1, true));
            Assert.Equal("Spicy", new ItemTaste { Name = "Spicy", Type = ItemTasteType.AddPrice }.GetDisplayName("F", 1, false));
            Assert.Equal("0.00", new ItemTaste().GetFormatAmount("F", 1, true, true, false));

            // A Flavor taste of 6 plus an AddQtyPrice taste of 2 gives 8 under both flags at
            // quantity 3; at quantity 0 the AddQtyPrice part drops out, leaving 6.
            var line = new SaleFlow { MeasureFlag = "Z", SaleQty = 3, ItemTasteList = new List<ItemTaste> { new ItemTaste { Type = ItemTasteType.Flavor, AmountOrDiscount = 6m }, new ItemTaste { Type = ItemTasteType.AddQtyPrice, AmountOrDiscount = 2m } } };
            Assert.Equal(8m, line.ItemTastePrice);
            line.MeasureFlag = "F";
            Assert.Equal(8m, line.ItemTastePrice);
            line.MeasureFlag = "Z";
            line.SaleQty = 0;
            Assert.Equal(6m, line.ItemTastePrice);
        }

        [Fact]
        public void FromItem_prices_the_line_and_reads_the_discount_flag()
        {
            // The line's money is the item's sale price times the quantity: 2.5 × 4 = 10.
            var line = (SaleFlow)new SaleFlow().FromItem(new Api.Item { SalePrice = 2.5m, IsDiscount = "Y" }, 4);
            Assert.Equal(10m, line.SaleMoney);
            Assert.Equal(PosBoolValue.Yes, line.IsDiscount);
            Assert.Equal(PosBoolValue.No, ((SaleFlow)new SaleFlow().FromItem(new Api.Item { IsDiscount = "N" }, 1)).IsDiscount);
        }

        /// <summary>
        /// Throwing from a separate method gives the inner exception a stack trace distinct from
        /// the outer one.
        /// </summary>
        private static void FailInner()
        {
            throw new FormatException("bad code");
        }

        [Fact]
        public void SendCloudViewModel_reports_the_inner_error_with_the_outer_stack()
        {
            Exception ex = null;
            try
            {
                try { FailInner(); }
                catch (Exception inner) { throw new InvalidOperationException("upload", inner); }
            }
            catch (Exception outer) { ex = outer; }
            // The report must use level B, include the inner message, end with the outer
            // exception's stack trace, and name the calling test class as its form info.
            var report = new SendCloudViewModel(ex, "上传", PosSendCloudTag.Bill_CheckUpload);
            Assert.Equal("B", report.Level);
            Assert.Contains("子异常信息：bad code", report.ErrorMessage);
            Assert.EndsWith("错误堆栈：" + ex.StackTrace, report.ErrorMessage);
            Assert.Equal(nameof(ClientModelTests), report.FormInfo);
            Assert.Equal(PosSendCloudTag.Bill_CheckUpload, report.Tag);
        }

        [Fact]
        public void Download_setting_builds_a_typed_request()
        {
            // All fields are copied from the download setting, but the Ids array is shared by
            // reference, not copied.
            var setting = new DownSetting { DownConfiguration = new WebApi.Client.Common.Request.DownloadRequest { TenantCode = "T1", SessionKey = "s", StartId = 5, RequestCount = 50, Ids = new long[] { 1 } } };
            var request = setting.ToApiDlownloadRequest<WebApi.Client.Common.Request.DownloadItemTastesRequest>();
            Assert.Equal("T1", request.TenantCode);
            Assert.Equal("s", request.SessionKey);
            Assert.Equal(5, request.StartId);
            Assert.Equal(50, request.RequestCount);
            Assert.Same(setting.DownConfiguration.Ids, request.Ids);
        }
    }
}
