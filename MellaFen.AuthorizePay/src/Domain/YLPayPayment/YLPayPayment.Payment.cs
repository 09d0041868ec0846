/*
 * Runs a barcode sale or return through the TdUnPayCore payment module and turns its reply into a
 * CurrentPayResultViewModel. Execute first brings the voice setting in ZalreNoOther.ini in line
 * with the requested sound mode. It then builds a ZalreNoInfo from the current payment, the
 * merchant code read from the identity parameters and the order, calls PayMain().Main, and decides
 * whether the trade counts as successful, running a write-off check when the module reports a
 * queried order. CheckParamsIntegrity reports whether the merchant code is configured, and the
 * window passed to the constructor owns any warning dialogs.
 */
using System;
using System.Linq;
using TDPayCore;
using System.Windows.Forms;
using System.Security.Cryptography;
using MellaFen.AuthorizePay.Util;

namespace MellaFen.AuthorizePay.Domain.YLPayPayment
{
    class YLPayConfig
    {
        /// <summary>
        /// Host name handed to the payment module as server_ip.
        /// </summary>
        public const string WEB_HOSTNAME = "pay-gateway.example";
    }

    class YLPayPayment
    {
        /// <summary>
        /// Owner window for the warnings shown during write-off checks.
        /// </summary>
        private IWin32Window _owner;

        internal YLPayPayment(IWin32Window owner)
        {
            this._owner = owner;
        }

