/*
 * Lists electronic scale brands with fixed integer codes from 0 to 21, and a DescriptionAttribute
 * holds each brand's display name. The numbering differs from BalanceBrandEnumOld, so a code only
 * identifies a brand together with the enum it was written under.
 */
using System.ComponentModel;

namespace MellaFen.Client.Model
{
    public enum BalanceBrandEnumNew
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
        [DescriptionAttribute("太航")]
        BrandTH = 6,
        /// <summary>
        /// BalanceBrandEnumOld gives this description the value 6. From here on, BrandTH at 6
        /// pushes the brands shared by both enums up by one.
        /// </summary>
        [DescriptionAttribute("托利多")]
        BrandTLD = 7,
        [DescriptionAttribute("顶豪")]
        BrandDingHao = 8,
        [DescriptionAttribute("碧彩")]
        BrandBC = 9,
        [DescriptionAttribute("迪宝")]
        BrandDB = 10,
        [DescriptionAttribute("寺冈")]
        BrandSG = 11,
        [DescriptionAttribute("寺岗")]
        BrandSiGang = 12,
        [DescriptionAttribute("顶尖")]
        BrandDJ=13,
        [DescriptionAttribute("鸿宝丰")]
        BrandHBF=14,
        [DescriptionAttribute("台衡")]
        BrandTaiHeng=15,
        [DescriptionAttribute("中科英泰")]
        BrandZKYT=16,
        [DescriptionAttribute("凯士")]
        BrandKS=17,
        [DescriptionAttribute("维肯")]
        BrandWK=18,
        [DescriptionAttribute("巴斯特")]
        BrandBST = 19,
        [DescriptionAttribute("中崎")]
        BrandZQ =20,
        [DescriptionAttribute("映拓")]
        BrandYT=21
    }
}
