/*
 * Converts sale data between the client's local models and the web API models, in both directions.
 * Outgoing, a Bill is built from a BillInfo or an OffBillInfo plus sale and pay flow lists that
 * the caller has already converted line by line with the line-level ToApiModel overloads.
 * Incoming, ToLocalModel rebuilds a BillInfo and its lines, and the caller supplies the bill
 * number and data flag for each sale line. Besides copying fields, the code derives lowercase hex
 * id strings, recomputes salesman commission on local sale lines and replaces null API values with
 * defaults.
 */
using MellaFen.WebApi.Client.Common.Models;
using System.Collections.Generic;
using SV = MellaFen.WebApi.Client.Common;

namespace MellaFen.Client.Model
{
    /// <summary>
    /// Extension functions for model convert
    /// </summary>
    public static class BillToApiModel
    {
        /// <summary>
        /// Member fields come from MemberInfo and are null when MemberInfo is null. HexMemberId and
        /// SourceHexId hold the id in lowercase hex only when the id is positive, so 255 becomes
        /// "ff" and 0 gives null. The flow lists are attached exactly as passed, so each line must
        /// be converted with the line-level overloads first.
        /// </summary>
        public static Bill ToApiModel(this BillInfo localModel, List<SV.Models.SaleFlow> saleFlows, List<SV.Models.PayFlow> payFlows)
        {
            return new Bill
            {
                BillNo = localModel.BillNo,
                OperatorId = localModel.OperId,
                OperatorCode = localModel.OperatorCode,
                OperDate = localModel.OperDate,
                MemberId = localModel.MemberInfo != null ? localModel.MemberInfo.MemberId : (long?)null,
                MemberCode = localModel.MemberInfo != null ? localModel.MemberInfo.MemberCode : null,
                MemberName = localModel.MemberInfo != null ? localModel.MemberInfo.MemberName : null,
                SaleWay = (byte)localModel.SaleWay,
                SaleMoney = localModel.SaleMoney,
                Memo = localModel.Memo,
                WechatMallSheetNo = localModel.WxSheetNo,
                HexMemberId = localModel.MemberInfo != null && localModel.MemberInfo.MemberId > 0 ? System.Convert.ToString(localModel.MemberInfo.MemberId, 16) : null,
                SourceHexId = localModel.SourceBillId > 0 ? System.Convert.ToString(localModel.SourceBillId, 16) : null,
                SourceBillNo = localModel.SourceBillNo,
                SaleFlows = saleFlows,
                PayFlows = payFlows
            };
        }

        /// <summary>
        /// Copies a local sale line and can recompute SalesmanAmt from DeductType and DeductValue,
        /// with DeductType compared case-insensitively. A null type, "N", any type other than "R"
        /// or "M", or a zero DeductValue keeps the copied SalesmanAmt. HexItemId is ItemId in
        /// lowercase hex, and RowNo and DiscountType are narrowed to short.
        /// </summary>
        public static SV.Models.SaleFlow ToApiModel(this Model.SaleFlow localModel)
        {
            var apiSaleFlow = new SV.Models.SaleFlow
            {
                RowNo = (short)localModel.RowNo,
                ItemId = localModel.ItemId,
                HexItemId = string.Format("{0:x}", localModel.ItemId),
                ItemCode = localModel.ItemCode,
                ItemName = localModel.ItemName,
                Specification = localModel.Specification,
                UnitName = localModel.UnitName,
                MinPrice = localModel.MinPrice,
                ImagePath = localModel.ImagePath,
                DeductValue = localModel.DeductValue,
                OriginalPrice = localModel.OriginalPrice,
                Price = localModel.SalePrice,
                Qty = localModel.SaleQty,
                Amount = localModel.SaleMoney,
                DiscountType = (short)localModel.DiscountType,
                SalesmanId = localModel.SalesmanId,
                SalesmanAmt = localModel.SalesmanAmt,
                ReturnQty = localModel.ReturnQty,
                ScoreValue = localModel.ScoreValue,
                IsScore = localModel.IsScore,
                DeductType = localModel.DeductType,
                MemberTimesCardId = localModel.MemberTimesCardId
            };
            if (apiSaleFlow.DeductType != null && !apiSaleFlow.DeductType.ToUpper().Equals("N") && apiSaleFlow.DeductValue != 0)
            {
                if (apiSaleFlow.DeductType.ToUpper().Equals("R"))
                {
                    // Rate on money: decimal Math.Round rounds to a whole number with midpoints
                    // going to even, so Amount 25 at DeductValue 0.1 gives 2.5, which rounds to 2.
                    // A return line with Amount -30 gives -3, which is already negative.
                    apiSaleFlow.SalesmanAmt = System.Math.Round(apiSaleFlow.Amount * apiSaleFlow.DeductValue);
                }
                else if (apiSaleFlow.DeductType.ToUpper().Equals("M"))
                {
                    // Fixed value per unit of quantity: Qty 2 at DeductValue 1.5 gives 3, and if
                    // the line's Amount is negative the next step turns this into -3.
                    apiSaleFlow.SalesmanAmt = System.Math.Round(apiSaleFlow.Qty * apiSaleFlow.DeductValue);
                }
            }

            // For return lines with a negative amount, the commission sign is flipped. A commission
            // that is already negative is left as it is.
            if (apiSaleFlow.Amount < 0 && apiSaleFlow.SalesmanAmt > 0)
            {
                apiSaleFlow.SalesmanAmt = apiSaleFlow.SalesmanAmt * -1;
            }

            return apiSaleFlow;
        }

