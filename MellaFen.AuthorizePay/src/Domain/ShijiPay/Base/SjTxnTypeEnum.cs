/*
 * Transaction types with explicit values from 2 to 6; none is 0.
 */
namespace MellaFen.AuthorizePay.Domain.ShijiPay.Base
{
    enum SjTxnTypeEnum  //交易类型
    {
        刷卡支付 = 2,
        撤销 = 3,
        退款 = 4,
        消费结果查询 = 5,
        退款结果查询 = 6
    }
}
