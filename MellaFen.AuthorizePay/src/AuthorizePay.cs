/*
 * Runs one authorized payment from a WinForms owner window and checks that payment's parameters.
 * Run first makes sure the request has a MessageHandle. The WechatPayZy and AlipayZy pair then
 * open FrmAuthorizePay directly. Every other payment must first pass CheckParamsIntegrity, and is
 * then handed to ChinaCiticBankPayment, ZalreNoPayment or YLPayPayment, or to the same dialog if
 * it is none of those three. CheckParamsIntegrity routes payments the same way, so each validator
 * matches the executor Run picks, apart from the Zy pair, which Run never validates. The class
 * also forwards calls to the sound player and to the TripleDES helper.
 */
namespace MellaFen.AuthorizePay
{
    using Newtonsoft.Json;
    using MellaFen.AuthorizePay.Domain.ChinaCiticBankPay;
    using MellaFen.AuthorizePay.Domain.ZalreNoPayment;
    using MellaFen.AuthorizePay.Domain.YLPayPayment;
    using MellaFen.AuthorizePay.Encrypt;
    using MellaFen.Client.Common;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class AuthorizePay
    {
        public const string AUTHORIZE_PAYMENT_START_CODE = "AUTHPAY_";

        /// <summary>
        /// The result keeps DialogResult.Cancel, set by its constructor, on every early exit. After
        /// a caught exception, only the fields copied before the throw are filled.
        /// </summary>
        public static CurrentPayResultViewModel Run(CurrentPayViewModel currentPay, IWin32Window owner)
        {
            CurrentPayResultViewModel model = new CurrentPayResultViewModel();
            try
            {
                // A handle the caller supplied is kept. Otherwise a new one is set, so later code
                // given currentPay finds one in place.
                if (currentPay.MessageHandle == null)
                {
                    currentPay.MessageHandle = new MessageHandle();
                }
                // These two payments skip the parameter check below and always copy Coupon_fee
                // from the dialog.
                if ((currentPay.CurrentPayment == SupportedPayment.WechatPayZy) || (currentPay.CurrentPayment == SupportedPayment.AlipayZy))
                {
                    FrmAuthorizePay pay = new FrmAuthorizePay(currentPay);
                    model.DialogResult = pay.ShowDialog(owner);
                    model.OutTradeTime = pay.OutTradeTime;
                    model.OutTradeNo = pay.OutTradeNo;
                    model.OutTenantRealBillNo = pay.OutTenantRealBillNo;
                    model.OutBody = pay.OutBody;
                    model.TradeStatus = pay.TradeStatus;
                    model.OutRealAmount = pay.OutRealPayAmount;
                    model.OutSubPaymentType = pay.OutSubPaymentType;
                    model.HandleType = pay.HandleType;
                    model.Coupon_fee = pay.Coupon_fee;
                }
                else
                {
                    string str;
                    // str matters only when the check fails. A null or empty message is replaced
                    // by a generic Chinese "payment parameters are wrong" text before it is shown.
                    if (CheckParamsIntegrity(currentPay.CurrentPayment, currentPay.CommunicationIdentityParams, out str) != CommunicationIdentityParamsIncompleteTypes.Lawful)
                    {
                        str = string.IsNullOrEmpty(str) ? "支付参数有误" : str;
                        MessageHandle.ShowOwnerInformation(owner, str);
                        // Returns the fresh model, so the caller sees a cancel with no trade data.
                        return model;
                    }
                    // These three payments return their own result model, skipping the field
                    // copying below.
                    if (currentPay.CurrentPayment == SupportedPayment.ChinaCiticBankPay)
                    {
                        return new ChinaCiticBankPayment(owner).Execute(currentPay);
                    }
                    if (currentPay.CurrentPayment == SupportedPayment.ZalreNo)
                    {
                        return new ZalreNoPayment(owner).Execute(currentPay);
                    }
                    if (currentPay.CurrentPayment == SupportedPayment.YLPay)
                    {
                        return new YLPayPayment(owner).Execute(currentPay);
                    }
                    FrmAuthorizePay pay2 = new FrmAuthorizePay(currentPay);
                    model.DialogResult = pay2.ShowDialog(owner);
                    model.OutTradeTime = pay2.OutTradeTime;
                    model.OutTradeNo = pay2.OutTradeNo;
                    model.OutTenantRealBillNo = pay2.OutTenantRealBillNo;
                    model.OutBody = pay2.OutBody;
                    model.TradeStatus = pay2.TradeStatus;
                    model.OutRealAmount = pay2.OutRealPayAmount;
                    model.OutSubPaymentType = pay2.OutSubPaymentType;
                    model.HandleType = pay2.HandleType;
                    // Outside the Zy pair, only POLY passes Coupon_fee on; other dialog payments
                    // leave it null.
                    if (currentPay.CurrentPayment == SupportedPayment.POLY)
                    {
                        model.Coupon_fee = pay2.Coupon_fee;
                    }
                }
            }
            catch (Exception exception)
            {
                // Shows the inner exception's message when there is one, otherwise the exception's
                // own message, prefixed with the payment code from CurrentPaymentInfo. The
                // exception is not rethrown.
                MessageHandle.ShowOwnerError(owner, string.Format("执行{0}发生异常：{1}", currentPay.CurrentPaymentInfo.Code, (exception.InnerException ?? exception).Message));
            }
            return model;
        }

        /// <summary>
        /// Lets a caller preview a result sound in a given mode without running a payment, passing
        /// null as the third argument.
        /// </summary>
        public static void TestSound(PayResult payResult, PaySoundMode soundMode)
        {
            AuthorizePayFunc.PlaySoundAsync(payResult, soundMode, null);
        }

        /// <summary>
        /// Encrypt and Decrypt pass straight through to TripleDESCryptoHelper.
        /// </summary>
        public static string Encrypt(string s)
        {
            return TripleDESCryptoHelper.Encrypt(s);
        }

        public static string Decrypt(string s)
        {
            return TripleDESCryptoHelper.Decrypt(s);
        }

        /// <summary>
        /// Builds a throwaway CurrentPayViewModel holding only the payment and its parameter
        /// dictionary, so every other field keeps its constructor default. errMessage comes from
        /// the chosen validator. Example: YLPay goes to YLPayPayment.CheckParamsIntegrity,
        /// WechatPayZy to the validator from AuthorizePayFactory.CreateHave, and any unlisted
        /// payment to AuthorizePayFactory.Create.
        /// </summary>
        public static CommunicationIdentityParamsIncompleteTypes CheckParamsIntegrity(SupportedPayment currentPayment, Dictionary<string, string> communicationIdentityParams, out string errMessage)
        {
            CurrentPayViewModel arg = new CurrentPayViewModel
            {
                CurrentPayment = currentPayment,
                CommunicationIdentityParams = communicationIdentityParams
            };
            if (currentPayment == SupportedPayment.ChinaCiticBankPay)
            {
                return ChinaCiticBankPayment.CheckParamsIntegrity(arg, out errMessage);
            }
            if (currentPayment == SupportedPayment.ZalreNo)
            {
                return ZalreNoPayment.CheckParamsIntegrity(arg, out errMessage);
            }
            if (currentPayment == SupportedPayment.YLPay)
            {
                return YLPayPayment.CheckParamsIntegrity(arg, out errMessage);
            }
            if (currentPayment == SupportedPayment.WechatPayZy || currentPayment == SupportedPayment.AlipayZy)
            {
                return AuthorizePayFactory.CreateHave(arg).CheckParamsIntegrity(arg, out errMessage);
            }
            return AuthorizePayFactory.Create(arg).CheckParamsIntegrity(arg, out errMessage);
        }
    }
}
