/*
 * Kinds of times-card movement, stored as 0, 1 and 2.
 */
namespace MellaFen.WebApi.Client.Common
{
    public enum TimesCardsConsumeType
    {
        Consume = 0,    //消费
        Saving = 1,     //存入
        Return = 2       //退回
    }
}
