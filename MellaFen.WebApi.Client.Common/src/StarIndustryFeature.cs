namespace MellaFen.WebApi.Client.Common
{
    /// <summary>
    /// 行业特征（租户级属性，有租户设置，但在PC后台流程基础配置中减去服务项目类型）
    /// </summary>
    public enum StarIndustryFeature : int
    {
        /// <summary>
        /// 普通行业
        /// </summary>
        Common = 0x01,

        /// <summary>
        /// 服装批零
        /// </summary>
        Clothing = 0x02,

        /// <summary>
        /// 生鲜称重
        /// </summary>
        FreshWeight = 0x04,

        /// <summary>
        /// 母婴店
        /// </summary>
        MotherInfantShop = 0x08,

        /// <summary>
        /// 服务类业务
        /// </summary>
        ServiceMatters = 0x10,

        /// <summary>
        /// 宠物类物品
        /// </summary>
        PetStore = 0x20,

        /// <summary>
        /// 化妆品
        /// </summary>
        Cosmetic = 0x40,

        /// <summary>
        /// 通用服务业务类型
        /// </summary>
        CommonServiceMatter = 0x80,

        /// <summary>
        /// Prinovo and ExclusiveStore share 0x0100, so converting the value back to a name returns
        /// just one of them.
        /// </summary>
        Prinovo = 0x0100,

        /// <summary>
        /// Same value as Prinovo; the two are equal when compared.
        /// </summary>
        ExclusiveStore = 0x0100,

        /// <summary>
        /// 蛋糕烘焙
        /// </summary>
        CakeBakery = 0x0200
    }
}
