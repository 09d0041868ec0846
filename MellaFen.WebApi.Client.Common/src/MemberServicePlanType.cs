/*
 * Member service card kinds with byte values 0 to 4; 半年卡 takes 4, after 年卡.
 */
namespace MellaFen.WebApi.Client.Common
{
    public enum MemberServicePlanType : byte
    {
        普通卡 = 0x00,

        月卡 = 0x01,

        季卡 = 0x02,

        年卡 = 0x03,

        半年卡 = 0x04
    }
}
