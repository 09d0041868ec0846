/*
 * Cashier record with identity, tenant, branch, login and permission values; the constructor gives
 * a new operator normal status, cashier rights and fixed permission defaults. Newtonsoft.Json
 * skips TenantId, so it must be set separately after deserializing.
 */
using Newtonsoft.Json;
using MellaFen.WebApi.Client.Common;

namespace MellaFen.Client.Model
{
    /// <summary>
    ///     POSPro的收银员信息
    /// </summary>
    public class Operator : BaseEntity
    {
        /// <summary>
        ///     POSPro收银员信息的构造实例
        /// </summary>
        public Operator()
        {
            // Defaults for a fresh instance: PosGrant 0, DiscountLimit 100, DiscountAmount 0 and
            // InPriceGrant 0, which per its comment means purchase prices are hidden.
            Status = PosStatusValue.Normal;
            IsCashier = PosBoolValue.Yes;
            PosGrant = 0;
            DiscountLimit = 100;
            DiscountAmount = decimal.Zero;
            // new int?(0) is a non-null zero, so InPriceGrant starts as an explicit value rather
            // than null.
            InPriceGrant = new int?(0);
        }

        /// <summary>
        ///     主键
        /// </summary>
        public long Id
        {
            get;
            set;
        }

        /// <summary>
        /// EmployeeId is a separate key from Id, and nothing here links the two.
        /// </summary>
        public long EmployeeId
        {
            get;
            set;
        }

        /// <summary>
        ///     收银员工号
        /// </summary>
        public string Code
        {
            get;
            set;
        }

        /// <summary>
        ///     收银员姓名
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        ///     状态
        /// </summary>
        public PosStatusValue Status
        {
            get;
            set;
        }

        /// <summary>
        ///     收银权限
        /// </summary>
        public PosBoolValue IsCashier
        {
            get;
            set;
        }

        /// <summary>
        ///     POS权限
        /// </summary>
        public int PosGrant
        {
            get;
            set;
        }

        /// <summary>
        ///     折扣权限
        /// </summary>
        public int DiscountLimit
        {
            get;
            set;
        }

        /// <summary>
        ///     优惠权限
        /// </summary>
        public decimal DiscountAmount
        {
            get;
            set;
        }

        /// <summary>
        ///     租户id
        /// </summary>
        [JsonIgnore]
        public long TenantId
        {
            get;
            set;
        }

        /// <summary>
        ///     租户编号
        /// </summary>
        public string TenantCode
        {
            get;
            set;
        }

        /// <summary>
        ///     门店id
        /// </summary>
        public long BranchId
        {
            get;
            set;
        }

        /// <summary>
        ///     门店编码
        /// </summary>
        public string BranchCode
        {
            get;
            set;
        }

        /// <summary>
        ///     登录密码
        /// </summary>
        public string Password
        {
            // Password is a plain string property without JsonIgnore, so Newtonsoft.Json includes
            // it when the operator is serialized, unlike TenantId.
            get;
            set;
        }

        /// <summary>
        ///     绑定账号
        /// </summary>
        public string BindAccount
        {
            get;
            set;
        }

        /// <summary>
        ///     是否可查看进价信息  1 可查看 0 不可查看
        /// </summary>
        public int? InPriceGrant
        {
            get;
            set;
        }

        /// <summary>
        /// Shallow copy via MemberwiseClone, returned as object so callers must cast it; the class
        /// does not declare ICloneable.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