        /// <summary>
        /// Copies a local pay line field for field, narrowing RowNo to short and PayFlag to byte
        /// for the API model.
        /// </summary>
        public static SV.Models.PayFlow ToApiModel(this Model.PayFlow localModel)
        {
            return new SV.Models.PayFlow
            {
                RowNo = (short)localModel.RowNo,
                PayFlag = (byte)localModel.PayFlag,
                PaymentId = localModel.PaymentId,
                PaymentCode = localModel.PaymentCode,
                PaymentName = localModel.PaymentName,
                CurrencyCode = localModel.CurrencyCode,
                CurrencyName = localModel.CurrencyName,
                CurrencyId = localModel.CurrencyId,
                CurrencyRate = localModel.CurrencyRate,
                PayCardNo = localModel.PayCardNo,
                PayOrderNo = localModel.PayOrderNo,
                PayAmt = localModel.PayAmt,
                PayScore = localModel.PayScore,
                Memo = localModel.Memo
            };
        }

        /// <summary>
        /// Copies the listed fields unchanged, with no casts or defaults.
        /// </summary>
        public static SV.Models.PosFlow ToApiModel(this Model.PosFlow localModel)
        {
            return new SV.Models.PosFlow
            {
                SerialNum = localModel.SerialNum,
                CardNum = localModel.CardNum,
                ReferenceNum = localModel.ReferenceNum,
                MerchantNum = localModel.MerchantNum,
                TerminalNum = localModel.TerminalNum,
                TradingDate = localModel.TradingDate,
                PayMoney = localModel.PayMoney
            };
        }

        /// <summary>
        /// Offline counterpart of the BillInfo overload. Member fields are read directly from
        /// OffBillInfo and are copied even when there is no member, but HexMemberId still requires
        /// a MemberId above zero. IsCountScore is sent as its ToString text, and the BillInfo
        /// overload does not set that field.
        /// </summary>
        public static Bill ToApiModel(this OffBillInfo localModel, List<SV.Models.SaleFlow> saleFlows, List<SV.Models.PayFlow> payFlows)
        {
            return new Bill
            {
                BillNo = localModel.BillNo,
                OperatorId = localModel.OperId,
                OperatorCode = localModel.OperatorCode,
                OperDate = localModel.OperDate,
                MemberId = localModel.MemberId,
                MemberCode = localModel.MemberCode,
                MemberName = localModel.MemberName,
                SaleWay = (byte)localModel.SaleWay,
                SaleMoney = localModel.SaleMoney,
                Memo = localModel.Memo,
                WechatMallSheetNo = localModel.WxSheetNo,
                HexMemberId = localModel.MemberId > 0 ? System.Convert.ToString(localModel.MemberId, 16) : null,
                SourceHexId = localModel.SourceBillId > 0 ? System.Convert.ToString(localModel.SourceBillId, 16) : null,
                SourceBillNo = localModel.SourceBillNo,
                SaleFlows = saleFlows,
                PayFlows = payFlows,
                IsCountScore = localModel.IsCountScore.ToString()
            };
        }


        /// <summary>
        /// Uses the same mapping as the local PayFlow overload, applied to an offline pay line.
        /// </summary>
        public static SV.Models.PayFlow ToApiModel(this OffPayFlow localModel)
        {
            return new SV.Models.PayFlow
            {
                RowNo = (short)localModel.RowNo,
                PayFlag = (byte)localModel.PayFlag,
                PaymentId = localModel.PaymentId,
                PaymentCode = localModel.PaymentCode,
                PaymentName = localModel.PaymentName,
                CurrencyCode = localModel.CurrencyCode,
                CurrencyName = localModel.CurrencyName,
                CurrencyId = localModel.CurrencyId,
                CurrencyRate = localModel.CurrencyRate,
                PayCardNo = localModel.PayCardNo,
                PayOrderNo = localModel.PayOrderNo,
                PayAmt = localModel.PayAmt,
                PayScore = localModel.PayScore,
                Memo = localModel.Memo
            };
        }


