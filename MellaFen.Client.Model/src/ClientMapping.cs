/*
 * Converts records between the client's local models and the WebApi.Client.Common.Models types in
 * both directions, using static extension methods: ToLocalModel reads an API object and ToApiModel
 * builds one. Each method creates a new object with an object initializer and copies members one
 * by one. Along the way it fills nulls with defaults, and it turns single-character string flags
 * into enums (ConvertToEnum) and enums back into one-character strings (a char cast). Bills are
 * built in two stages: the sale and pay lines are converted first and then handed to a Bill
 * overload, except for the PosSaleViewModel overload, which converts its own lists and recomputes
 * the total. The class keeps no state, and no method checks its receiver, so a null model throws
 * NullReferenceException on the first member it reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MellaFen.Client.Common;

namespace MellaFen.Client.Model
{
    /// <summary>
    /// 映射逻辑
    /// </summary>
    public static class ClientMapping
    {
        /// <summary>
        /// 支付方式
        /// </summary>
        /// <param name="apiModel"></param>
        /// <returns></returns>
        public static Payment ToLocalModel(this WebApi.Client.Common.Models.Payment apiModel)
        {
            // Copies eight members, including PaymentType. The reverse ToApiModel(Payment) below
            // does not send PaymentType, so that value only travels from the API to the client.
            return new Payment()
            {
                Id = apiModel.Id,
                Code = apiModel.Code,
                Name = apiModel.Name,
                CurrencyCode = apiModel.CurrencyCode,
                CurrencyId = apiModel.CurrencyId,
                CurrencyName = apiModel.CurrencyName,
                CurrencyRate = apiModel.CurrencyRate,
                PaymentType = apiModel.PaymentType
            };
        }

        /// <summary>
        /// 分类
        /// </summary>
        /// <param name="apiModel"></param>
        /// <returns></returns>
        public static Category ToLocalModel(this WebApi.Client.Common.Models.Category apiModel)
        {
            // A null ParentId is stored as 0, so a category with no parent ends up with ParentId 0
            // locally. SortNo and Status are read here, but ToApiModel(Category) sends only Id,
            // Code, Name and ParentId.
            return new Category()
            {
                Id = apiModel.Id,
                Code = apiModel.Code,
                Name = apiModel.Name,
                ParentId = apiModel.ParentId ?? 0,
                SortNo = apiModel.SortNo,
                Status = apiModel.Status
            };
        }

        /// <summary>
        /// 品牌
        /// </summary>
        /// <param name="apiModel"></param>
        /// <returns></returns>
        public static Brand ToLocalModel(this WebApi.Client.Common.Models.Brand apiModel)
        {
            // Copies Id, Code and Name, which is the same set that ToApiModel(Brand) sends back.
            return new Brand()
            {
                Id = apiModel.Id,
                Code = apiModel.Code,
                Name = apiModel.Name
            };
        }

        /// <summary>
        /// 供应商
        /// </summary>
        /// <param name="apiModel"></param>
        /// <returns></returns>
        public static Vendor ToLocalModel(this WebApi.Client.Common.Models.Vendor apiModel)
        {
            // Only the exact string "Y" gives Normal. Any other value, including null or a
            // lowercase "y", gives Pause. Enum.Parse receives the name of an existing member, so
            // it returns that member again. Type goes from a number to its decimal text, for
            // example 2 becomes "2", and ToApiModel(Vendor) parses it back with int.Parse.
            return new Vendor()
            {
                Id = apiModel.Id,
                Code = apiModel.Code,
                Name = apiModel.Name,
                Address = apiModel.Address,
                Contacts = apiModel.Contacts,
                Memo = apiModel.Memo,
                Mnemonic = apiModel.Mnemonic,
                Phone = apiModel.Phone,
                Status = (PosStatusValue)System.Enum.Parse(typeof(PosStatusValue), apiModel.Status == "Y" ? PosStatusValue.Normal.ToString() : PosStatusValue.Pause.ToString()),
                Type = apiModel.Type.ToString()
            };
        }

        /// <summary>
        /// 商品档案
        /// </summary>
        /// <param name="apiModel"></param>
        /// <returns></returns>
        public static Item ToLocalModel(this WebApi.Client.Common.Models.Item apiModel)
        {
            // Defaults a null ItemName to "" and a null UnitName to the placeholder "未指定", and a
            // null DeductValue to 0. FirstWord is computed from the raw apiModel.ItemName, not
            // from the defaulted Name, so GetFirstWord sees the null when the name is missing. The
            // flag strings ItemType, Status, IsStock and IsSerialNumberManagement are turned into
            // enums with ConvertToEnum. Many members set here are not sent back by
            // ToApiModel(Item), including ImagePath, the score, the Allow* flags, VendorId,
            // ProductionDate, SelfCode and IsJuicing.
            return new Item()
            {
                Id = apiModel.Id,
                Code = apiModel.ItemCode,
                Name = apiModel.ItemName ?? "",
                ItemType = apiModel.ItemType.ConvertToEnum<PosItemType>(),
                ShortName = apiModel.ShortName,
                Mnemonic = apiModel.Mnemonic,
                Status = apiModel.Status.ConvertToEnum<PosItemStatus>(),
                Specification = apiModel.Specification,
                PackFactor = apiModel.PackFactor,
                UnitId = apiModel.UnitId,
                UnitName = apiModel.UnitName == null ? "未指定" : apiModel.UnitName,
                BrandId = apiModel.BrandId,
                CategoryId = apiModel.CategoryId,
                CategoryCode = apiModel.CategoryCode,
                DeductType = apiModel.DeductType,
                DeductValue = apiModel.DeductValue ?? 0,
                Description = apiModel.Description,
                IsStock = apiModel.IsStock.ConvertToEnum<PosBoolValue>(),
                IsSerialNo = apiModel.IsSerialNumberManagement.ConvertToEnum<PosBoolValue>(),
                ValidityDays = apiModel.ValidityDays,
                MinPrice = apiModel.MinPrice,
                PurcPrice = apiModel.PurcPrice,
                SalePrice = apiModel.SalePrice,
                VipPrice = apiModel.VipPrice,
                VipPrice2 = apiModel.VipPrice2,
                VipPrice3 = apiModel.VipPrice3,
                VipPrice4 = apiModel.VipPrice4,
                VipPrice5 = apiModel.VipPrice5,
                MeasureFlag = apiModel.MeasureFlag,
                FirstWord = SIString.GetFirstWord(apiModel.ItemName),
                ImagePath=apiModel.ImagePath,
                IsScore=apiModel.IsScore,
                ScoreValue=apiModel.ScoreValue,
                ProductionDate=apiModel.ProductionDate,
                SelfCode=apiModel.SelfCode,
                AllowChangePrice=apiModel.AllowChangePrice,
                AllowDiscount=apiModel.AllowDiscount,
                AllowGive=apiModel.AllowGive,
                AllowPromotion=apiModel.AllowPromotion,
                AllowMemberDiscount=apiModel.AllowMemberDiscount,
                VendorId=apiModel.VendorId,
                IsJuicing=apiModel.IsJuicing
                 
            };
        }

        /// <summary>
        /// 商品供应商
        /// </summary>
        /// <param name="apiModel"></param>
        /// <returns></returns>
        public static ItemVendor ToLocalModel(this WebApi.Client.Common.Models.ItemVendor apiModel)
        {
            // Links an item to a vendor for one branch, with a contract price. The same five
            // members are copied in both directions.
            return new ItemVendor()
            {
                Id = apiModel.Id,
                BranchId = apiModel.BranchId,
                ItemId = apiModel.ItemId,
                ContractPrice = apiModel.ContractPrice,
                VendorId = apiModel.VendorId
            };
        }

        /// <summary>
        /// 多条码
        /// </summary>
        /// <param name="apiModel"></param>
        /// <returns></returns>
        public static ItemMultcode ToLocalModel(this WebApi.Client.Common.Models.ItemMultcode apiModel)
        {
            // Each row ties one extra barcode (Code) to an item through ItemId. The same three
            // members are copied in both directions.
            return new ItemMultcode()
            {
                Id = apiModel.Id,
                Code = apiModel.Code,
                ItemId = apiModel.ItemId
            };
        }

        /// <summary>
        /// 操作员
        /// </summary>
        /// <param name="apiModel"></param>
        /// <returns></returns>
        public static Operator ToLocalModel(this WebApi.Client.Common.Models.Operator apiModel)
        {
            // The API member DiscountAmout is copied into the local DiscountAmount. This direction
            // also carries Password, the tenant and branch codes and ids, and BindAccount, none of
            // which ToApiModel(Operator) sends back.
            return new Operator()
            {
                Id = apiModel.Id,
                Code = apiModel.Code,
                Name = apiModel.Name,
                TenantCode = apiModel.TenantCode,
                BranchCode = apiModel.BranchCode,
                Password = apiModel.Password,
                PosGrant = apiModel.PosGrant,
                IsCashier = apiModel.IsCashier.ConvertToEnum<PosBoolValue>(),
                Status = apiModel.Status.ConvertToEnum<PosStatusValue>(),
                DiscountAmount = apiModel.DiscountAmout,
                DiscountLimit = apiModel.DiscountLimit,
                EmployeeId = apiModel.EmployeeId,
                BindAccount = apiModel.BindAccount,
                BranchId = apiModel.BranchId,
                TenantId = apiModel.TenantId
            };
        }

        /// <summary>
        /// 会员档案
        /// </summary>
        /// <param name="apiModel"></param>
        /// <returns></returns>
        public static Member ToLocalModel(this WebApi.Client.Common.Models.Member apiModel)
        {
            // Renames the API members into the local member shape: Id becomes MemberId, Code
            // becomes MemberCode, CardNo becomes MemberCardNo, and so on. SavingRemainAmt and
            // RemainScore are not set here, although ToApiModel(Member) sends them.
            return new Member()
            {
                MemberId = apiModel.Id,
                Birthday = apiModel.Birthday,
                CategoryId = apiModel.MemberCategoryId,
                AccountScore = apiModel.AccountScore,
                MemberCode = apiModel.Code,
                MemberCardNo = apiModel.CardNo,
                MemberName = apiModel.Name,
                MemberPhone = apiModel.Phone
            };
        }

        /// <summary>
        /// 会员类型
        /// </summary>
        /// <param name="apiModel"></param>
        /// <returns></returns>
        public static MemberCategory ToLocalModel(this WebApi.Client.Common.Models.MemberCategory apiModel)
        {
            // A null IsCountScore becomes PosBoolValue.No without calling ConvertToEnum. Any
            // non-null value goes through the conversion.
            return new MemberCategory()
            {
                Id = apiModel.Id,
                Code = apiModel.Code,
                Name = apiModel.Name,
                DiscountRate = apiModel.DiscountRate,
                IsCountScore = apiModel.IsCountScore == null ? PosBoolValue.No : apiModel.IsCountScore.ConvertToEnum<PosBoolValue>(),
                Scheme = apiModel.Scheme
            };
        }

        /// <summary>
        /// 会员次卡
        /// </summary>
        /// <param name="apiModel"></param>
        /// <returns></returns>
        public static MemberTimeCards ToLocalModel(this WebApi.Client.Common.Models.MemberTimesCard apiModel)
        {
            // Copies the eleven times-card members. ToApiModel(MemberTimesCard) copies back the
            // same eleven.
            return new MemberTimeCards()
            {
                Id = apiModel.Id,
                MemberId = apiModel.MemberId,
                TimesCardId = apiModel.TimesCardId,
                TimesCardName = apiModel.TimesCardName,
                ItemCode = apiModel.ItemCode,
                ItemName = apiModel.ItemName,
                StorageCount = apiModel.StorageCount,
                RemainCount = apiModel.RemainCount,
                ValidDate = apiModel.ValidDate,
                ConsumeCountSingle = apiModel.ConsumeCountSingle,
                SalePrice = apiModel.SalePrice
            };
        }

        /// <summary>
        /// Converts only the bill header. The bill's sale and pay lines are converted separately
        /// through the SaleFlow and PayFlow overloads below, which take the bill number as an
        /// argument. The numeric SaleWay is cast straight to PosSellWay.
        /// </summary>
        public static BillInfo ToLocalModel(this WebApi.Client.Common.Models.Bill apiModel)
        {
            // MemberInfo is always a new Member here, even when the bill has no member; a null
            // MemberId is stored as 0. So callers that test MemberInfo for null will not see a
            // missing member this way.
            return new BillInfo()
            {
                BillNo = apiModel.BillNo,
                OperId = apiModel.OperatorId,
                OperatorCode = apiModel.OperatorCode,
                OperDate = apiModel.OperDate,
                MemberInfo = new Member() { MemberId = apiModel.MemberId ?? 0, MemberCode = apiModel.MemberCode, MemberName = apiModel.MemberName },
                SaleWay = (WebApi.Client.Common.PosSellWay)apiModel.SaleWay,
                SaleMoney = apiModel.SaleMoney,
                Memo = apiModel.Memo,
                WxSheetNo = apiModel.WechatMallSheetNo,
                SourceBillNo = apiModel.SourceBillNo,
                ClientCode = apiModel.ClientCode,
                Contacts = apiModel.Contacts,
                Address = apiModel.Address,
                Phone = apiModel.Phone
            };
        }

        /// <summary>
        /// The bill number and data flag are supplied by the caller, because they are not read from
        /// apiModel. Nullable SalesmanId, SalesmanAmt, ReturnQty and MemberTimesCardId become 0.
        /// Price, Qty and Amount are stored as SalePrice, SaleQty and SaleMoney. The reverse
        /// ToApiModel(SaleFlow), however, reads Amount from the local Amount member.
        /// </summary>
        public static SaleFlow ToLocalModel(this WebApi.Client.Common.Models.SaleFlow apiModel, string billNo, PosSaleDataType dataFlag)
        {

            // DeductValue is not set from the API line. The commission rule in
            // ToApiModel(SaleFlow) therefore works with whatever DeductValue the local line
            // already holds.
            return new SaleFlow()
            {
                RowNo = apiModel.RowNo,
                ItemId = apiModel.ItemId,
                ItemCode = apiModel.ItemCode,
                ItemName = apiModel.ItemName,
                ImagePath = apiModel.ImagePath,
                Specification = apiModel.Specification,
                UnitName = apiModel.UnitName,
                AllowPromotion = apiModel.AllowPromotion,
                AllowChangePrice = apiModel.AllowChangePrice,
                AllowGive = apiModel.AllowGive,
                AllowMemberDiscount = apiModel.AllowMemberDiscount,
                AllowDiscount = apiModel.AllowDiscount,
                BrandId = apiModel.BrandId,
                CategoryId = apiModel.CategoryId,
                CategoryCode = apiModel.CategoryCode,
                DataFlag = dataFlag,
                MinPrice = apiModel.MinPrice,
                VendorId = apiModel.VendorId,
                BillNo = billNo,
                OriginalPrice = apiModel.OriginalPrice,
                SalePrice = apiModel.Price,
                SaleQty = apiModel.Qty,
                WeightQty = apiModel.WeightQty,
                SaleMoney = apiModel.Amount,
                DiscountType = apiModel.DiscountType,
                DiscountType1 = apiModel.DiscountType1,
                DiscountSheetNo = apiModel.DiscountSheetNo,
                GiftType = apiModel.GiftType,
                SalesmanId = apiModel.SalesmanId ?? 0,
                SalesmanAmt = apiModel.SalesmanAmt ?? 0,
                ReturnQty = apiModel.ReturnQty ?? 0,
                ScoreValue = apiModel.ScoreValue,
                IsScore = apiModel.IsScore,
                DeductType = apiModel.DeductType,
                MemberTimesCardId = apiModel.MemberTimesCardId ?? 0,
                SerialNumber = apiModel.SerialNumber,
                Memo = apiModel.Memo
            };
        }

        /// <summary>
        /// 网上商城订单详情支付流水映射
        /// </summary>
        /// <param name="apiModel"></param>
        /// <returns></returns>
        public static PayFlow ToLocalModel(this WebApi.Client.Common.Models.PayFlow apiModel, string billNo)
        {
            // The bill number comes from the caller. PayFlag, a number on the API side, is cast to
            // PosPayFlag. The reverse casts it back to byte.
            return new PayFlow()
            {
                RowNo = apiModel.RowNo,
                BillNo = billNo,
                PayFlag = (WebApi.Client.Common.PosPayFlag)apiModel.PayFlag,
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

        /// <summary>
        /// 外卖平台分店
        /// </summary>
        /// <param name="apiModel"></param>
        /// <returns></returns>
        public static TakeawayBranch ToLocalModel(this WebApi.Client.Common.Models.TakeawayBranchDto apiModel)
        {
            // Copies the platform store id, its Token and the platform Type as they are. There is
            // no reverse conversion.
            return new TakeawayBranch()
            {
                PoiId = apiModel.PoiId,
                Token = apiModel.Token,
                Type = apiModel.Type
            };
        }

        /// <summary>
        /// 外卖平台商品
        /// </summary>
        /// <param name="apiModel"></param>
        /// <returns></returns>
        public static TakeawayItem ToLocalModel(this WebApi.Client.Common.Models.TakeawayItemDto apiModel)
        {
            // Pairs an item id on the takeaway platform (EItemId) with the local ItemId for one
            // platform Type.
            return new TakeawayItem()
            {
                EItemId = apiModel.EItemId,
                ItemId = apiModel.ItemId,
                Type = apiModel.Type
            };
        }


        /// <summary>
        /// 商品口味
        /// </summary>
        /// <param name="apiModel"></param>
        /// <returns></returns>
        public static ItemTaste ToLocalModel(this WebApi.Client.Common.Models.ItemTaste apiModel)
        {
            // Copies the five taste members, including AmountOrDiscount, with no change. There is
            // no reverse conversion.
            return new ItemTaste()
            {
                Id = apiModel.Id,
                Name = apiModel.Name,
                AmountOrDiscount = apiModel.AmountOrDiscount,
                Memo = apiModel.Memo,
                Type = apiModel.Type
            };
        }


        /// <summary>
        /// 支付方式
        /// </summary>
        /// <param name="localModel"></param>
        /// <returns></returns>
        public static WebApi.Client.Common.Models.Payment ToApiModel(this Payment localModel)
        {
            // Sends seven members. PaymentType, which ToLocalModel(Payment) reads, is not
            // included.
            return new WebApi.Client.Common.Models.Payment()
            {
                Id = localModel.Id,
                Code = localModel.Code,
                Name = localModel.Name,
                CurrencyCode = localModel.CurrencyCode,
                CurrencyId = localModel.CurrencyId,
                CurrencyName = localModel.CurrencyName,
                CurrencyRate = localModel.CurrencyRate
            };
        }

        /// <summary>
        /// 分类
        /// </summary>
        /// <param name="localModel"></param>
        /// <returns></returns>
        public static WebApi.Client.Common.Models.Category ToApiModel(this Category localModel)
        {
            // Sends only the identity and the parent link; SortNo and Status are not included.
            return new WebApi.Client.Common.Models.Category()
            {
                Id = localModel.Id,
                Code = localModel.Code,
                Name = localModel.Name,
                ParentId = localModel.ParentId
            };
        }

        /// <summary>
        /// 品牌
        /// </summary>
        /// <param name="localModel"></param>
        /// <returns></returns>
        public static WebApi.Client.Common.Models.Brand ToApiModel(this Brand localModel)
        {
            // Sends the same three members that ToLocalModel(Brand) reads.
            return new WebApi.Client.Common.Models.Brand()
            {
                Id = localModel.Id,
                Code = localModel.Code,
                Name = localModel.Name
            };
        }

        /// <summary>
        /// 供应商
        /// </summary>
        /// <param name="localModel"></param>
        /// <returns></returns>
        public static WebApi.Client.Common.Models.Vendor ToApiModel(this Vendor localModel)
        {
            // Status is sent as the single character whose code is the enum's numeric value. Type
            // is parsed with int.Parse, which throws FormatException for non-numeric text and
            // ArgumentNullException for null. A Type that came through ToLocalModel(Vendor) is
            // numeric text, such as "2", and parses back to 2.
            return new WebApi.Client.Common.Models.Vendor()
            {
                Id = localModel.Id,
                Code = localModel.Code,
                Name = localModel.Name,
                Address = localModel.Address,
                Contacts = localModel.Contacts,
                Memo = localModel.Memo,
                Mnemonic = localModel.Mnemonic,
                Phone = localModel.Phone,
                Status = ((char)localModel.Status).ToString(),
                Type = int.Parse(localModel.Type)
            };
        }

        /// <summary>
        /// 商品档案
        /// </summary>
        /// <param name="localModel"></param>
        /// <returns></returns>
        public static WebApi.Client.Common.Models.Item ToApiModel(this Item localModel)
        {
            // A PackFactor of 0 is sent as 1; any other value goes unchanged (0 becomes 1, 12
            // stays 12). ItemType, Status, IsStock, IsSerialNo and IsDiscount are each sent as a
            // one-character string built from the enum's numeric value. IsDiscount is read only
            // here, since ToLocalModel(Item) never sets it. UnitName and DeductValue get the same
            // defaults as in the forward mapping.
            return new WebApi.Client.Common.Models.Item()
            {
                Id = localModel.Id,
                ItemCode = localModel.Code,
                ItemName = localModel.Name,
                ItemType = ((char)localModel.ItemType).ToString(),
                ShortName = localModel.ShortName,
                Mnemonic = localModel.Mnemonic,
                Status = ((char)localModel.Status).ToString(),
                Specification = localModel.Specification,
                PackFactor = localModel.PackFactor==0?1:localModel.PackFactor,
                UnitId = localModel.UnitId,
                UnitName = localModel.UnitName == null ? "未指定" : localModel.UnitName,
                BrandId = localModel.BrandId,
                CategoryId = localModel.CategoryId,
                CategoryCode = localModel.CategoryCode,
                DeductType = localModel.DeductType,
                DeductValue = localModel.DeductValue ?? 0,
                Description = localModel.Description,
                IsStock = ((char)localModel.IsStock).ToString(),
                IsSerialNumberManagement = ((char)localModel.IsSerialNo).ToString(),
                IsDiscount = ((char)localModel.IsDiscount).ToString(),
                ValidityDays = localModel.ValidityDays,
                MinPrice = localModel.MinPrice,
                PurcPrice = localModel.PurcPrice,
                SalePrice = localModel.SalePrice,
                MeasureFlag = localModel.MeasureFlag,
                VipPrice = localModel.VipPrice,
                VipPrice2 = localModel.VipPrice2,
                VipPrice3 = localModel.VipPrice3,
                VipPrice4 = localModel.VipPrice4,
                VipPrice5 = localModel.VipPrice5
            };
        }

        /// <summary>
        /// 商品多条码
        /// </summary>
        /// <param name="localModel"></param>
        /// <returns></returns>
        public static WebApi.Client.Common.Models.ItemMultcode ToApiModel(this ItemMultcode localModel)
        {
            // Sends the barcode row back with the same three members.
            return new WebApi.Client.Common.Models.ItemMultcode()
            {
                Id = localModel.Id,
                Code = localModel.Code,
                ItemId = localModel.ItemId
            };
        }

        /// <summary>
        /// 商品供应商
        /// </summary>
        /// <param name="localModel"></param>
        /// <returns></returns>
        public static WebApi.Client.Common.Models.ItemVendor ToApiModel(this ItemVendor localModel)
        {
            // Sends the item-vendor link back with the same five members.
            return new WebApi.Client.Common.Models.ItemVendor()
            {
                Id = localModel.Id,
                BranchId = localModel.BranchId,
                ItemId = localModel.ItemId,
                ContractPrice = localModel.ContractPrice,
                VendorId = localModel.VendorId
            };
        }

        /// <summary>
        /// 操作员
        /// </summary>
        /// <param name="localModel"></param>
        /// <returns></returns>
        public static WebApi.Client.Common.Models.Operator ToApiModel(this Operator localModel)
        {
            // Sends only the identity, rights, flags, DiscountLimit and EmployeeId. Password,
            // tenant, branch and DiscountAmount are not included. DiscountLimit is narrowed to
            // short by a cast. IsCashier and Status become one-character strings made from the
            // enum values.
            return new WebApi.Client.Common.Models.Operator()
            {
                Id = localModel.Id,
                Code = localModel.Code,
                Name = localModel.Name,
                PosGrant = localModel.PosGrant,
                IsCashier = ((char)localModel.IsCashier).ToString(),
                Status = ((char)localModel.Status).ToString(),
                DiscountLimit = (short)localModel.DiscountLimit,
                EmployeeId=localModel.EmployeeId
            };
        }

        /// <summary>
        /// 会员档案
        /// </summary>
        /// <param name="localModel"></param>
        /// <returns></returns>
        public static WebApi.Client.Common.Models.Member ToApiModel(this Member localModel)
        {
            // SavingRemainAmt is sent as text: a null becomes "", and any other value is its
            // ToString() result. RemainScore is copied as it is.
            return new WebApi.Client.Common.Models.Member()
            {
                Id = localModel.MemberId,
                Birthday = localModel.Birthday,
                MemberCategoryId = localModel.CategoryId,
                AccountScore = localModel.AccountScore,
                Code = localModel.MemberCode,
                CardNo = localModel.MemberCardNo,
                Name = localModel.MemberName,
                Phone = localModel.MemberPhone,
                SavingRemainAmt = localModel.SavingRemainAmt == null ? "" : localModel.SavingRemainAmt.ToString(),
                RemainScore = localModel.RemainScore
            };
        }

        /// <summary>
        /// 会员类型
        /// </summary>
        /// <param name="localModel"></param>
        /// <returns></returns>
        public static WebApi.Client.Common.Models.MemberCategory ToApiModel(this MemberCategory localModel)
        {
            // IsCountScore goes back as a one-character string from the enum value, the reverse of
            // the null-to-No handling in ToLocalModel(MemberCategory).
            return new WebApi.Client.Common.Models.MemberCategory()
            {
                Id = localModel.Id,
                Code = localModel.Code,
                Name = localModel.Name,
                DiscountRate = localModel.DiscountRate,
                IsCountScore = ((char)localModel.IsCountScore).ToString(),
                Scheme = localModel.Scheme
            };
        }

        /// <summary>
        /// 会员次卡
        /// </summary>
        /// <param name="localModel"></param>
        /// <returns></returns>
        public static WebApi.Client.Common.Models.MemberTimesCard ToApiModel(this MemberTimeCards localModel)
        {
            // Sends the same eleven times-card members that ToLocalModel(MemberTimesCard) reads.
            return new WebApi.Client.Common.Models.MemberTimesCard()
            {
                Id = localModel.Id,
                MemberId = localModel.MemberId,
                TimesCardId = localModel.TimesCardId,
                TimesCardName = localModel.TimesCardName,
                ItemCode = localModel.ItemCode,
                ItemName = localModel.ItemName,
                StorageCount = localModel.StorageCount,
                RemainCount = localModel.RemainCount,
                ValidDate = localModel.ValidDate,
                ConsumeCountSingle = localModel.ConsumeCountSingle,
                SalePrice = localModel.SalePrice
            };
        }

        /// <summary>
        /// 销售信息转换
        /// </summary>
        /// <param name="localModel"></param>
        /// <returns></returns>
        public static WebApi.Client.Common.Models.Bill ToApiModel(this BillInfo localModel, List<WebApi.Client.Common.Models.SaleFlow> saleFlows, List<WebApi.Client.Common.Models.PayFlow> payFlows)
        {
            // The sale and pay lists are expected to be converted already, and are assigned by
            // reference. With no MemberInfo, MemberId, MemberCode and MemberName are null.
            // HexMemberId and SourceHexId are lowercase base-16 text, set only for ids above 0, so
            // 255 gives "ff" and 0 gives null. ClientCode, Contacts, Address and Phone are not set
            // here.
            return new WebApi.Client.Common.Models.Bill()
            {
                BillNo = localModel.BillNo,
                OperatorId = localModel.OperId,
                OperatorCode = localModel.OperatorCode,
                OperDate = localModel.OperDate,
                MemberId = localModel.MemberInfo == null ? new long?() : localModel.MemberInfo.MemberId,
                MemberCode = localModel.MemberInfo == null ? null : localModel.MemberInfo.MemberCode,
                MemberName = localModel.MemberInfo == null ? null : localModel.MemberInfo.MemberName,
                SaleWay = (byte)localModel.SaleWay,
                SaleMoney = localModel.SaleMoney,
                Memo = localModel.Memo,
                WechatMallSheetNo = localModel.WxSheetNo,
                HexMemberId = localModel.MemberInfo != null && localModel.MemberInfo.MemberId > 0 ? Convert.ToString(localModel.MemberInfo.MemberId, 16) : null,
                SourceHexId = localModel.SourceBillId > 0 ? Convert.ToString(localModel.SourceBillId, 16) : null,
                SourceBillNo = localModel.SourceBillNo,
                SaleFlows = saleFlows,
                PayFlows = payFlows
            };
        }

        /// <summary>
        /// 销售明细转换
        /// </summary>
        /// <param name="localModel"></param>
        /// <returns></returns>
        public static WebApi.Client.Common.Models.SaleFlow ToApiModel(this SaleFlow localModel)
        {
            // RowNo is narrowed to short. HexItemId is the lowercase hexadecimal form of ItemId;
            // for example, 255 gives "ff". SalesmanAmt starts as the stored value and may be
            // replaced by the commission rule below. Amount is read from the local Amount member.
            var flow = new WebApi.Client.Common.Models.SaleFlow()
            {
                RowNo = (short)localModel.RowNo,
                ItemId = localModel.ItemId,
                HexItemId = $"{localModel.ItemId:x}",
                ItemCode = localModel.ItemCode,
                ItemName = localModel.ItemName,
                Specification = localModel.Specification,
                UnitName = localModel.UnitName,
                MinPrice = localModel.MinPrice,//添加最低销售限价
                ImagePath = localModel.ImagePath,//添加商品tupian
                CategoryId = localModel.CategoryId,
                CategoryCode = localModel.CategoryCode,
                BrandId = localModel.BrandId,
                VendorId = localModel.VendorId,
                AllowPromotion = localModel.AllowPromotion,
                AllowChangePrice = localModel.AllowChangePrice,
                AllowDiscount = localModel.AllowDiscount,
                AllowGive = localModel.AllowGive,
                AllowMemberDiscount = localModel.AllowMemberDiscount,
                DeductValue = localModel.DeductValue,
                OriginalPrice = localModel.OriginalPrice,
                Price = localModel.SalePrice,
                Qty = localModel.SaleQty,
                Amount = localModel.Amount,
                WeightQty = localModel.WeightQty,
                DiscountType = localModel.DiscountType,
                DiscountType1 = localModel.DiscountType1,
                DiscountSheetNo = localModel.DiscountSheetNo,
                GiftType = localModel.GiftType,
                SalesmanId = localModel.SalesmanId,
                SalesmanAmt = localModel.SalesmanAmt,
                ReturnQty = localModel.ReturnQty,
                ScoreValue = localModel.ScoreValue,
                IsScore = localModel.IsScore,
                DeductType = localModel.DeductType,
                MemberTimesCardId = localModel.MemberTimesCardId,
                SerialNumber = localModel.SerialNumber,
                Memo = localModel.Memo
            };
            // The commission is recomputed only when DeductType is present, is not "N" in any
            // letter case, and DeductValue is nonzero. Every other case, including letters other
            // than R and M, keeps the copied SalesmanAmt.
            if (flow.DeductType != null && !flow.DeductType.ToUpper().Equals("N") && flow.DeductValue != 0)
            {
                //如果是倍数提成 则按金额*倍数为最终提成
                if (flow.DeductType.ToUpper().Equals("R"))
                {
                    // Multiplies Amount by DeductValue and rounds to a whole number. Math.Round
                    // rounds halves to the nearest even number by default, so Amount 25 with
                    // DeductValue 0.5 gives 12.5, which rounds to 12.
                    flow.SalesmanAmt = Math.Round(flow.Amount * flow.DeductValue);
                }//如果是数量*单价为最终提成
                else if (flow.DeductType.ToUpper().Equals("M"))
                {
                    // Multiplies the quantity by DeductValue, so DeductValue is a fixed amount per
                    // unit. Qty 3 with DeductValue 2 gives 6.
                    flow.SalesmanAmt = Math.Round(flow.Qty * flow.DeductValue);
                }
            }
            //如果是退货的时候，则要把提成乘以-1
            if (flow.Amount < 0)
            {
                // A negative Amount marks a return line, and its commission is made negative here.
                // This runs after any recomputation and also applies to a copied SalesmanAmt. A
                // value already negative (an "R" rate on the negative Amount) stays negative.
                flow.SalesmanAmt = -Math.Abs(flow.SalesmanAmt.Value);
            }
            return flow;
        }

        /// <summary>
        /// 支付明细转换
        /// </summary>
        /// <param name="localModel"></param>
        /// <returns></returns>
        public static WebApi.Client.Common.Models.PayFlow ToApiModel(this PayFlow localModel)
        {
            // The pay line does not carry the bill number; it belongs to the Bill it is placed in.
            // PayFlag and RowNo are narrowed to byte and short.
            return new WebApi.Client.Common.Models.PayFlow()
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
        /// pos支付手机信息转换
        /// </summary>
        /// <param name="localModel"></param>
        /// <returns></returns>
        public static WebApi.Client.Common.Models.PosFlow ToApiModel(this PosFlow localModel)
        {
            // Copies the card-terminal payment record: serial, card, reference, merchant and
            // terminal numbers, trading date and amount. It only goes from the client to the API.
            return new WebApi.Client.Common.Models.PosFlow()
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
        /// 离线销售信息转换
        /// </summary>
        /// <param name="localModel"></param>
        /// <returns></returns>
        public static WebApi.Client.Common.Models.Bill ToApiModel(this OffBillInfo localModel, List<WebApi.Client.Common.Models.SaleFlow> saleFlows, List<WebApi.Client.Common.Models.PayFlow> payFlows)
        {
            // The offline bill stores the member members directly on the bill rather than in a
            // MemberInfo, so they are copied as they are. The hex ids follow the same rule as the
            // online bill: lowercase base-16 text only for ids above 0, and null otherwise.
            return new WebApi.Client.Common.Models.Bill()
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
                HexMemberId = localModel.MemberId > 0 ? Convert.ToString(localModel.MemberId, 16) : null,
                SourceHexId = localModel.SourceBillId > 0 ? Convert.ToString(localModel.SourceBillId, 16) : null,
                SourceBillNo = localModel.SourceBillNo,
                SaleFlows = saleFlows,
                PayFlows = payFlows
            };
        }

        /// <summary>
        /// 离线支付明细转换
        /// </summary>
        /// <param name="localModel"></param>
        /// <returns></returns>
        public static WebApi.Client.Common.Models.PayFlow ToApiModel(this OffPayFlow localModel)
        {
            // Uses the same member-by-member mapping as ToApiModel(PayFlow), applied to an offline
            // pay line.
            return new WebApi.Client.Common.Models.PayFlow()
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
        /// 离线销售明细
        /// </summary>
        /// <param name="localModel"></param>
        /// <returns></returns>
        public static WebApi.Client.Common.Models.SaleFlow ToApiModel(this OffSaleFlow localModel)
        {
            // Sends a shorter line than ToApiModel(SaleFlow): no name, category, brand, Allow*
            // flags, DeductValue or SalesmanAmt. It also applies no commission rule and no sign
            // change for negative amounts.
            return new WebApi.Client.Common.Models.SaleFlow()
            {
                RowNo = (short)localModel.RowNo,
                ItemId = localModel.ItemId,
                ItemCode = localModel.ItemCode,
                HexItemId = $"{localModel.ItemId:x}",
                OriginalPrice = localModel.OriginalPrice,
                Price = localModel.SalePrice,
                Qty = localModel.SaleQty,
                Amount = localModel.Amount,
                WeightQty = localModel.WeightQty,
                DiscountType = localModel.DiscountType,
                DiscountType1 = localModel.DiscountType1,
                DiscountSheetNo = localModel.DiscountSheetNo,
                GiftType = localModel.GiftType,
                SalesmanId = localModel.SalesmanId,
                DeductType = localModel.DeductType,
                MemberTimesCardId = localModel.MemberTimesCardId,
                SerialNumber = localModel.SerialNumber,
                Memo = localModel.Memo
            };
        }
        /// <summary>
        /// (销售|退货)单据信息转换
        /// </summary>
        /// <param name="localSaleData"></param>
        /// <param name="clientCode"></param>
        /// <returns></returns>
        public static WebApi.Client.Common.Models.Bill ToApiModel(this PosSaleViewModel localSaleData, string clientCode)
        {
            // Builds the whole bill from one sale view. ListPayFlow, ListSaleFlow and ListPosFlow
            // are each converted through the overloads above, so every sale line goes through the
            // commission rule. Each list must be non-null, because Select and Sum throw
            // ArgumentNullException on null.
            var bill = localSaleData.Bill;
            // The bill total is rebuilt from the item lines, not taken from the stored SaleMoney.
            // Its sign comes only from SaleWay: RETURN gives a negative total and every other
            // way a positive one, whatever the signs on the lines. For example, lines of 30 and -5
            // sum to 25, so the total is -25 for RETURN and 25 otherwise. An empty line list
            // gives 0.
            var totalAmount = (bill.SaleWay == WebApi.Client.Common.PosSellWay.RETURN ? -1 : 1) * Math.Abs(localSaleData.ListSaleFlow.Sum(f => f.Amount));
            // With no MemberInfo, MemberId is 0 and MemberCode, MemberName and Phone are "". The
            // BillInfo overload uses nulls in that case instead. Phone here comes from the member,
            // not the bill. SourceHexId is null only when SourceBillId is exactly 0, whereas the
            // other bill overloads require an id above 0.
            return new WebApi.Client.Common.Models.Bill()
            {
                BillNo = bill.BillNo,
                OperDate = bill.OperDate,
                SaleMoney = totalAmount,
                ClientCode = clientCode,
                SaleWay = (byte)bill.SaleWay,
                HexMemberId = bill.MemberInfo != null && bill.MemberInfo.MemberId > 0 ? Convert.ToString(bill.MemberInfo.MemberId, 16) : null,
                MemberId = bill.MemberInfo != null && bill.MemberInfo.MemberId > 0 ? bill.MemberInfo.MemberId : 0,
                MemberCode = bill.MemberInfo != null ? bill.MemberInfo.MemberCode : "",
                MemberName = bill.MemberInfo != null ? bill.MemberInfo.MemberName : "",
                Phone = bill.MemberInfo != null ? bill.MemberInfo.MemberPhone : "",
                WechatMallSheetNo = bill.WxSheetNo,
                Memo = bill.Memo,
                PayFlows = localSaleData.ListPayFlow.Select(f => ToApiModel(f)).ToList(),
                SaleFlows = localSaleData.ListSaleFlow.Select(f => ToApiModel(f)).ToList(),
                PosFlows = localSaleData.ListPosFlow.Select(f => ToApiModel(f)).ToList(),
                SourceHexId = bill.SourceBillId == 0 ? null : Convert.ToString(bill.SourceBillId, 16),
                SourceBillNo = bill.SourceBillNo,
                OperatorCode = bill.OperatorCode,
                OperatorId = bill.OperId
            };
        }
    }
}
