/*
 * Routes payment-related user notices through a set of replaceable delegates, and describes a
 * write-off order together with a one-line summary of it. MessageHandle keeps twelve static
 * delegates, one for each mix of severity (information, warning, error), optional owner window and
 * optional button choice. Both constructors write these statics, so the whole process shares them
 * and the most recently constructed instance decides how later messages appear. Until one
 * constructor has run, every delegate is null. WriteOffOrder holds order data, and its Memo
 * property builds a display line from the bill number, the trade time relative to today and the
 * amount.
 */
using System;
using TDPayCore;
using MellaFen;
using System.Windows.Forms;
using System.Net.Http;
using System.Timers;
using Newtonsoft.Json;
using System.Security.Cryptography;
using TdUnPayCore;

namespace MellaFen.AuthorizePay
{
    /// <summary>
    /// Holds no instance state; creating an object only serves to fill the static delegates below,
    /// so code reading them must run after some MessageHandle has been created, or a call through a
    /// still-null delegate throws NullReferenceException.
    /// </summary>
    public class MessageHandle
    {
        /// <summary>
        /// 构造消息处理类
        /// </summary>
        internal MessageHandle()
        {
            //显示信息
            ShowInformation =
                 new Func<string, DialogResult>(
                (message) =>
                {
                    // Default for the internal constructor: a plain MessageBox with the shared
                    // information caption and only an OK button, and the returned DialogResult
                    // goes straight back to the caller.
                    return MessageBox.Show(message, "支付提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                });

            //显示控件信息
            ShowOwnerInformation =
                 new Func<IWin32Window, string, DialogResult>(
                (owner, message) =>
                {
                    // Owner variants pass the window to MessageBox.Show, so the box is owned by
                    // that window instead of being shown without an owner.
                    return MessageBox.Show(owner, message, "支付提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                });

            //显示信息并可选择按钮
            ShowInformationBox =
                 new Func<string, MessageBoxButtons, DialogResult>(
                (message, buttons) =>
                {
                    // Box variants let the caller choose the buttons, so the returned DialogResult
                    // (for example Yes or No) is what callers check to branch.
                    return MessageBox.Show(message, "支付提示信息", buttons, MessageBoxIcon.Information);
                });

            //显示控件信息并可选择按钮
            ShowOwnerInformationBox =
                 new Func<IWin32Window, string, MessageBoxButtons, DialogResult>(
                (owner, message, buttons) =>
                {
                    return MessageBox.Show(owner, message, "支付提示信息", buttons, MessageBoxIcon.Information);
                });

            //显示警告
            ShowWarning =
                 new Func<string, DialogResult>(
                (message) =>
                {
                    // Warning variants differ from the information ones only in caption text and
                    // the Warning icon.
                    return MessageBox.Show(message, "支付警告提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                });

            //显示控件警告
            ShowOwnerWarning =
                 new Func<IWin32Window, string, DialogResult>(
                (owner, message) =>
                {
                    return MessageBox.Show(owner, message, "支付警告提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                });

            //显示警告并可选择按钮
            ShowWarningBox =
                 new Func<string, MessageBoxButtons, DialogResult>(
                (message, buttons) =>
                {
                    return MessageBox.Show(message, "支付警告提示", buttons, MessageBoxIcon.Warning);
                });

            //显示控件警告并可选择按钮
            ShowOwnerWarningBox =
                 new Func<IWin32Window, string, MessageBoxButtons, DialogResult>(
                (owner, message, buttons) =>
                {
                    return MessageBox.Show(owner, message,"支付警告提示", buttons, MessageBoxIcon.Warning);
                });

            //显示错误
            ShowError =
                 new Func<string, DialogResult>(
                (message) =>
                {
                    // Error variants use their own caption and the Error icon; the four shapes
                    // mirror the information and warning groups.
                    return MessageBox.Show(message, "支付错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                });

            //显示控件错误
            ShowOwnerError =
                 new Func<IWin32Window, string, DialogResult>(
                (owner, message) =>
                {
                    return MessageBox.Show(owner, message, "支付错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                });

            //显示错误并可选择按钮
            ShowErrorBox =
                 new Func<string, MessageBoxButtons, DialogResult>(
                (message, buttons) =>
                {
                    return MessageBox.Show(message, "支付错误提示", buttons, MessageBoxIcon.Error);
                });

            //显示控件错误并可选择按钮
            ShowOwnerErrorBox =
                 new Func<IWin32Window, string, MessageBoxButtons, DialogResult>(
                (owner, message, buttons) =>
                {
                    return MessageBox.Show(owner, message, "支付错误提示", buttons, MessageBoxIcon.Error);
                });
        }
        /// <summary>
        /// 构造消息处理类
        /// </summary>
        /// <param name="showInformation">文本显示消息处理过程</param>
        /// <param name="showOwnerInformation">父级对象显示消息处理过程</param>
        /// <param name="showInformationBox">文本显示对话框消息处理过程</param>
        /// <param name="showOwnerInformationBox">父级对象显示对话框消息处理过程</param>
        /// <param name="showWarning">显示警告文本消息处理过程</param>
        /// <param name="showOwnerWarning">父级对象显示警告消息处理过程</param>
        /// <param name="showWarningBox">显示警告对话框消息处理过程</param>
        /// <param name="showOwnerWarningBox">父级对象显示警告对话框消息处理过程</param>
        /// <param name="showError">显示错误文本消息处理过程</param>
        /// <param name="showOwnerError">父级对象显示错误消息处理过程</param>
        /// <param name="showErrorBox">显示错误对话框消息处理过程</param>
        /// <param name="showOwnerErrorBox">父级对象显示错误对话框消息处理过程</param>
        public MessageHandle(Func<string, DialogResult> showInformation,
                Func<IWin32Window, string, DialogResult> showOwnerInformation,
                Func<string, MessageBoxButtons, DialogResult> showInformationBox,
                Func<IWin32Window, string, MessageBoxButtons, DialogResult> showOwnerInformationBox,
                Func<string, DialogResult> showWarning,
                Func<IWin32Window, string, DialogResult> showOwnerWarning,
                Func<string, MessageBoxButtons, DialogResult> showWarningBox,
                Func<IWin32Window, string, MessageBoxButtons, DialogResult> showOwnerWarningBox,
                Func<string, DialogResult> showError,
                Func<IWin32Window, string, DialogResult> showOwnerError,
                Func<string, MessageBoxButtons, DialogResult> showErrorBox,
                Func<IWin32Window, string, MessageBoxButtons, DialogResult> showOwnerErrorBox)
        {
            // Each argument is checked on its own: a null one falls back to the same MessageBox
            // behavior the internal constructor installs, so a caller may override only ShowError
            // and pass null for the other eleven.
            ShowInformation =
                showInformation == null ?
                new Func<string, DialogResult>(
                (message) =>
                {
                    return MessageBox.Show(message, "支付提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }) : showInformation;

            ShowOwnerInformation =
                showOwnerInformation == null ?
               new Func<IWin32Window, string, DialogResult>(
              (owner, message) =>
              {
                  return MessageBox.Show(owner, message, "支付提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
              }) : showOwnerInformation;

            ShowInformationBox =
                showInformationBox == null ?
                new Func<string, MessageBoxButtons, DialogResult>(
                (message, buttons) =>
                {
                    return MessageBox.Show(message, "支付提示信息", buttons, MessageBoxIcon.Information);
                }) : showInformationBox;

            // Owner plus buttons form; when supplied, the custom delegate receives the owner
            // window, the text and the requested buttons unchanged.
            ShowOwnerInformationBox =
                showOwnerInformationBox == null ?
                new Func<IWin32Window, string, MessageBoxButtons, DialogResult>(
                (owner, message, buttons) =>
                {
                    return MessageBox.Show(owner, message, "支付提示信息", buttons, MessageBoxIcon.Information);
                }) : showOwnerInformationBox;


            // Example: passing a logger for showWarning and null elsewhere makes ShowWarning call
            // the logger, while ShowOwnerWarning, ShowWarningBox and ShowOwnerWarningBox still
            // open message boxes, because the four warning slots are filled independently.
            ShowWarning =
                  showWarning == null ?
                  new Func<string, DialogResult>(
                 (message) =>
                 {
                     return MessageBox.Show(message, "支付警告提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                 }) : showWarning;

            ShowOwnerWarning =
                showOwnerWarning == null ?
               new Func<IWin32Window, string, DialogResult>(
              (owner, message) =>
              {
                  return MessageBox.Show(owner, message, "支付警告提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              }) : showOwnerWarning;

            ShowWarningBox =
                showWarningBox == null ?
                new Func<string, MessageBoxButtons, DialogResult>(
                (message, buttons) =>
                {
                    return MessageBox.Show(message, "支付警告提示", buttons, MessageBoxIcon.Warning);
                }) : showWarningBox;

            ShowOwnerWarningBox =
                showOwnerWarningBox == null ?
                new Func<IWin32Window, string, MessageBoxButtons, DialogResult>(
                (owner, message, buttons) =>
                {
                    return MessageBox.Show(owner, message, "支付警告提示", buttons, MessageBoxIcon.Warning);
                }) : showOwnerWarningBox;

            ShowError =
                showError == null ?
                  new Func<string, DialogResult>(
                 (message) =>
                 {
                     return MessageBox.Show(message, "支付错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                 }) : showError;

            ShowOwnerError =
               showOwnerError == null ?
               new Func<IWin32Window, string, DialogResult>(
              (owner, message) =>
              {
                  return MessageBox.Show(owner, message, "支付错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
              }) : showOwnerError;

            ShowErrorBox =
                 showErrorBox == null ?
                 new Func<string, MessageBoxButtons, DialogResult>(
                (message, buttons) =>
                {
                    return MessageBox.Show(message, "支付错误提示", buttons, MessageBoxIcon.Error);
                }) : showErrorBox;

            ShowOwnerErrorBox =
                showOwnerErrorBox == null ?
               new Func<IWin32Window, string, MessageBoxButtons, DialogResult>(
              (owner, message, buttons) =>
              {
                  // Because these assignments target static properties, a second public
                  // construction overwrites every slot, and passing null here puts the default
                  // back even if an earlier instance had installed a custom delegate.
                  return MessageBox.Show(owner, message, "支付错误提示", buttons, MessageBoxIcon.Error);
              }) : showOwnerErrorBox;
        }
        #region 预定义消息事件

        /// <summary>
        /// Static and internal: one set of handlers serves all code in this assembly, and code
        /// there may also reassign a single slot directly through its setter.
        /// </summary>
        internal static Func<string, DialogResult> ShowInformation { get; set; }
        internal static Func<IWin32Window, string, DialogResult> ShowOwnerInformation { get; set; }
        internal static Func<string, MessageBoxButtons, DialogResult> ShowInformationBox { get; set; }
        internal static Func<IWin32Window, string, MessageBoxButtons, DialogResult> ShowOwnerInformationBox { get; set; }

        /// <summary>
        /// Warning slots; the Box forms take the buttons to show and return the user's choice.
        /// </summary>
        internal static Func<string, DialogResult> ShowWarning { get; set; }
        internal static Func<IWin32Window, string, DialogResult> ShowOwnerWarning { get; set; }
        internal static Func<string, MessageBoxButtons, DialogResult> ShowWarningBox { get; set; }
        internal static Func<IWin32Window, string, MessageBoxButtons, DialogResult> ShowOwnerWarningBox { get; set; }

        /// <summary>
        /// Error slots, with the same four shapes as the information and warning groups.
        /// </summary>
        internal static Func<string, DialogResult> ShowError { get; set; }
        internal static Func<IWin32Window, string, DialogResult> ShowOwnerError { get; set; }
        internal static Func<string, MessageBoxButtons, DialogResult> ShowErrorBox { get; set; }
        internal static Func<IWin32Window, string, MessageBoxButtons, DialogResult> ShowOwnerErrorBox { get; set; }

        #endregion
    }

    /// <summary>
    /// 核销单对象
    /// </summary>
    public class WriteOffOrder
    {
        /// <summary>
        /// 付款码
        /// </summary>
        public string PaymentCode { set; get; }
        /// <summary>
        /// 支付方式
        /// </summary>
        public SupportedPayment? SubPaymentType { set; get; }
        /// <summary>
        /// 单号
        /// </summary>
        public string TenantRealBillNo { set; get; }
        /// <summary>
        /// 交易时间
        /// </summary>
        public DateTime OperDate { set; get; }
        /// <summary>
        /// 交易金额
        /// </summary>
        public decimal Amount { set; get; }
        /// <summary>
        /// 交易号
        /// </summary>
        public string TradeNo { set; get; }
        /// <summary>
        /// 签名横线
        /// </summary>
        public string Memo
        {
            // Computed on every read from OperDate, TenantRealBillNo and Amount; nothing is
            // cached, so the text changes as the current date moves on.
            get
            {
                string Hour = "";
                // Only the date parts are compared against DateTime.Now, so today, yesterday and
                // the day before get a relative word plus hour and minute; any other day, past or
                // future, falls back to month and day with no year, so two trades a year apart on
                // the same calendar day print the same label.
                if (OperDate.Date == DateTime.Now.Date)
                    Hour = "今天" + OperDate.ToString("HH点mm分");
                else if (OperDate.Date == DateTime.Now.AddDays(-1).Date)
                    Hour = "昨天" + OperDate.ToString("HH点mm分");
                else if (OperDate.Date == DateTime.Now.AddDays(-2).Date)
                    Hour = "前天" + OperDate.ToString("HH点mm分");
                else
                    Hour = OperDate.ToString("MM月dd号HH点mm分");

                // Amount is rounded to two decimals, so 12.5 prints as 12.50 and 3.456 as 3.46.
                // Example: bill A001 with OperDate yesterday at 09:05 and Amount 12.5 gives "A001
                // 昨天09点05分 交易12.50元". A null bill number leaves that part empty and keeps the
                // leading space.
                return string.Format("{0} {1} 交易{2}元", TenantRealBillNo, Hour, Amount.ToString("f2"));
            }
        }

        /// <summary>
        /// 是否存在此订单
        /// </summary>
        public string IsHave { set; get; }
    }
}