        /// <summary>
        /// Offline sale lines send fewer fields than the local overload, and SalesmanAmt is neither
        /// copied nor recomputed from DeductType. DiscountType1 and GiftType are sent here, but the
        /// local overload does not send them.
        /// </summary>
        public static SV.Models.SaleFlow ToApiModel(this OffSaleFlow localModel)
        {
            var apiSaleFlow = new SV.Models.SaleFlow
            {
                RowNo = (short)localModel.RowNo,
                ItemId = localModel.ItemId,
                ItemCode = localModel.ItemCode,
                HexItemId = string.Format("{0:x}", localModel.ItemId),
                OriginalPrice = localModel.OriginalPrice,
                Price = localModel.SalePrice,
                Qty = localModel.SaleQty,
                Amount = localModel.SaleMoney,
                DiscountType = (short)localModel.DiscountType,
                SalesmanId = localModel.SalesmanId,
                DeductType = localModel.DeductType,
                MemberTimesCardId = localModel.MemberTimesCardId,
                IsScore = localModel.IsScore,
                ScoreValue = localModel.ScoreValue,
                DiscountType1 = localModel.DiscountType1,
                GiftType = localModel.GiftType
            };
            return apiSaleFlow;
        }

        /// <summary>
        /// Always creates a Member, even when the API bill has no member. MemberId is then 0, which
        /// the BillInfo ToApiModel overload turns into a null HexMemberId while still sending
        /// MemberId as 0. A null SaleMoney becomes 0, and the hex id fields are not read back.
        /// </summary>
        public static BillInfo ToLocalModel(this Bill apiModel)
        {
            var billInfo = new BillInfo
            {
                BillNo = apiModel.BillNo,
                OperId = apiModel.OperatorId,
                OperatorCode = apiModel.OperatorCode,
                OperDate = apiModel.OperDate,
                MemberInfo = new Member
                {
                    MemberId = apiModel.MemberId.GetValueOrDefault(),
                    MemberCode = apiModel.MemberCode,
                    MemberName = apiModel.MemberName
                },
                SaleWay = (SV.PosSellWay)apiModel.SaleWay,
                SaleMoney = apiModel.SaleMoney.GetValueOrDefault(),
                Memo = apiModel.Memo,
                WxSheetNo = apiModel.WechatMallSheetNo,
                SourceBillNo = apiModel.SourceBillNo,
                Contacts = apiModel.Contacts,
                Address = apiModel.Address,
                Phone = apiModel.Phone
            };
            return billInfo;
        }

        /// <summary>
        /// The bill number and data flag come from the arguments. Null SalesmanId, SalesmanAmt,
        /// ReturnQty and MemberTimesCardId become 0. SalesmanAmt is kept as received and is not
        /// recomputed from DeductType.
        /// </summary>
        public static SaleFlow ToLocalModel(this SV.Models.SaleFlow apiModel, string billNo, PosSaleDataType dataFlag)
        {
            return new SaleFlow
            {
                RowNo = apiModel.RowNo,
                ItemId = apiModel.ItemId,
                ItemCode = apiModel.ItemCode,
                ItemName = apiModel.ItemName,
                ImagePath = apiModel.ImagePath,
                Specification = apiModel.Specification,
                UnitName = apiModel.UnitName,
                DataFlag = dataFlag,
                MinPrice = apiModel.MinPrice,
                BillNo = billNo,
                OriginalPrice = apiModel.OriginalPrice,
                SalePrice = apiModel.Price,
                SaleQty = apiModel.Qty,
                SaleMoney = apiModel.Amount,
                DiscountType = (SV.PosDiscountType)apiModel.DiscountType,
                SalesmanId = apiModel.SalesmanId.GetValueOrDefault(),
                SalesmanAmt = apiModel.SalesmanAmt.GetValueOrDefault(),
                ReturnQty = apiModel.ReturnQty.GetValueOrDefault(),
                ScoreValue = apiModel.ScoreValue,
                IsScore = apiModel.IsScore,
                DeductType = apiModel.DeductType,
                MemberTimesCardId = apiModel.MemberTimesCardId.GetValueOrDefault()
            };
        }

        /// <summary>
        /// Rebuilds a local pay line, casting PayFlag back to PosPayFlag and copying the other
        /// fields as received.
        /// </summary>
        public static PayFlow ToLocalModel(this SV.Models.PayFlow apiModel, string billNo)
        {
            return new PayFlow
            {
                RowNo = apiModel.RowNo,
                PayFlag = (SV.PosPayFlag)apiModel.PayFlag,
                PaymentId = apiModel.PaymentId,
                CurrencyId = apiModel.CurrencyId,
                CurrencyRate = apiModel.CurrencyRate,
                PaymentCode = apiModel.PaymentCode,
                PaymentName = apiModel.PaymentName,
                CurrencyCode = apiModel.CurrencyCode,
                CurrencyName = apiModel.CurrencyName,
                PayCardNo = apiModel.PayCardNo,
                PayOrderNo = apiModel.PayOrderNo,
                PayAmt = apiModel.PayAmt,
                PayScore = apiModel.PayScore,
                Memo = apiModel.Memo
            };
        }
    }
}