        internal CurrentPayResultViewModel Execute(CurrentPayViewModel currentPay)
        {
            try
            {
                // Validate performs no checks, so execution always continues past this block.
                Validate(currentPay);
            }
            catch (SiPaymentException ex)
            {
                return new CurrentPayResultViewModel();
            }

            //处理声音模式
            string soundConfigFilePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "ZalreNoOther.ini";
            // The voice flag counts as enabled only when it is 1; any other value, including the
            // default 0 used when the key is missing, means disabled.
            bool enableVoice = INIFileHelper.GetLocalSysParam("ZalreNo", "EnableVoice", "0", soundConfigFilePath) == "1";
            string VoicePlayerIndex = INIFileHelper.GetLocalSysParam("ZalreNo", "PlayerCbxIndex", "0", soundConfigFilePath);

            // Silent mode turns an enabled voice setting off in the file, and a requested sound
            // mode turns it on only when a player index other than 0 is configured. enableVoice
            // follows the file and later decides whether this class plays its own success sound.
            if (currentPay.SoundMode == PaySoundMode.None && enableVoice)
            {
                //当前是强制静音模式，和已设置是播报模式时==》修改设置
                INIFileHelper.SetLocalSysParam("ZalreNo", "EnableVoice", "0", soundConfigFilePath);
                enableVoice = false;
            }
            else if (currentPay.SoundMode != PaySoundMode.None && !enableVoice && VoicePlayerIndex != "0")
            {
                //当前是强制播报模式，和已设置是静音模式时==》修改设置
                INIFileHelper.SetLocalSysParam("ZalreNo", "EnableVoice", "1", soundConfigFilePath);
                enableVoice = true;
            }

            var paymentItem = PaymentResourceInfo.Get(currentPay.CurrentPayment);
            if (paymentItem == null)
                return new CurrentPayResultViewModel();

            // Builds the key AUTHPAY_<code>_EvmetorUnionPayCode, so a payment code 12 gives
            // AUTHPAY_12_EvmetorUnionPayCode; a missing key gives an empty merchant code.
            string keyUnionPayCode = string.Format("{0}{1}_{2}", "AUTHPAY_", paymentItem.Code, "EvmetorUnionPayCode");
            string unionPayCode = currentPay.CommunicationIdentityParams.ContainsKey(keyUnionPayCode) ?
                currentPay.CommunicationIdentityParams[keyUnionPayCode] : "";

            // Keeps only the last 15 characters of a long order number, so a 20-character number
            // loses its first 5.
            var orderNo = currentPay.OrderNo.Length > 15 ? currentPay.OrderNo.Substring(currentPay.OrderNo.Length - 15, 15) : currentPay.OrderNo;
            // Amounts are sent as positive two-decimal text, so -8 becomes "8.00" for both
            // total_amount and refund_amount; BarcodeAutoEnter and EnableQueryOrderBtn encode
            // booleans as 1 or 0.
            var evmetor_pay_info = new TdUnPayCore.ZalreNoInfo
            {
                app_name = currentPay.AppName,
                softdog_id = currentPay.TenantCode,
                branch_no = currentPay.BranchCode,
                branch_name = currentPay.BranchName,

                auth_code = currentPay.Barcode,
                BarcodeAutoEnter = currentPay.SelfClosing ? "1" : "0",
                evmetor_pay_id = unionPayCode,
                flow_no = orderNo,
                payc_ver = AuthorizePayFunc.GetAppVersion(),
                server_ip = YLPayConfig.WEB_HOSTNAME,

                total_amount = Math.Abs(currentPay.PayAmount).ToString("F2"),
                refund_amount = Math.Abs(currentPay.PayAmount).ToString("F2"),
                order_title = "条码支付-" + currentPay.BranchName,
                evmetor_posid = GetMachineName(),
                evmetor_oper_id = currentPay.OperatorId.ToString(),
                evmetor_oper_name = currentPay.OperatorName,
                EnableQueryOrderBtn = currentPay.WriteOffEnabled ? 1 : 0
            };
            // Goods lines are attached only for sales with a non-empty goods list, with quantity
            // and price in two decimals; anything other than Sale is sent as a barcode return,
            // interface type 1.
            if (currentPay.SaleWay == PosSaleWay.Sale)
            {
                if (currentPay.GoodInfoList != null && currentPay.GoodInfoList.Count > 0)
                {
                    evmetor_pay_info.goods_detail = currentPay.GoodInfoList.Select(
                        f => new TdUnPayCore.goods_detail()
                        {
                            goods_id = f.ItemCode,
                            goods_name = f.ItemName,
                            quantity = f.Qty.ToString("0.00"),
                            price = f.Price.ToString("0.00")
                        }).ToList();
                }
            }
            else
            {
                //接口类型(0-现金消费 1-条码退货 20-条码撤单 21-电子卷消费 22-电子卷撤单)
                evmetor_pay_info.interface_type = 1;

                if (currentPay.OrgTradeTime != null)
                {
                    //格式：yyyy-MM-dd HH:mm:ss
                    evmetor_pay_info.OrgTradeTime = currentPay.OrgTradeTime.Value.ToString(@"yyyy-MM-dd HH:mm:ss");
                }

                // The original bill number may take the form number/payway. When the slash is at
                // index 2 or later, the part after it overrides OrgPayWay and the part before it
                // becomes out_trade_no; for example "A1234/ALI" gives A1234 and ALI.
                evmetor_pay_info.out_trade_no = currentPay.OrgBillNo;
                evmetor_pay_info.pay_way = currentPay.OrgPayWay;

                if (evmetor_pay_info.out_trade_no.IndexOf("/") > 1)
                {
                    evmetor_pay_info.pay_way = evmetor_pay_info.out_trade_no.Substring(evmetor_pay_info.out_trade_no.IndexOf("/") + 1);
                }
                // This block has to come second, because it removes the slash that the previous
                // block uses to read pay_way.
                if (evmetor_pay_info.out_trade_no.IndexOf("/") > 1)
                {
                    evmetor_pay_info.out_trade_no = evmetor_pay_info.out_trade_no.Substring(0, evmetor_pay_info.out_trade_no.IndexOf("/"));
                }

                // A non-zero original amount replaces total_amount, again as positive two-decimal
                // text, while refund_amount keeps the current amount.
                if (currentPay.OrgPayAmount != 0)
                    evmetor_pay_info.total_amount = Math.Abs(currentPay.OrgPayAmount).ToString("F2");
            }

            // Logs only selected request fields, leaving out auth_code and the other members.
            TDPayCore.GLog.WLog("传入的报文:" + Newtonsoft.Json.JsonConvert.SerializeObject(new
            {
                evmetor_pay_info.evmetor_pay_id,
                evmetor_pay_info.total_amount,
                evmetor_pay_info.order_title,
                evmetor_pay_info.goods_detail,
                evmetor_pay_info.softdog_id,
                evmetor_pay_info.branch_no,
                evmetor_pay_info.evmetor_oper_id,
                evmetor_pay_info.flow_no
            }));

            // A tradeflag of 1 marks a completed trade; any other value leaves the result
            // cancelled.
            var pay_return = new TdUnPayCore.PayMain().Main(evmetor_pay_info);

            int tradeflag = pay_return.tradeflag;
            var operType = pay_return.PayClientOperType;

            // Starts false, so every path that does not explicitly approve the trade ends with
            // DialogResult.Cancel.
            var needHandleSale = false;

            //最后要返回结果
            var result = new CurrentPayResultViewModel()
            {
                OutPayWay = pay_return.mobile_pay_way,
                DialogResult = DialogResult.OK,
                OutTenantRealBillNo = pay_return.out_trade_no,
                OutTradeNo = pay_return.trade_no,
                OutTradeTime = pay_return.OrgTradeTime,
                OutRealAmount = currentPay.PayAmount,
                OutBody = currentPay.GenerateResponseBody ? AuthorizePayFunc.TryJsonSerializeObject(pay_return) : null
            };

            //处理消费
            if (tradeflag == 1)
            {
                //如果是消费 并且 需要核销
                if (operType == AliV2CR.PayClientOperType.QueryOrder && currentPay.FuncWriteOffCheckTenantBillNo != null)
                {
                    // When the module reports a queried order and a write-off checker is supplied,
                    // the result is marked as a write-off and the tenant bill number is checked; a
                    // non-empty message rejects the trade.
                    result.HandleType = AuthorizePayResultHandleType.WRITEOFF;
                    string message = currentPay.FuncWriteOffCheckTenantBillNo(pay_return.out_trade_no);
                    if (!string.IsNullOrEmpty(message))
                    {
                        MessageHandle.ShowOwnerWarning(_owner, string.Format("核销校验失败，已取消本次交易：{0}", message));
                        needHandleSale = false;
                    }
                    else
                        needHandleSale = true;

                    // A write-off that passes the check still fails when the module's total_amount
                    // differs from PayAmount.
                    if (needHandleSale && pay_return.total_amount != currentPay.PayAmount)
                    {
                        message = "金额与实际交易的金额不一致！";
                        MessageHandle.ShowOwnerWarning(_owner, string.Format("核销失败：{0}", message));
                        needHandleSale = false;
                    }
                }
                else
                {
                    // Any other completed trade, including a queried order with no checker, is
                    // accepted.
                    needHandleSale = true;
                }
            }

            if (needHandleSale == false)
            {
                result.DialogResult = DialogResult.Cancel;
            }
            else if (currentPay.SoundMode != PaySoundMode.None && !enableVoice)
            {
                // Plays the success sound here only when a sound is requested but the voice
                // setting is off, which after the sync above happens only when the player index is
                // 0.
                AuthorizePayFunc.PlaySoundAsync(PayResult.SUCCESS, currentPay.SoundMode);
            }
            // Cancelled results keep the default TradeStatus.
            if (needHandleSale)
                result.TradeStatus = AuthorizePaymentTradeStatus.TRADE_SUCCESS;

            return result;
        }

        /// <summary>
        /// Returns BasicIncomplete, with a message naming the payment, when the merchant code
        /// setting is empty, and Lawful otherwise.
        /// </summary>
        internal static CommunicationIdentityParamsIncompleteTypes CheckParamsIntegrity(CurrentPayViewModel currentPay, out string errMessage)
        {
            errMessage = "";

            string unionPayCode = AuthorizePayFunc.GetParamValue(currentPay.CurrentPaymentInfo.Code,
                "EvmetorUnionPayCode", currentPay.CommunicationIdentityParams);
            if (string.IsNullOrEmpty(unionPayCode))
            {
                errMessage = string.Format("{0}没有配置商户号", currentPay.CurrentPaymentInfo.Name);
                return CommunicationIdentityParamsIncompleteTypes.BasicIncomplete;
            }
            return CommunicationIdentityParamsIncompleteTypes.Lawful;
        }

        /// <summary>
        /// 验证输入的相关参数
        /// </summary>
        private void Validate(CurrentPayViewModel currentPay)
        {
        }

        /// <summary>
        /// Falls back to a fixed text when the machine name cannot be read, so building
        /// evmetor_posid never throws.
        /// </summary>
        private static string GetMachineName()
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
