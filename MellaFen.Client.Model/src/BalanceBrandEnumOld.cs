/*
 * Lists scale brands under the older numbering, codes 0 to 20, with display names in
 * DescriptionAttribute. BrandASD exists only here, while BrandTH and BrandSiGang exist only in
 * BalanceBrandEnumNew.
 */
using System.ComponentModel;

namespace MellaFen.Client.Model
{
    public enum BalanceBrandEnumOld
    {
        [DescriptionAttribute("None")]
        BrandNone = 0,
        [DescriptionAttribute("大华")]
        BrandDH = 1,
        [DescriptionAttribute("容大")]
        BrandRD = 2,
        [DescriptionAttribute("龙飞")]
        BrandLF = 3,
        [DescriptionAttribute("建宇")]
        BrandJY = 4,
        [DescriptionAttribute("首衡")]
        BrandSH = 5,
        [DescriptionAttribute("托利多")]
        BrandTLD = 6,
        [DescriptionAttribute("顶豪")]
        BrandDingHao = 7,
        [DescriptionAttribute("碧彩")]
        BrandBC = 8,
        [DescriptionAttribute("迪宝")]
        BrandDB = 9,
        /// <summary>
        /// Its description matches BalanceBrandEnumNew.BrandSiGang (12), not
        /// BalanceBrandEnumNew.BrandSG (11). Converting between the enums by member name therefore
        /// picks a different brand than converting by description.
        /// </summary>
        [DescriptionAttribute("寺岗")]
        BrandSG = 10,
        [DescriptionAttribute("顶尖")]
        BrandDJ=11,
        [DescriptionAttribute("鸿宝丰")]
        BrandHBF=12,
        [DescriptionAttribute("台衡")]
        BrandTaiHeng=13,
        [DescriptionAttribute("中科英泰")]
        BrandZKYT=14,
        [DescriptionAttribute("凯士")]
        BrandKS=15,
        [DescriptionAttribute("维肯")]
        BrandWK=16,
        [DescriptionAttribute("安仕达")]
        BrandASD=17,
        /// <summary>
        /// BrandZQ and BrandBST are in the opposite order to BalanceBrandEnumNew: 18 and 19 here,
        /// 20 and 19 there.
        /// </summary>
        [DescriptionAttribute("中崎")]
        BrandZQ = 18,
        [DescriptionAttribute("巴斯特")]
        BrandBST = 19,
        [DescriptionAttribute("映拓")]
        BrandYT = 20
    }
}
