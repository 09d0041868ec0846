/*
 * Runs one barcode payment or refund through the bank channel and turns the reply into a result
 * for the POS. Execute reads the merchant id and both keys from the identity parameters, fills a
 * ZalreNoInfo request from the sale or refund data, and hands it to PayMain().Main. It then uses
 * the returned flag and operation type to commit or cancel. CheckParamsIntegrity is a separate
 * static check that reports the first missing credential, and the constructor's window is the
 * parent of every warning Execute shows.
 */
using System;
using System.Linq;
using TDPayCore;
using TdUnPayCore;
using AliV2CR;

namespace MellaFen.AuthorizePay.Domain.ChinaCiticBankPay
{
    class ChinaCiticBankPayment
    {
        System.Windows.Forms.IWin32Window _owner = null;
        internal ChinaCiticBankPayment(System.Windows.Forms.IWin32Window owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Returns an empty CurrentPayResultViewModel when validation throws SiPaymentException or
        /// the payment lookup yields null. Otherwise DialogResult is OK only when the reply has
        /// tradeflag 1 and any write-off checks pass, and Cancel in every other case.
        /// </summary>
        internal CurrentPayResultViewModel Execute(CurrentPayViewModel currentPay)
        {
            try
            {
                Validate(currentPay);
            }
            catch (SiPaymentException)
            {
                return new CurrentPayResultViewModel();
            }
            var curPayment = PaymentResourceInfo.Get(currentPay.CurrentPayment);
            if (curPayment == null)
            {
                return new CurrentPayResultViewModel();
            }
            // Each credential key is "AUTHPAY_" + payment code + "_" + suffix, so code X1 gives
            // AUTHPAY_X1_MerchantId; a missing key yields an empty string instead of an exception.
            var azf = "{0}{1}_{2}";
            var key = string.Format(azf, "AUTHPAY_", curPayment.Code, "MerchantId");
            var pcode = (currentPay.CommunicationIdentityParams.ContainsKey(key) ? currentPay.CommunicationIdentityParams[key] : "");

            key = string.Format(azf, "AUTHPAY_", curPayment.Code, "MerchantPrivateKey");
            var prikey = (currentPay.CommunicationIdentityParams.ContainsKey(key) ? currentPay.CommunicationIdentityParams[key] : "");

            key = string.Format(azf, "AUTHPAY_", curPayment.Code, "MerchantPlatformPublicKey");
            var deskey = (currentPay.CommunicationIdentityParams.ContainsKey(key) ? currentPay.CommunicationIdentityParams[key] : "");
            // The flow number is capped at the last 15 characters: a 20-character order number
            // keeps its characters 6 to 20, and a shorter one is used whole.
            string tenatno = currentPay.OrderNo.Length > 15 ? currentPay.OrderNo.Substring(currentPay.OrderNo.Length - 15, 15) : currentPay.OrderNo;
            ZalreNoInfo info = new ZalreNoInfo()
            {
                interface_type = 0,
                app_name = "示例门店",
                evmetor_pay_id = "td",
                auth_code = currentPay.Barcode,
                softdog_id = currentPay.TenantCode,
                branch_no = currentPay.BranchCode,
                branch_name = currentPay.BranchName, flow_no = tenatno, server_ip = "pay.example", total_amount = Math.Abs(currentPay.PayAmount).ToString(), refund_amount = Math.Abs(currentPay.PayAmount).ToString(), order_title = "条码支付-pos-" + currentPay.TenantName + "-" + currentPay.BranchName, evmetor_posid = GetMachineName(), evmetor_oper_id = currentPay.OperatorId.ToString(), evmetor_oper_name = currentPay.OperatorName, lock_serial_no = "00000000",
                SwfitpassMchNo = pcode,
                pay_way = currentPay.OrgPayWay, mch_pri_key = prikey, plat_pub_key = deskey,
                EnableQueryOrderBtn = currentPay.WriteOffEnabled ? 1 : 0
            };
            if (currentPay.SaleWay == PosSaleWay.Sale)
            {
                if (currentPay.GoodInfoList != null && currentPay.GoodInfoList.Count > 0)
                {
                    // Goods lines are attached only for sales with a non-empty list; quantity and
                    // price use two decimals, so a quantity of 2 becomes "2.00".
                    info.goods_detail = currentPay.GoodInfoList.Select(f => new goods_detail() { goods_id = f.ItemCode, goods_name = f.ItemName, quantity = f.Qty.ToString("0.00"), price = f.Price.ToString("0.00") }).ToList();
                }
            }
            else
            {
                // Every SaleWay other than Sale is sent as interface type 1 with the original
                // trade's number and amount, plus its time when one is known.
                info.interface_type = 1;
                if (currentPay.OrgTradeTime != null)
                {
                    info.OrgTradeTime = currentPay.OrgTradeTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }
                info.out_trade_no = currentPay.OrgBillNo;
                // Only the part before the first "/" is kept, and only when that "/" is at index 2
                // or later: "AB12/3" becomes "AB12", while "A/12" stays whole.
                if (info.out_trade_no.IndexOf("/") > 1) { info.out_trade_no = info.out_trade_no.Substring(0, info.out_trade_no.IndexOf("/")); }

                // total_amount then carries the original payment's absolute amount, while
                // refund_amount keeps this call's amount.
                if (currentPay.OrgPayAmount != 0) { info.total_amount = Math.Abs(currentPay.OrgPayAmount).ToString(); }//使用原大额

            }
            // Only tradeflag 1 can lead to a committed result, and PayClientOperType QueryOrder
            // sends that result through the write-off checks below.
            var res = new PayMain().Main(info);
            var res1 = res.tradeflag;
            var type = res.PayClientOperType;
            var isCommit = false;
            // Filled before the outcome is known and starts as OK. OutRealAmount is the requested
            // amount, not the reply's, and OutBody holds the serialized reply only when
            // GenerateResponseBody is set.
            var r = new CurrentPayResultViewModel()
            {
                OutPayWay = res.mobile_pay_way,
                DialogResult = System.Windows.Forms.DialogResult.OK,
                OutTenantRealBillNo = res.out_trade_no,
                OutTradeNo = res.trade_no,
                OutRealAmount = currentPay.PayAmount,
                OutTradeTime = res.OrgTradeTime,
                OutBody = currentPay.GenerateResponseBody ? AuthorizePayFunc.TryJsonSerializeObject(res) : null
            };

            if (res1 == 1)
            {
                // The write-off path runs only when the reply came from an order query and the
                // caller supplied a bill number checker. A non-empty message from the checker, or
                // a reply total that differs from PayAmount in any way, shows a warning and
                // cancels.
                if (type == PayClientOperType.QueryOrder && currentPay.FuncWriteOffCheckTenantBillNo != null)
                {
                    r.HandleType = AuthorizePayResultHandleType.WRITEOFF;
                    string errmsg = currentPay.FuncWriteOffCheckTenantBillNo(res.out_trade_no);
                    if (!string.IsNullOrEmpty(errmsg))
                    {
                        MessageHandle.ShowOwnerWarning(_owner, $"核销校验失败，已取消本次交易：{errmsg}");
                        isCommit = false;
                    }
                    else isCommit = true;
                    if (isCommit)
                    {
                        if (res.total_amount != currentPay.PayAmount)
                        {
                            errmsg = "金额与实际交易的金额不一致！";
                            MessageHandle.ShowOwnerWarning(_owner, $"核销校验失败，已取消本次交易：{errmsg}");
                            isCommit = false;
                        }

                    }

                }
                else isCommit = true;
            }
            // isCommit stays false when tradeflag is not 1, so those replies also end as Cancel
            // with no trade status set.
            if (!isCommit)
            {
                r.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            else
            {
                r.TradeStatus = AuthorizePaymentTradeStatus.TRADE_SUCCESS;
                AuthorizePayFunc.PlaySoundAsync(PayResult.SUCCESS, PaySoundMode.SoundA, null);
            }

            return r;
        }
        void Validate(CurrentPayViewModel currentPay)
        {

        }
        /// <summary>
        /// Checks the merchant id, the merchant private key and the platform public key in that
        /// order, and returns at the first one missing. A missing merchant id gives BasicIncomplete
        /// and a missing key gives OtherIncomplete; Lawful with an empty errMessage means all three
        /// are set.
        /// </summary>
        internal static CommunicationIdentityParamsIncompleteTypes CheckParamsIntegrity(CurrentPayViewModel currentPay, out string errMessage)
        {
            errMessage = "";
            if (string.IsNullOrEmpty(AuthorizePayFunc.GetParamValue(currentPay.CurrentPaymentInfo.Code, "MerchantId", currentPay.CommunicationIdentityParams)))
            {
                errMessage = string.Format("{0}没有配置商户号", currentPay.CurrentPaymentInfo.Name);
                return CommunicationIdentityParamsIncompleteTypes.BasicIncomplete;
            }

            if (string.IsNullOrEmpty(AuthorizePayFunc.GetParamValue(currentPay.CurrentPaymentInfo.Code, "MerchantPrivateKey", currentPay.CommunicationIdentityParams)))
            {
                errMessage = string.Format("{0}没有配置商户私钥", currentPay.CurrentPaymentInfo.Name);
                return CommunicationIdentityParamsIncompleteTypes.OtherIncomplete;
            }

            if (string.IsNullOrEmpty(AuthorizePayFunc.GetParamValue(currentPay.CurrentPaymentInfo.Code, "MerchantPlatformPublicKey", currentPay.CommunicationIdentityParams)))
            {
                errMessage = string.Format("{0}没有配置中信平台公钥", currentPay.CurrentPaymentInfo.Name);
                return CommunicationIdentityParamsIncompleteTypes.OtherIncomplete;
            }

            return CommunicationIdentityParamsIncompleteTypes.Lawful;
        }

        /// <summary>
        /// Falls back to a fixed name when Environment.MachineName throws, so an unreadable machine
        /// name does not stop the request.
        /// </summary>
        static string GetMachineName()
        {
            try
            {
                return System.Environment.MachineName;
            }
            catch
            {
                return "YouFoundNothing";
            }
        }
    }
}
