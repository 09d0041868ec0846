using System;
using System.Linq;
using System.Windows.Forms;
using TdUnPayCore;

namespace MellaFen.AuthorizePay.Domain.ZalreNoPayment
{
    /// <summary>
    /// ZalreNo 支付：由 ZalreNo 支付客户端完成付款或退款，结果交回收银
    /// </summary>
    class ZalreNoPayment
    {
        private IWin32Window _owner;

        internal ZalreNoPayment(IWin32Window owner)
        {
            this._owner = owner;
        }

        /// <summary>
        /// Same flow as the YLPay payment, without the voice-file handling. The pay id comes from
        /// the EvmetorPayId parameter.
        /// </summary>
        internal CurrentPayResultViewModel Execute(CurrentPayViewModel currentPay)
        {
            var paymentItem = PaymentResourceInfo.Get(currentPay.CurrentPayment);
            if (paymentItem == null)
                return new CurrentPayResultViewModel();

            // Only the last 15 characters of the order number are sent. A null order number
            // throws.
            var orderNo = currentPay.OrderNo.Length > 15 ? currentPay.OrderNo.Substring(currentPay.OrderNo.Length - 15, 15) : currentPay.OrderNo;
            var info = new ZalreNoInfo
            {
                app_name = currentPay.AppName,
                softdog_id = currentPay.TenantCode,
                branch_no = currentPay.BranchCode,
                branch_name = currentPay.BranchName,
                auth_code = currentPay.Barcode,
                evmetor_pay_id = AuthorizePayFunc.GetParamValue(paymentItem.Code, "EvmetorPayId", currentPay.CommunicationIdentityParams),
                flow_no = orderNo,
                server_ip = ZalreNoConfig.WEB_HOSTNAME,
                total_amount = Math.Abs(currentPay.PayAmount).ToString("F2"),
                refund_amount = Math.Abs(currentPay.PayAmount).ToString("F2"),
                order_title = "条码支付-" + currentPay.BranchName,
                evmetor_posid = Environment.MachineName,
                evmetor_oper_id = currentPay.OperatorId.ToString(),
                evmetor_oper_name = currentPay.OperatorName,
                EnableQueryOrderBtn = currentPay.WriteOffEnabled ? 1 : 0
            };
            if (currentPay.SaleWay == PosSaleWay.Sale)
            {
                if (currentPay.GoodInfoList != null && currentPay.GoodInfoList.Count > 0)
                {
                    info.goods_detail = currentPay.GoodInfoList.Select(f => new goods_detail() { goods_id = f.ItemCode, goods_name = f.ItemName, quantity = f.Qty.ToString("0.00"), price = f.Price.ToString("0.00") }).ToList();
                }
            }
            else
            {
                //原单号/原支付方式
                info.interface_type = 1;
                if (currentPay.OrgTradeTime != null)
                {
                    info.OrgTradeTime = currentPay.OrgTradeTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }
                // A null bill number splits into one empty part. A1234/WX gives out_trade_no A1234
                // and pay_way WX. Without a slash, the caller's OrgPayWay is used.
                var split = (currentPay.OrgBillNo ?? "").Split('/');
                info.out_trade_no = split[0];
                info.pay_way = split.Length > 1 ? split[1] : currentPay.OrgPayWay;
                if (currentPay.OrgPayAmount != 0)
                    info.total_amount = Math.Abs(currentPay.OrgPayAmount).ToString("F2");
            }

            var res = new PayMain().Main(info);
            var result = new CurrentPayResultViewModel()
            {
                OutPayWay = res.mobile_pay_way,
                DialogResult = DialogResult.OK,
                OutTenantRealBillNo = res.out_trade_no,
                OutTradeNo = res.trade_no,
                OutTradeTime = res.OrgTradeTime,
                OutRealAmount = currentPay.PayAmount,
                OutBody = currentPay.GenerateResponseBody ? AuthorizePayFunc.TryJsonSerializeObject(res) : null
            };
            // Only tradeflag 1 counts as a completed trade. Anything else closes with Cancel.
            var commit = res.tradeflag == 1;
            if (commit && res.PayClientOperType == AliV2CR.PayClientOperType.QueryOrder && currentPay.FuncWriteOffCheckTenantBillNo != null)
            {
                result.HandleType = AuthorizePayResultHandleType.WRITEOFF;
                string message = currentPay.FuncWriteOffCheckTenantBillNo(res.out_trade_no);
                // The amount check runs only when the bill-number check passed, so the first
                // failing message is the one shown.
                if (string.IsNullOrEmpty(message) && res.total_amount != currentPay.PayAmount)
                {
                    message = "金额与实际交易的金额不一致！";
                }
                if (!string.IsNullOrEmpty(message))
                {
                    MessageHandle.ShowOwnerWarning(_owner, string.Format("核销校验失败，已取消本次交易：{0}", message));
                    commit = false;
                }
            }
            if (!commit)
            {
                result.DialogResult = DialogResult.Cancel;
            }
            else
            {
                // On commit the success sound always plays, in the caller's sound mode.
                result.TradeStatus = AuthorizePaymentTradeStatus.TRADE_SUCCESS;
                AuthorizePayFunc.PlaySoundAsync(PayResult.SUCCESS, currentPay.SoundMode);
            }
            return result;
        }

        /// <summary>
        /// Reports BasicIncomplete when no EvmetorPayId is configured.
        /// </summary>
        internal static CommunicationIdentityParamsIncompleteTypes CheckParamsIntegrity(CurrentPayViewModel currentPay, out string errMessage)
        {
            errMessage = "";
            if (string.IsNullOrEmpty(AuthorizePayFunc.GetParamValue(currentPay.CurrentPaymentInfo.Code, "EvmetorPayId", currentPay.CommunicationIdentityParams)))
            {
                errMessage = string.Format("{0}没有配置商户号", currentPay.CurrentPaymentInfo.Name);
                return CommunicationIdentityParamsIncompleteTypes.BasicIncomplete;
            }
            return CommunicationIdentityParamsIncompleteTypes.Lawful;
        }
    }
}
