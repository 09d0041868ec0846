namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    /// <summary>
    /// 小程序注册返回值
    /// </summary>
    public class MicroMemberRegisterResponse : ApiResponse
    {
        /// <summary>
        /// 1：注册成功
        /// 2：手机号已经注册
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 注册赠送积分数量
        /// </summary>
        public string GiftPoints { get; set; }
        /// <summary>
        /// 是否赠送充值余额
        /// </summary>
        public string GiftStorageValue { get; set; }

        /// <summary>
        /// 是否赠送优惠券
        /// </summary>
        public string GiftCoupons { get; set; }

        /// <summary>
        /// 赠送代金券 
        /// </summary>
        public string GiftBag { get; set; }

        /// <summary>
        /// 新人赠送积分数量 
        /// </summary>
        public string NGiftPoints { get; set; }

        /// <summary>
        /// 新人是否赠送充值余额 
        /// </summary>
        public string NGiftStorageValue { get; set; }

        /// <summary>
        /// 新人是否赠送优惠券 
        /// </summary>
        public string NGiftCoupons { get; set; }

        /// <summary>
        /// 新人赠送代金券 
        /// </summary>
        public string NGiftBag { get; set; }

        /// <summary>
        /// 推荐人赠送积分数量 
        /// </summary>
        public string RecommenderGiftPoints { get; set; }
        /// <summary>
        /// 推荐人是否赠送充值余额 
        /// </summary>
        public string RecommenderGiftStorageValue { get; set; }

        /// <summary>
        /// 推荐人是否赠送优惠券
        /// </summary>
        public string RecommenderGiftCoupons { get; set; }

        /// <summary>
        /// 推荐人赠送代金券 
        /// </summary>
        public string RecommenderGiftBag { get; set; }
    }
}
