using MellaFen.AuthorizePay.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using System.Timers;
using TDPayCore;
using Newtonsoft.Json;
using Logger = MellaFen.AuthorizePay.Logger;
using System.Runtime.InteropServices;
using ResponseBase = MellaFen.AuthorizePay.Domain.ResponseBase;
using TdUnPayCore;

namespace MellaFen.AuthorizePay
{
    /// <summary>
    /// 第三方支付主窗体
    /// </summary>
    internal partial class FrmAuthorizePay : Form
    {
        /// <summary>
        /// Win32 keystroke injection used by the on-screen keypad: bVK is a virtual-key code and
        /// dwFlags 0 presses the key, 2 releases it. The keystroke goes to whichever control has
        /// focus, which is why KeyNumber_Click focuses txtBarcode first.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern void keybd_event(byte bVK, byte bScan, int dwFlags, int dwExtraInfo);

        #region 扫码支付需要

        /// <summary>
        /// 是否忙碌
        /// </summary>
        private bool _isBusy = false;
        /// <summary>
        /// Cleared by BarCodeQuery, BarCodeQueryHvae and the cancel methods when their request
        /// throws. The waiting-payment and cancel messages read it to add a network warning, and
        /// the waiting loop sets it back to true before polling.
        /// </summary>
        private bool _net = true;
        /// <summary>
        /// Message shared between the query and cancel methods and their callers. The cancel loops
        /// compare it with exact texts to decide whether to stop, and an empty value ends the retry
        /// loop.
        /// </summary>
        private string _msgbox = "";
        /// <summary>
        /// The _out fields are the dialog's results, read by the caller through the internal
        /// properties after the dialog closes. They are written from the background payment task,
        /// from query results and from write-off confirmation.
        /// </summary>
        private string _outTradeNo = string.Empty;
        private string _outTradeTime = string.Empty;
        private string _outTenantRealBillNo = string.Empty;

        //人权宝
        private string _outBody = string.Empty;
        /// <summary>
        /// Coupon amount from a successful pay or query response, exposed unchanged as Coupon_fee.
        /// </summary>
        private string _coupon_fee = string.Empty;
        //人权宝
        private AuthorizePaymentTradeStatus _trade_status = AuthorizePaymentTradeStatus.NO_TRADE;
        //核销实际收款金额
        private decimal _outRealAmount = 0;
        #endregion

        #region 核销控制

        /// <summary>
        /// 是否核销忙碌
        /// </summary>
        private bool _isWriteOffBusy = false;

        /// <summary>
        /// 自定义实际支付的类型
        /// </summary>
        private SupportedPayment? _subPaymentType = null;
        #endregion
        #region 扫码支付
        /// <summary>
        /// 信息
        /// </summary>
        private bool _messageStop = false;
        #endregion

        /// <summary>
        /// 鼠标按下的时候的窗体坐标
        /// </summary>
        Point mousePoint;

        /// <summary>
        /// 核销查询订单结果后的结果对象
        /// </summary>
        private ResponseBase.ResponseCommonResult _writeOffQueryResult = null;
        /// <summary>
        /// 本地缓存的核销单号
        /// </summary>
        private List<WriteOffOrder> _writeOffOrderList = null;
        //人权宝
        private List<WriteOffOrder> _allWriteOffOrderList = null;

        /// <summary>
        /// 当前支付上下文
        /// </summary>
        private CurrentPayViewModel _currentPay;

        /// <summary>
        /// 当前支付上下文的支付对象实体
        /// </summary>
        private IPayment _currentPaymentEntity = null;

        //人权宝
        private IHavePayment _havecurrentPaymentEntity = null;
        /// <summary>
        /// A second IHavePayment from the same factory call, used only by BarCodeCancelHave. Pay,
        /// query and refund for the Zy payments go through _havecurrentPaymentEntity.
        /// </summary>
        private IHavePayment _wechatpayqueryREquestZy = null;
        //人权宝

        /// <summary>
        /// 历史订单选中后是否已经执行检索
        /// </summary>
        private static bool isCellClick_Query = false;

        /// <summary>
        /// 第三方支付辅助窗体构造函数
        /// </summary>
        /// <param name="currentPay"></param>
        public FrmAuthorizePay(CurrentPayViewModel currentPay)
        {
            InitializeComponent();

            // Keeps the caller's view model by reference: keybtnEnter_Click and
            // OrderPayStatusQuery write Barcode, RealPayAmount and FlowNo back into it.
            // OutRealPayAmount starts as the amount to pay.
            _currentPay = currentPay;
            _outRealAmount = currentPay.PayAmount;

            // Only one of the two entity fields is set. WechatPayZy and AlipayZy get the
            // IHavePayment pair and every other payment gets an IPayment, and each later call
            // checks CurrentPayment again to pick the matching field.
            if (currentPay.CurrentPayment == SupportedPayment.WechatPayZy || currentPay.CurrentPayment == SupportedPayment.AlipayZy)//人权宝
            {
                _havecurrentPaymentEntity = AuthorizePayFactory.CreateHave(currentPay);
                _wechatpayqueryREquestZy = AuthorizePayFactory.CreateHave(currentPay);//人权宝
            }
            else
            {
                _currentPaymentEntity = AuthorizePayFactory.Create(currentPay);
            }

            //现有事件初始化
            InitEvent();
        }

        /// <summary>
        /// 初始化自定义事件
        /// </summary>
        private void InitEvent()
        {
            // Wires KeyNumber_Click to each keypad button with a Tag; the Tag holds the key to
            // send. keybtnEnter and keybtnCancel carry no Tag, so they keep only their own Click
            // handlers.
            foreach (Control c in tblKayboardButton.Controls)
            {
                if (c is Button)
                {
                    if (c.Tag != null)
                    {
                        c.Click += KeyNumber_Click;
                    }
                }
                else if (c is TableLayoutPanel)
                {
                    // Buttons inside a nested TableLayoutPanel are wired as well, one level deep
                    // only.
                    if (c.Controls.Count > 0)
                    {
                        foreach (Control group in c.Controls)
                        {
                            if (group is Button)
                            {
                                if (group.Tag != null)
                                {
                                    group.Click += KeyNumber_Click;
                                }
                            }
                        }
                    }
                }
            }
            #region 支付界面顶部鼠标按下拖动事件绑定
            // Pressing and dragging on any of these layout controls moves the borderless window;
            // see MouseDown_Click and MouseMove_Click.
            List<Control> mouseDownMoveControlList = new List<Control>
            {
                tblMain,
                tblTop,
                tblKeyboard,
                tblPayInfo,
                tblMessage,
                lblStatusMessage
            };
            foreach (var c in mouseDownMoveControlList)
            {
                c.MouseDown += MouseDown_Click;
                c.MouseMove += MouseMove_Click;
            }
            #endregion
        }

        /// <summary>
        /// 窗体初始化加载
        /// </summary>
        private void FrmMobilePay_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs before anything else in Load so the window's stacking follows the caller's
                // setting even if a later step throws.
                TopMost = _currentPay.ShowOnTopMost;

                // Clears the sample values the designer puts in the write-off labels so the panel
                // starts with its empty defaults.
                InitWriteOffInfo();
                //退货不显示输入框
                if (_currentPay.SaleWay == PosSaleWay.Return)
                {
                    tblPayInfoBarcode.Visible = false;
                }
                //如果关闭了核销或销售方式为退货时核销按钮隐藏
                if (!_currentPay.WriteOffEnabled || _currentPay.SaleWay == PosSaleWay.Return || !_currentPay.CurrentPaymentInfo.SupportWriteOff)
                {
                    // Without the write-off button, the two outer columns become equal halves so
                    // the logo in the middle column stays centred.
                    panelMoreFunc.Visible = false;
                    tblTop.ColumnStyles[0].SizeType = SizeType.Percent;
                    tblTop.ColumnStyles[0].Width = 50;
                    tblTop.ColumnStyles[2].SizeType = SizeType.Percent;
                    tblTop.ColumnStyles[2].Width = 50;
                }

                //初始化支付面板隐藏核销界面
                this.Controls.Remove(this.tabMiddle);
                // The TabControl only groups the pages for the designer. At run time it is removed
                // and the page contents are docked straight into panelMain, so only one of
                // tblPayMain or tblWriteOff is ever shown and the tab headers never appear.
                panelMain.Controls.Remove(this.tabMiddle);

                panelMain.Controls.Add(this.tblPayMain);
                tblPayMain.Dock = DockStyle.Fill;

                //放入历史查询面板
                this.Controls.Add(this.panelOrderHistory);
                // panelOrderHistory is moved onto the form itself so it can float over the
                // write-off controls as a drop-down list; RefreshWriteOffGridView positions it
                // under the bill-number box. It starts hidden and bound to the list, which is
                // still null at this point.
                this.panelOrderHistory.Visible = false;
                gridHistoryOrder.DataSource = _writeOffOrderList;
                gridHistoryOrder.AutoGenerateColumns = false;
                gridHistoryOrder.ColumnHeadersVisible = false;

                //设置窗体大小
                this.Height = 435;
                // The form uses the shorter pay height (435); the status label sits 35 pixels
                // above the bottom edge, at y = 400, and is brought in front of tblMain, which
                // overlaps it.
                lblStatusMessage.Location = new Point(lblStatusMessage.Location.X, this.Height - 35);
                lblStatusMessage.BringToFront();

                //默认挂载自定义事件
                btnWriteOff.Click += anyWhere_Click;
                // These buttons also get anyWhere_Click. Because anyWhere_Click ignores
                // btnWriteOff and btnWriteOffSearch, only Confirm and Return actually hide the
                // drop-down this way.
                btnWriteOffConfirm.Click += anyWhere_Click;
                btnWriteOffReturn.Click += anyWhere_Click;
                btnWriteOffSearch.Click += anyWhere_Click;

                #region 设置默认值
                // Each appearance setting from the payment's resource info overrides the designer
                // value only when present. The logo is cleared when the resource has none, so the
                // designer's default image never shows for another payment.
                PaymentResourceInfo resource = _currentPay.CurrentPaymentInfo;
                if (resource != null)
                {
                    if (resource.BackColor != null)
                    {
                        BackColor = resource.BackColor;
                    }
                    if (resource.TextBoxBarcodeFont != null)
                    {
                        txtBarcode.Font = resource.TextBoxBarcodeFont;
                    }
                    if (resource.LableFont != null)
                    {
                        lblBarcode.Font = resource.LableFont;
                    }
                    if (resource.KeyboardOkCancelBtnFont != null)
                    {
                        keybtnEnter.Font = resource.KeyboardOkCancelBtnFont;
                        keybtnCancel.Font = resource.KeyboardOkCancelBtnFont;
                    }
                    if (resource.TextBoxBarcodeForeColor != null)
                    {
                        lblBarcode.ForeColor = resource.TextBoxBarcodeForeColor;
                    }
                    //设置logo
                    if (resource.Logo != null)
                    {
                        panelPaymentLogo.BackgroundImage = resource.Logo;
                    }
                    else
                    {
                        panelPaymentLogo.BackgroundImage = null;
                    }
                }
                #endregion
                // A null barcode from the caller becomes an empty box; selecting it puts the first
                // scan or keypad input into this box.
                txtBarcode.Text = _currentPay.Barcode ?? "";
                txtBarcode.Select();
                // POLY payments never show the manual write-off button, even when write-off is
                // enabled.
                if (_currentPay.CurrentPayment == SupportedPayment.POLY)
                {
                    btnWriteOff.Hide();
                }

                //自动处理
                if (_currentPay.SelfClosing)
                {
                    // With SelfClosing, the dialog submits immediately when a barcode was supplied
                    // or for a return, which needs no barcode. A sale with an empty barcode waits
                    // for input.
                    if (!string.IsNullOrEmpty(_currentPay.Barcode) || _currentPay.SaleWay == PosSaleWay.Return)
                    {
                        keybtnEnter_Click(sender, e);
                    }
                }

            }
            catch (Exception ex)
            {
                //写错误日志
                Logger.Error("FrmMobilePay_Load", $"窗体初始发生异常：{(ex.InnerException ?? ex).ToString()}");
            }
        }


        private void InitWriteOffInfo()
        {
            // Resets the four result labels and the message to their empty defaults: "无" for the
            // numbers, 0.00 for the amount and an all-zero date.
            this.lblWriteOffMessage.Text = "";
            this.lblWriteOffInfoValueTenantRealBillNo.Text = "无";
            this.lblWriteOffInfoValueOutTradeNo.Text = "无";
            this.lblWriteOffInfoValuePayAmt.Text = ((0)).ToString("f2");
            this.lblWriteOffInfoValueOperDate.Text = "0000-00-00 00:00:00";
        }

        /// <summary>
        /// 按键取消按键（点击）
        /// </summary>
        private void keybtnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult alone would close a modal form; Close also ends it when it is
            // shown modeless.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 按键确定按钮（点击）
        /// </summary>
        private void keybtnEnter_Click(object sender, EventArgs e)
        {
            // Marks the dialog busy so the Return key in FrmAuthorizePay_KeyDown cannot start a
            // second submission while this one is validated.
            _isBusy = true;
            try
            {
                //输入条码
                string barcode = this.txtBarcode.Text.Trim();
                //设置对象参数
                _currentPay.Barcode = barcode;
                // Each attempt starts from the full amount with no flow number and writes the
                // trimmed barcode back to the shared view model, which MakeModel reads next.
                _currentPay.RealPayAmount = _currentPay.PayAmount;
                _currentPay.FlowNo = "";
                _outRealAmount = _currentPay.PayAmount;

                // 检测网络
                if (!AuthorizePayFunc.TestLocalConnection())
                {
                    ShowErrorMessage("本地网络异常，请检查后重试！");
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                    _isBusy = false;
                    return;
                }
                // Checks run in a fixed order: local network first, then a barcode for sales, then
                // the sign of the amount. A sale needs a positive amount and a return a negative
                // one; for example -25.00 passes as a return and 25.00 is refused.
                if (_currentPay.SaleWay == PosSaleWay.Sale && string.IsNullOrEmpty(barcode))
                {
                    ShowErrorMessage("手机条码不能为空！");
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                    _isBusy = false;
                    return;
                }
                // Amount check for sales; a zero amount is refused for both sale and return.
                if ((_currentPay.SaleWay == PosSaleWay.Sale && _currentPay.PayAmount <= decimal.Zero))
                {
                    ShowErrorMessage("销售付款金额不能小于等于0");
                    _isBusy = false;
                    return;
                }
                if (_currentPay.SaleWay == PosSaleWay.Return && _currentPay.PayAmount >= decimal.Zero)
                {
                    ShowErrorMessage("退货付款金额不能大于等于0");
                    _isBusy = false;
                    return;
                }
                // MakeModel builds the request from the view model just updated. Sales go to the
                // background BarCodePay variants; returns run BarCodeReturn synchronously on this
                // thread.
                if (_currentPay.CurrentPayment == SupportedPayment.WechatPayZy || _currentPay.CurrentPayment == SupportedPayment.AlipayZy)//人权宝
                {
                    IRequest request = _havecurrentPaymentEntity.MakeModel(_currentPay);
                    if (_currentPay.SaleWay == PosSaleWay.Sale)
                    {
                        //扫码支付
                        BarCodePayHave(request);
                    }
                    else if (_currentPay.SaleWay == PosSaleWay.Return)
                    {
                        //扫码退款
                        BarCodeReturnHave(request);
                    }
                }
                else
                {
                    IRequest request = _currentPaymentEntity.MakeModel(_currentPay);
                    if (_currentPay.SaleWay == PosSaleWay.Sale)
                    {
                        //扫码支付
                        BarCodePay(request);
                    }
                    else if (_currentPay.SaleWay == PosSaleWay.Return)
                    {
                        //扫码退款
                        BarCodeReturn(request);
                    }
                }
            }
            catch (Exception wxmobaypayge)
            {
                // Catches failures of the synchronous part only. Exceptions inside the background
                // pay task are reported by the progress task in BarCodePay.
                ShowErrorMessage($"{(_currentPay.SaleWay == PosSaleWay.Sale ? "销售" : "退货")}发生异常：{wxmobaypayge.Message}");
            }
            // Reached as soon as BarCodePay has started its tasks. The Return key also checks
            // keybtnEnter.Enabled, which the pay methods keep false until their background work
            // finishes.
            _isBusy = false;
        }

        /// <summary>
        /// 手工检索按钮的事件
        /// </summary>
        private void btnWriteOffSearch_Click(object sender, EventArgs e)
        {
            // Refreshes the drop-down from the local history first. Only when the filtered list is
            // empty does the search go to the payment service with isLocalCheck false and hide the
            // list; otherwise the user picks a row and the grid handlers query it.
            this.QueryLocalOrder();
            if (_writeOffOrderList != null && _writeOffOrderList.Count <= 0)
            {
                OrderPayStatusQuery(false);
                this.panelOrderHistory.Visible = false;
            }
        }

        /// <summary>
        /// 交易单号状态查询接口
        /// </summary>
        private void OrderPayStatusQuery(bool isLocalCheck = true)
        {
            lblWriteOffMessage.Text = "";
            _writeOffQueryResult = null;
            var tenantRealBillNoOrder = this.txtWriteOffTenantRealNo.Text;
            // The typed bill number becomes the view model's FlowNo, which MakeModel reads when it
            // builds the query request below.
            _currentPay.FlowNo = tenantRealBillNoOrder;
            WriteOffOrder orderInfo = null;
            if (isLocalCheck)
            {
                // Exact match against the whole cached list, not the filtered one, so a bill
                // number from another payment type is also found here.
                orderInfo = _allWriteOffOrderList != null ? _allWriteOffOrderList.FirstOrDefault(f => f.TenantRealBillNo == this.txtWriteOffTenantRealNo.Text) : null;
                var defaultText = this.txtWriteOffTenantRealNo.Tag.ToString();
                if (string.IsNullOrEmpty(this.txtWriteOffTenantRealNo.Text) || this.txtWriteOffTenantRealNo.Text.Equals(defaultText))
                {
                    this.lblWriteOffMessage.Text = "请输入商户单号进行检索";
                    this.txtWriteOffTenantRealNo.Focus();
                    return;
                }
                else if (orderInfo == null)
                {
                    // Either the number is not in the loaded history files or it belongs to an
                    // older day; no service call is made in this case.
                    this.lblWriteOffMessage.Text = "当前交易单号不存在或者已经超过72小时，无法检索到结果！";
                    this.txtWriteOffTenantRealNo.SelectAll();
                    return;
                }
            }
            else
            {
                orderInfo = new WriteOffOrder
                {
                    PaymentCode = _currentPay.CurrentPaymentInfo.Code,
                    TenantRealBillNo = tenantRealBillNoOrder,
                    Amount = _currentPay.PayAmount,
                    IsHave = _currentPay.CurrentPayment == SupportedPayment.WechatPayZy || _currentPay.CurrentPayment == SupportedPayment.AlipayZy ? "1" : "0"
                };
            }

            // 检测网络
            if (!AuthorizePayFunc.TestLocalConnection())
            {
                ShowErrorMessage("本地网络异常，请检查后重试！");
                txtBarcode.Focus();
                txtBarcode.SelectAll();
                _isBusy = false;
                return;
            }

            // Both branches below follow the same steps and differ only in which entity and query
            // method they use.
            if (_currentPay.CurrentPayment == SupportedPayment.WechatPayZy || _currentPay.CurrentPayment == SupportedPayment.AlipayZy)//人权宝
            {
                IRequest request = _havecurrentPaymentEntity.MakeModel(_currentPay);
                ResponseBase.ResponseCommonResult queryResult = null;
                // ChangeAsQueryRequest turns the payment request into a query for this bill number
                // and passes the local order along with it. BarCodeQueryHvae also updates the _out
                // fields and _trade_status on success.
                BarCodeQueryHvae(request.ChangeAsQueryRequest(this.txtWriteOffTenantRealNo.Text, orderInfo), out queryResult);
                if (queryResult != null && queryResult.PayResult == PayResult.SUCCESS)
                {
                    if (!isLocalCheck)
                    {
                        var operDate = DateTime.Today;
                        operDate = operDate.Date;
                        // The limit runs to midnight three days back. On the 10th, anything traded
                        // before the 7th at 00:00 is refused, so the real window is between 72 and
                        // 96 hours. A trade time that can't be read is refused too.
                        var start = operDate.AddDays(-3);
                        if (!DateTime.TryParse(queryResult.OutTradeTime, out DateTime tradeTime) || tradeTime < start)
                        {
                            string text = "当前交易单号已经超过72小时，无法核销";
                            if (queryResult != null && !string.IsNullOrEmpty(queryResult.ErrorMessage))
                            {
                                text = queryResult.ErrorMessage;
                            }
                            this.lblWriteOffMessage.Text = text;
                            this.txtWriteOffTenantRealNo.Focus();
                            return;
                        }
                    }
                    this.lblWriteOffInfoValueTenantRealBillNo.Text = this.txtWriteOffTenantRealNo.Text;
                    // A zero amount from the service is replaced by the local order's amount. That
                    // is the stored amount for a history hit, or the current payment amount for a
                    // remote search.
                    if (queryResult.PayAmount == 0 && orderInfo != null)
                    {
                        queryResult.PayAmount = orderInfo.Amount;
                    }
                    this.lblWriteOffInfoValuePayAmt.Text = queryResult.PayAmount.ToString("f2");
                    // Shows the service's trade time when it has one, else the local order's date.
                    // On the remote path an empty time has already failed the 72-hour check, so
                    // the label always shows the service's time there.
                    this.lblWriteOffInfoValueOperDate.Text = (!string.IsNullOrEmpty(queryResult.OutTradeTime) || orderInfo == null) ? queryResult.OutTradeTime : orderInfo.OperDate.ToString("yyyy-MM-dd HH:mm:ss");
                    this.lblWriteOffInfoValueOutTradeNo.Text = queryResult.OutTradeNo;
                    // Stored only on success. QueryLocalOrder clears it on every text change, so
                    // editing the box after a search requires a new search before confirming.
                    this._writeOffQueryResult = queryResult;
                }
                else
                {
                    // Any non-success, including a null result after a network error, shows the
                    // service's error text when there is one.
                    string text = "交易查询发生未知异常";
                    if (queryResult != null && !string.IsNullOrEmpty(queryResult.ErrorMessage))
                    {
                        text = queryResult.ErrorMessage;
                    }
                    this.lblWriteOffMessage.Text = text;
                }
            }
            else
            {
                // Same steps as above for IPayment entities through BarCodeQuery.
                IRequest request = _currentPaymentEntity.MakeModel(_currentPay);
                ResponseBase.ResponseCommonResult queryResult = null;
                BarCodeQuery(request.ChangeAsQueryRequest(this.txtWriteOffTenantRealNo.Text, orderInfo), out queryResult);
                if (queryResult != null && queryResult.PayResult == PayResult.SUCCESS)
                {
                    if (!isLocalCheck)
                    {
                        var operDate = DateTime.Today;
                        operDate = operDate.Date;
                        // Midnight three days back; for example, on the 10th the cut-off is the
                        // 7th at 00:00.
                        var start = operDate.AddDays(-3);
                        if (!DateTime.TryParse(queryResult.OutTradeTime, out DateTime tradeTime) || tradeTime < start)
                        {
                            string text = "当前交易单号已经超过72小时，无法核销";
                            if (queryResult != null && !string.IsNullOrEmpty(queryResult.ErrorMessage))
                            {
                                text = queryResult.ErrorMessage;
                            }
                            this.lblWriteOffMessage.Text = text;
                            this.txtWriteOffTenantRealNo.Focus();
                            return;
                        }
                    }
                    this.lblWriteOffInfoValueTenantRealBillNo.Text = this.txtWriteOffTenantRealNo.Text;
                    if (queryResult.PayAmount == 0 && orderInfo != null)
                    {
                        queryResult.PayAmount = orderInfo.Amount;
                    }
                    this.lblWriteOffInfoValuePayAmt.Text = queryResult.PayAmount.ToString("f2");
                    this.lblWriteOffInfoValueOperDate.Text = (!string.IsNullOrEmpty(queryResult.OutTradeTime) || orderInfo == null) ? queryResult.OutTradeTime : orderInfo.OperDate.ToString("yyyy-MM-dd HH:mm:ss");
                    this.lblWriteOffInfoValueOutTradeNo.Text = queryResult.OutTradeNo;
                    this._writeOffQueryResult = queryResult;
                }
                else
                {
                    string text = "交易查询发生未知异常";
                    if (queryResult != null && !string.IsNullOrEmpty(queryResult.ErrorMessage))
                    {
                        text = queryResult.ErrorMessage;
                    }
                    this.lblWriteOffMessage.Text = text;
                }
            }
            this.txtWriteOffTenantRealNo.Focus();
        }
        /// <summary>
        /// Completes a write-off. It needs a successful query result whose amount equals the
        /// current amount exactly, then passes the host's optional bill-number check; on success it
        /// closes with OK, and HandleType then reports WRITEOFF.
        /// </summary>
        private void btnWriteOffConfirm_Click(object sender, EventArgs e)
        {
            if (_writeOffQueryResult == null)
            {
                MessageHandle.ShowOwnerWarning(this, "核销失败");
                return;
            }
            // Decimal comparison with no tolerance: a queried 100.00 against a current 99.99 is
            // refused.
            if (_writeOffQueryResult.PayAmount != _currentPay.PayAmount)
            {
                MessageHandle.ShowOwnerWarning(this, "交易金额与查询到的单号交易金额不一致，无法进行核销！");
                this.txtWriteOffTenantRealNo.SelectAll();
                return;
            }
            var text = this.txtWriteOffTenantRealNo.Text;
            // The host may supply a check that returns a message to block the write-off, for
            // example a bill number already used; a null or empty message allows it.
            var message = _currentPay.FuncWriteOffCheckTenantBillNo != null ? _currentPay.FuncWriteOffCheckTenantBillNo(text) : null;
            if (_currentPay.FuncWriteOffCheckTenantBillNo != null)
            {
                if (!string.IsNullOrEmpty(message))
                {
                    MessageHandle.ShowOwnerWarning(this, message);
                    this.txtWriteOffTenantRealNo.SelectAll();
                    return;
                }

            }

            // Only the trade and bill numbers are copied here. Trade time, coupon amount and
            // status were already set by the query method.
            if (_writeOffQueryResult.PayResult == PayResult.SUCCESS)
            {
                _outTradeNo = _writeOffQueryResult.OutTradeNo;
                _outTenantRealBillNo = this.txtWriteOffTenantRealNo.Text;
                NotifyFormClose(DialogResult.OK);
            }
            else
            {
                MessageHandle.ShowOwnerError(this, "核销失败");
            }
        }

        private void FrmAuthorizePay_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts run before the focused control sees the key.
            // Return, Escape, Up and Down act differently in pay mode and in write-off mode.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    //条码输入
                    this.txtBarcode.Focus();
                    this.txtBarcode.SelectAll();
                    break;
                case Keys.Return:
                    //确定
                    if (_isBusy)
                    {
                        break;
                    }
                    if (_isWriteOffBusy)
                    {
                        //核销
                        if (this.gridHistoryOrder.Visible && gridHistoryOrder.SelectedRows != null && gridHistoryOrder.SelectedRows.Count > 0)
                        {
                            // With the drop-down open and a row selected, Return copies that row's
                            // bill number into the box and closes the list. Grid visibility
                            // follows panelOrderHistory because the grid is docked inside it.
                            SetRowTextToWriteOffTenantRealNo(gridHistoryOrder.SelectedRows[0].Index);
                        }
                        else if (!this.gridHistoryOrder.Visible)
                        {
                            // With the drop-down closed, Return runs the search.
                            this.btnWriteOffSearch_Click(null, null);
                        }
                    }
                    else
                    {
                        // The Enabled check keeps Return from resubmitting while a background
                        // payment has the keypad disabled.
                        if (keybtnEnter.Enabled)
                        {
                            keybtnEnter_Click(sender, e);
                        }
                    }
                    break;
                case Keys.Escape:
                    //取消
                    if (_isWriteOffBusy)
                    {
                        // In write-off mode Escape returns to pay mode and then hides the
                        // drop-down; in pay mode it cancels the dialog.
                        btnWriteOffReturn_Click(sender, e);
                        anyWhere_Click(sender, e);
                    }
                    else
                    {
                        keybtnCancel_Click(sender, e);
                    }
                    break;
                // Tab always moves focus to the barcode box, in either mode, instead of normal
                // focus cycling.
                case Keys.Tab:
                    //条码输入
                    this.txtBarcode.Focus();
                    this.txtBarcode.SelectAll();
                    break;
                case Keys.Down:
                    //向下选择成功历史记录
                    if (_isWriteOffBusy)
                    {
                        // The first Down opens the drop-down and selects row 0. Later presses move
                        // the selection down and wrap: with 3 rows and row 2 selected, the next
                        // index is 3, which is past the end, so row 0 is selected.
                        if (!this.panelOrderHistory.Visible)
                        {
                            this.panelOrderHistory.Visible = true;
                            if (gridHistoryOrder.Rows.Count > 0)
                            {
                                gridHistoryOrder.Rows[0].Selected = true;
                            }
                        }
                        else
                        {
                            if (gridHistoryOrder.Rows.Count > 0)
                            {
                                var index = 0;
                                if (this.gridHistoryOrder.SelectedRows.Count > 0)
                                {
                                    index = this.gridHistoryOrder.SelectedRows[0].Index + 1;
                                }
                                if (index > this.gridHistoryOrder.Rows.Count - 1)
                                {
                                    index = 0;
                                }
                                this.gridHistoryOrder.Rows[index].Selected = true;
                            }
                        }
                        // Focus goes back to the bill-number box so typing continues while the
                        // list is browsed.
                        this.txtWriteOffTenantRealNo.Focus();
                    }
                    break;
                case Keys.Up:
                    //向上选择成功历史记录
                    if (_isWriteOffBusy)
                    {
                        if (this.panelOrderHistory.Visible && gridHistoryOrder.Rows.Count > 0)
                        {
                            // Up moves toward row 0 and stops there without wrapping, and it acts
                            // only while the drop-down is open.
                            var index = 0;
                            if (this.gridHistoryOrder.SelectedRows.Count > 0)
                            {
                                index = this.gridHistoryOrder.SelectedRows[0].Index - 1;
                            }
                            if (index < 0)
                            {
                                index = 0;
                            }
                            this.gridHistoryOrder.Rows[index].Selected = true;
                            this.txtWriteOffTenantRealNo.Focus();
                        }
                    }
                    break;
                case Keys.F2:
                    //核销
                    if (!_isWriteOffBusy)
                    {
                        // F2, F3 and F5 act only in the mode where their button is shown.
                        btnWriteOff_Click(null, null);
                    }
                    break;
                case Keys.F3:
                    //核销确定按钮
                    if (_isWriteOffBusy)
                    {
                        btnWriteOffConfirm_Click(null, null);
                    }
                    break;
                case Keys.F5:
                    //检索订单按钮
                    if (_isWriteOffBusy)
                    {
                        btnWriteOffSearch_Click(null, null);
                    }
                    break;
                default:
                    break;
            }
        }

        private void FrmAuthorizePay_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// 窗体关闭的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAuthorizePay_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the hover-box owner can close this form again, so the flag makes the owner's
            // close run once. ControlRefreshCallInvoke also reads the flag to skip invoking on the
            // form after it closes.
            if (_isClosed)
                return;
            _isClosed = true;
            // When shown through ShowDialog's hover box, the host window is the owner and is
            // closed together with this dialog.
            if (Owner != null && Owner is FrmAuthorizeHoverBox)
            {
                Owner.Close();
            }
        }

        /// <summary>
        /// Set once the form has closed; see FrmAuthorizePay_FormClosed and
        /// ControlRefreshCallInvoke.
        /// </summary>
        private bool _isClosed = false;
        /// <summary>
        /// 重写ShowDialog用于显示出窗体
        /// </summary>
        /// <returns></returns>
        public new DialogResult ShowDialog(IWin32Window owner)
        {
            // Hides Form.ShowDialog, so it runs only when called through a FrmAuthorizePay
            // reference. With ShowOnHoverBox, a FrmAuthorizeHoverBox host built around this form
            // is shown modally instead, and its result is returned.
            DialogResult result = DialogResult.None;
            try
            {
                if (_currentPay.ShowOnHoverBox)
                {
                    Form parentForm = owner as Form;
                    // The host starts at the parent's left edge and this form's top, with the
                    // parent's width and this form's height.
                    FrmAuthorizeHoverBox host = new FrmAuthorizeHoverBox(this);
                    FrmAuthorizeHoverBox frm;
                    host.Location = new Point(parentForm.Location.X, Location.Y);
                    host.Width = parentForm.Width;
                    host.Height = this.Height;
                    frm = host;
                    // With a centred start position, which the designer sets to CenterParent, the
                    // host is moved and stretched to cover the whole parent form.
                    if (this.StartPosition == FormStartPosition.CenterScreen || this.StartPosition == FormStartPosition.CenterParent)
                    {
                        frm.Location = new Point(parentForm.Location.X, parentForm.Location.Y);
                        frm.Height = parentForm.Height;
                    }
                    this.ShowInTaskbar = false;
                    this.ShowIcon = false;
                    result = frm.ShowDialog(parentForm);
                }
                else
                {
                    // Without the hover box, the normal modal dialog is shown and its result
                    // returned directly.
                    return base.ShowDialog(owner);
                }
            }
            catch (Exception e)
            {
                Logger.Error("ShowDialog", $"显示窗体发生异常：{(e.InnerException ?? e).ToString()}");
            }
            // DialogResult.None here means an exception was logged while showing the host.
            return result;
        }

        /// <summary>
        /// 对话框返回结果
        /// </summary>
        internal string OutTradeNo
        {
            get
            {
                // Trade number from the payment service; empty until a pay, query, refund or
                // write-off succeeds. The waiting-payment path clears it first.
                return _outTradeNo;
            }
        }

        /// <summary>
        /// 用户耗卷金额:沃易付使用
        /// </summary>
        internal string Coupon_fee
        {
            get
            {
                // Filled from the pay or query response on success; empty otherwise.
                return _coupon_fee;
            }
        }
        /// <summary>
        /// 对话框返回结果
        /// </summary>
        internal string OutTradeTime
        {
            get
            {
                return _outTradeTime;
            }
        }

        /// <summary>
        /// 对话框核销实际收款返回金额
        /// </summary>
        internal decimal OutRealPayAmount
        {
            get
            {
                // Always the current PayAmount: set in the constructor and again on each
                // submission.
                return _outRealAmount;
            }
        }

        /// <summary>
        /// 对话框返回结果
        /// </summary>
        internal string OutTenantRealBillNo
        {
            get
            {
                return _outTenantRealBillNo;
            }
        }

        /// <summary>
        /// 对话框返回结果
        /// </summary>
        internal string OutBody
        {
            get
            {
                // Receives whatever Execute writes to its out parameter on every call, including
                // queries and cancels. With GenerateResponseBody, successful calls replace it with
                // the JSON of the whole response.
                return _outBody;
            }
        }

        /// <summary>
        /// 是否生成返回对象结果
        /// </summary>
        internal bool GenerateResponseBody { get; set; }

        /// <summary>
        /// 对话框返回结果
        /// </summary>
        internal AuthorizePaymentTradeStatus TradeStatus
        {
            get
            {
                // NO_TRADE until a query or payment sets SUCCESS, BUSY or CLOSED.
                return _trade_status;
            }
        }
        /// <summary>
        /// 第三方返回结果
        /// </summary>
        internal SupportedPayment? OutSubPaymentType
        {
            get
            {
                // Set from the pay, query or refund result, for example POLY's actual sub-payment;
                // null when no result carried one.
                return _subPaymentType;
            }
        }
        /// <summary>
        /// 处理类型
        /// </summary>
        internal AuthorizePayResultHandleType HandleType
        {
            get
            {
                // Derived from the current mode when read, so the caller must read it while the
                // form is still in the mode that produced the result.
                return _isWriteOffBusy ? AuthorizePayResultHandleType.WRITEOFF : AuthorizePayResultHandleType.PAY;
            }
        }
        #region 额外

        private void FrmAuthorizePay_Resize(object sender, EventArgs e)
        {
            // The rounded region is rebuilt on every resize in the normal state, so Height changes
            // on mode switches keep the corners. Other window states get the plain rectangle back.
            if (this.WindowState == FormWindowState.Normal)
            {
                SetWindowRegion();
            }
            else
            {
                this.Region = null; //还原窗体形状为矩形
            }
        }
        /// <summary>
        /// 设置窗体为圆角
        /// </summary>
        public void SetWindowRegion()
        {
            System.Drawing.Drawing2D.GraphicsPath FormPath;
            FormPath = new System.Drawing.Drawing2D.GraphicsPath();
            // The region covers the whole window, including the non-client area, because the form
            // has no border.
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            FormPath = GetRoundedRectPath(rect, 10);
            this.Region = new Region(FormPath);
        }

        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // The radius argument is used as the arc box's size, so a value of 10 gives 10×10 arc
            // boxes and corners of radius 5.
            int diameter = radius;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();

            // 左上角
            path.AddArc(arcRect, 180, 90);

            // 右上角
            arcRect.X = rect.Right - diameter;
            // Arcs go clockwise from the top-left corner. For a 490×435 window the arc boxes sit
            // at (0,0), (480,0), (480,425) and (0,425), and CloseFigure joins them with straight
            // edges.
            path.AddArc(arcRect, 270, 90);

            // 右下角
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);

            // 左下角
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);

            path.CloseFigure();
            return path;
        }
        protected void MouseMove_Click(object sender, MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (e.Button == MouseButtons.Left)
            {
                // No dragging when the window is as wide as the primary screen's working area.
                if (Screen.PrimaryScreen.WorkingArea.Size.Width == this.Width) { return; }
                var control = (sender as Control);
                // Cursor screen position minus the control's offset in its parent, minus the grab
                // point recorded on mouse down. Pressing at (40,10) in tblTop at (0,30), then
                // moving the cursor to screen (500,300), puts the window at Left = 460 and Top =
                // 260.
                this.Top = MousePosition.Y - control.Location.Y - mousePoint.Y;
                this.Left = MousePosition.X - control.Location.X - mousePoint.X;
            }
        }
        /// <summary>
        /// Records the press point relative to the control that received it; MouseMove_Click
        /// subtracts this to keep the cursor on the same spot while dragging.
        /// </summary>
        protected void MouseDown_Click(object sender, MouseEventArgs e)
        {
            base.OnMouseDown(e);
            mousePoint.X = e.X;
            mousePoint.Y = e.Y;
        }
        #endregion

        #region 界面UI的动态

        #region 进入核销模式

        /// <summary>
        /// 进入核销模式
        /// </summary>
        private void ChangeAsWriteOffMode()
        {
            //判断是否允许核销
            if (!_currentPay.WriteOffEnabled || _currentPay.SaleWay == PosSaleWay.Return || !_currentPay.CurrentPaymentInfo.SupportWriteOff)
            {
                return;
            }

            // Applies the same permission rule as Load, then swaps the pay table for the write-off
            // table in panelMain. The swap and resize run only on the first entry, so repeated F2
            // presses change nothing.
            if (panelMain.Controls.Contains(tblPayMain)) { panelMain.Controls.Remove(tblPayMain); }
            if (!panelMain.Controls.Contains(tblWriteOff))
            {
                panelMain.Controls.Add(tblWriteOff);
                tblWriteOff.Dock = DockStyle.Fill;

                //设置窗体大小
                this.Height = 527;
                // Write-off needs the taller window (527), and the status label moves to y = 492.
                lblStatusMessage.Location = new Point(lblStatusMessage.Location.X, this.Height - 35);
                lblStatusMessage.BringToFront();
            }
            // The red button colour and the missing F2 hint show that write-off mode is active.
            btnWriteOff.UseVisualStyleBackColor = false;
            btnWriteOff.BaseColor = Color.FromArgb(255, 100, 89);
            btnWriteOff.Text = "手工核销";
            txtWriteOffTenantRealNo.TabStop = true;
            this.txtBarcode.TabStop = false;
            txtWriteOffTenantRealNo.Focus();
            // Set last. This flag drives HandleType, the Escape and Return behaviour, and the F3
            // and F5 shortcuts.
            _isWriteOffBusy = true;
        }

        /// <summary>
        /// Reverses ChangeAsWriteOffMode: restores the pay table, the 435 height, the button's
        /// original look and barcode focus, and clears the write-off flag.
        /// </summary>
        private void ChangeAsPayMode()
        {
            //处理界面
            if (panelMain.Controls.Contains(tblWriteOff)) { panelMain.Controls.Remove(tblWriteOff); }
            if (!panelMain.Controls.Contains(tblPayMain))
            {
                panelMain.Controls.Add(tblPayMain);
                tblPayMain.Dock = DockStyle.Fill;

                //设置窗体大小
                this.Height = 435;
                lblStatusMessage.Location = new Point(lblStatusMessage.Location.X, this.Height - 35);
                lblStatusMessage.BringToFront();
            }
            btnWriteOff.UseVisualStyleBackColor = true;
            btnWriteOff.BaseColor = Color.FromArgb(181, 203, 253);
            btnWriteOff.Text = "手工核销(F2)";
            txtWriteOffTenantRealNo.TabStop = false;
            this.txtBarcode.TabStop = true;
            txtBarcode.Focus();
            // From here on HandleType reports PAY again.
            _isWriteOffBusy = false;
        }

        /// <summary>
        /// 进入核销模式点击
        /// </summary>
        private void btnWriteOff_Click(object sender, EventArgs e)
        {
            // All entry rules live in ChangeAsWriteOffMode, so a click or F2 while write-off is
            // disabled, during a return or for a payment without write-off (POLY) does nothing.
            ChangeAsWriteOffMode();
        }
        /// <summary>
        /// 核销返回
        /// </summary>
        private void btnWriteOffReturn_Click(object sender, EventArgs e)
        {
            // Going back to pay mode keeps the typed bill number and the last query result.
            ChangeAsPayMode();
        }
        #endregion

        #region 界面UI控制动态
        /// <summary>
        /// 文本框获取焦点
        /// </summary>
        private void txt_Enter(object sender, EventArgs e)
        {
            // Wired only to txtBarcode, whose frame turns blue on focus.
            if (sender.Equals(this.txtBarcode))
            {
                panelBarcode.BorderColor = Color.FromArgb(28, 103, 241);
            }
            else
            {
                panelBarcode.BorderColor = Color.FromArgb(209, 218, 240);
            }
        }

        /// <summary>
        /// 核销单号输入框的默认文本输入框失去焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtWriteOffTenantRealNo_Leave(object sender, EventArgs e)
        {
            // The box's Tag holds the placeholder text. Leaving the box empty puts the placeholder
            // back in grey; real input stays black.
            var text = txtWriteOffTenantRealNo.Tag.ToString();
            if (txtWriteOffTenantRealNo.Text.Equals(text) || string.IsNullOrEmpty(txtWriteOffTenantRealNo.Text))
            {
                txtWriteOffTenantRealNo.Text = text;
                txtWriteOffTenantRealNo.ForeColor = Color.LightGray;
            }
            else
            {
                txtWriteOffTenantRealNo.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 核销单号输入框的获取焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtWriteOffTenantRealNo_Enter(object sender, EventArgs e)
        {
            // The placeholder is removed on focus so typing starts from an empty box. That text
            // change runs QueryLocalOrder, which opens the drop-down with every order.
            var text = txtWriteOffTenantRealNo.Tag.ToString();
            if (txtWriteOffTenantRealNo.Text.Equals(text))
            {
                txtWriteOffTenantRealNo.Text = "";
            }
            txtWriteOffTenantRealNo.ForeColor = Color.Black;
        }

        /// <summary>
        /// 核销单号文本内容改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtWriteOffTenantRealNo_TextChanged(object sender, EventArgs e)
        {

            // Every change, including typing a single character or the placeholder swaps,
            // refilters the history and reopens the drop-down.
            this.QueryLocalOrder();
        }

        /// <summary>
        /// 本地查询订单
        /// </summary>
        private void QueryLocalOrder()
        {
            // Clears the previous query and result labels, then refilters. The placeholder counts
            // as empty input, and an empty prefix matches every cached order with a bill number.
            _writeOffQueryResult = null;
            InitWriteOffInfo();

            var text = txtWriteOffTenantRealNo.Text;
            var defaultText = txtWriteOffTenantRealNo.Tag.ToString();
            // Compared with the Tag so that an unfocused box showing the placeholder lists all
            // orders.
            if (txtWriteOffTenantRealNo.Text == defaultText)
            {
                text = "";
            }

            RefreshWriteOffGridView(text);
        }

        /// <summary>
        /// 刷新核销更新视图以及数据
        /// </summary>
        /// <param name="text"></param>
        private void RefreshWriteOffGridView(string text)
        {
            //加载GridView

            this.panelOrderHistory.Visible = true;
            // Brought to front because the panel lives on the form itself, above the layout
            // tables.
            this.panelOrderHistory.BringToFront();
            Point point1 = this.panelWriteOffTenantRealBillNoBackground.PointToScreen(new Point(0, 0));
            point1.Y += panelWriteOffTenantRealBillNoBackground.Height;


            // Screen position of the box's bottom-left corner minus the form's client origin gives
            // form coordinates. For example, a box at screen (300,250), 50 high, in a form whose
            // client area starts at (249,200), puts the panel at (51,100).
            Point point2 = this.PointToScreen(new Point(0, 0));
            point1.X = point1.X - point2.X;
            point1.Y = point1.Y - point2.Y;
            this.panelOrderHistory.Location = point1;

            RefreshWriteOffGridData(text);
        }
        /// <summary>
        /// 刷新核销更新视图以及数据
        /// </summary>
        /// <param name="text"></param>
        private void RefreshWriteOffGridData(string text)
        {
            // The cache is built once and reset by WriteLastOrderTxt after each new record. Only
            // orders of the current payment code are kept.
            if (_allWriteOffOrderList == null)
            {
                _allWriteOffOrderList = new List<WriteOffOrder>();
                DateTime date = DateTime.Today;
                // Loads two daily files: i = 1 reads today and moves the date back one day, and i
                // = 2 reads yesterday and moves it back two more days before the loop ends.
                for (int i = 1; i < 3; i++)
                {
                    var list = LoadHistoryOrder(date);
                    if (list != null)
                    {
                        // A day with no file, an empty file or unreadable content adds nothing.
                        _allWriteOffOrderList.AddRange(list.Where(f => f.PaymentCode == _currentPay.CurrentPaymentInfo.Code));
                    }
                    date = date.AddDays(-1 * i);
                }
            }
            // Zy payments see only records tagged IsHave "1"; all others see every record not
            // tagged "1". In both cases the list is filtered by prefix and sorted newest first.
            if (_currentPay.CurrentPayment == SupportedPayment.AlipayZy || _currentPay.CurrentPayment == SupportedPayment.WechatPayZy)
            {
                _writeOffOrderList = _allWriteOffOrderList.Where(f => f.TenantRealBillNo != null && f.TenantRealBillNo.StartsWith(text) && f.IsHave=="1").OrderByDescending(f => f.OperDate).ToList();
            }
            else
            {
                _writeOffOrderList = _allWriteOffOrderList.Where(f => f.TenantRealBillNo != null && f.TenantRealBillNo.StartsWith(text) && f.IsHave!="1").OrderByDescending(f => f.OperDate).ToList();
            }
            #region DataGridView数据绑定
            //绑定
            this.gridHistoryOrder.CellClick -= GridHistoryOrder_CellClick;
            // The query handlers are detached while the data source changes and reattached
            // afterwards, so rebinding does not start a query.
            this.gridHistoryOrder.CellEnter -= GridHistoryOrder_CellEnter;
            this.gridHistoryOrder.DataSource = _writeOffOrderList;
            this.gridHistoryOrder.CellClick += GridHistoryOrder_CellClick;
            this.gridHistoryOrder.CellEnter += GridHistoryOrder_CellEnter;
            this.gridHistoryOrder.Refresh();
            #endregion
            // Static, so the flag is shared by every instance. Clearing it lets exactly one query
            // run for the next cell enter or click.
            FrmAuthorizePay.isCellClick_Query = false;
        }

        /// <summary>
        /// GridHistoryOrder选中后执行检索
        /// </summary>
        private void GridHistoryOrder_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only the first cell entered after a refresh runs a query; moving through rows with
            // the keys does not query again until the list is refreshed.
            if (!isCellClick_Query)
            {
                OrderPayStatusQuery();
                isCellClick_Query = true;
            }
        }
        /// <summary>
        /// GridHistoryOrder点击后执行检索
        /// </summary>
        private void GridHistoryOrder_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click first runs the designer-wired gridHistoryOrder_CellClick, which copies the
            // row into the box. That text change refreshes the grid and clears the flag, so this
            // handler then queries the copied number.
            if (!isCellClick_Query)
            {
                OrderPayStatusQuery();
                isCellClick_Query = true;
            }
        }
        /// <summary>
        /// 任意点击事件
        /// </summary>
        private void anyWhere_Click(object sender, EventArgs e)
        {
            // Hides the drop-down on clicks elsewhere. Clicks on the write-off and search buttons
            // and on the list itself keep it open.
            if (!sender.Equals(this.btnWriteOff) && !sender.Equals(this.btnWriteOffSearch) && !sender.Equals(this.panelOrderHistory) && !sender.Equals(this.gridHistoryOrder) && this.panelOrderHistory.Visible)
            {
                this.panelOrderHistory.Visible = false;
            }
        }




        #endregion

        #region 模拟键盘输入控制
        /// <summary>
        /// 添加输入小键盘处理
        /// </summary>
        private static void AddNumkeyINput(byte input)
        {
            // Presses and releases the key; flag 2 is the key-up event. The keystroke goes to the
            // focused control.
            keybd_event(input, 0, 0, 0); //键盘按下
            keybd_event(input, 0, 2, 0); //释放
        }

        /// <summary>
        /// 添加输入键盘处理
        /// </summary>
        private static void AddKeyBoardINput(byte input)
        {
            // Same key down and key up pair as AddNumkeyINput.
            keybd_event(input, 0, 0, 0); //键盘按下
            keybd_event(input, 0, 2, 0); //释放
        }

        /// <summary>
        /// 按键按键（点击）
        /// </summary>
        private void KeyNumber_Click(object sender, EventArgs e)
        {
            // Turns a keypad button's Tag into a real keystroke in txtBarcode, so the box's normal
            // editing handles caret and selection.
            Button button = sender as Button;
            if (button.Tag != null)
            {
                //每次输出都获取焦点
                txtBarcode.Focus();
                // The Tag is lower-cased before matching, so "{BACKSPACE}" works as well. An
                // unknown Tag sends nothing.
                string tag = button.Tag.ToString().ToLower();
                switch (tag)
                {
                    case "0":
                        AddNumkeyINput(0x30);
                        break;
                    case "1":
                        AddNumkeyINput(0x31);
                        break;
                    case "2":
                        AddNumkeyINput(0x32);
                        break;
                    case "3":
                        AddNumkeyINput(0x33);
                        break;
                    case "4":
                        AddNumkeyINput(0x34);
                        break;
                    case "5":
                        AddNumkeyINput(0x35);
                        break;
                    case "6":
                        AddNumkeyINput(0x36);
                        break;
                    case "7":
                        AddNumkeyINput(0x37);
                        break;
                    case "8":
                        AddNumkeyINput(0x38);
                        break;
                    case "9":
                        AddNumkeyINput(0x39);
                        break;
                    case ".":
                        AddNumkeyINput(0xBE);
                        break;
                    case "-":
                        AddNumkeyINput(0xBD);
                        break;
                    // "00" sends the zero key twice.
                    case "00":
                        AddNumkeyINput(0x30);
                        AddNumkeyINput(0x30);
                        break;
                    // Sends the Backspace virtual key, deleting one character or the selection in
                    // the focused box.
                    case "{backspace}":
                        AddKeyBoardINput(0x08);
                        break;
                }
            }
        }
        #endregion

        #region 订单状态点击自动查询处理

        /// <summary>
        /// 核销窗体订单状态选择事件
        /// </summary>
        private void gridHistoryOrder_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Copies the clicked row into the bill-number box; the query itself comes from
            // GridHistoryOrder_CellClick.
            SetRowTextToWriteOffTenantRealNo(e.RowIndex);
        }

        private void SetRowTextToWriteOffTenantRealNo(int rowIndex)
        {
            // Cell 0 is the hidden TenantRealBillNo column; a null cell gives an empty string.
            // Setting the text refilters the list and shows it, so the panel is hidden again on
            // the next line.
            var text = (gridHistoryOrder.Rows[rowIndex].Cells[0].Value ?? "").ToString();
            this.txtWriteOffTenantRealNo.Text = text;
            this.panelOrderHistory.Visible = false;
        }
        #endregion

        #endregion

        #region 业务处理

        #region 扫码支付
        /// <summary>
        /// 扫码支付条码
        /// </summary>
        private void BarCodePay(IRequest request)
        {
            try
            {
                // Locks the keypad, barcode box and write-off button before the work starts. The
                // second task below unlocks them when the payment task finishes, whatever its
                // outcome.
                keybtnEnter.Enabled = false;
                keybtnCancel.Enabled = false;
                keybtnReturn.Enabled = false;
                txtBarcode.ReadOnly = true;
                btnWriteOff.Enabled = false;
                _isBusy = true;
                string messageTitle = "支付正在执行，请稍候";
                // Runs the payment on a background thread. messageTitle is a captured local shared
                // with the progress task, which shows it plus animated dots until the payment task
                // ends.
                Task<ResponseBase.ResponseCommonResult> task = Task.Factory.StartNew(() =>
                {
                    messageTitle = "正在发送支付请求";
                    // Execute also writes the raw body into _outBody. A null response becomes a
                    // result with a "cannot connect" message; its PayResult keeps the type's
                    // default.
                    IResponse response = _currentPaymentEntity.Execute(request, out _outBody);
                    messageTitle = "正在分析支付结果";
                    var payResult = response == null ? new ResponseBase.ResponseCommonResult() { ErrorMessage = "未能连接到服务" } : response.GetCurrentPayResult();
                    // A missing amount or time is filled with the requested amount and the current
                    // time, so the history record always has both.
                    if (payResult.PayAmount == 0)
                    {
                        payResult.PayAmount = _currentPay.PayAmount;
                    }
                    if (string.IsNullOrEmpty(payResult.OutTradeTime))
                    {
                        payResult.OutTradeTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    // FAILED and UNKNOWN both count as failure.
                    if (payResult.PayResult == PayResult.FAILED || payResult.PayResult == PayResult.UNKNOWN)
                    {
                        // The failure prefix is left out when the service message already contains
                        // it. Sub error code and sub message are appended in brackets only when
                        // present.
                        string msg = $"{((payResult.ErrorMessage ?? "").Contains("支付失败") ? "" : "支付失败，失败原因：")}{payResult.ErrorMessage}{(!string.IsNullOrEmpty(payResult.SubErrorCode) ? $"，子错误码：[{payResult.SubErrorCode}]" : "")}{(!string.IsNullOrEmpty(payResult.SubErrorMessage) ? $"，子错误信息：[{payResult.SubErrorMessage}]" : "")}";

                        _subPaymentType = payResult.SubPaymentType;
                        //设置状态： 支付结果状态为测试
                        if (_currentPay.IsTest)
                        {
                            // Test payments are marked with StatusCode 1 before the result is
                            // written to the history file.
                            payResult.StatusCode = 1;
                        }
                        PlayPayResultSound(PayResult.FAILED);
                        // Failed payments are also recorded when the result asks for a history
                        // entry.
                        WriteLastOrderTxt(payResult, request);
                        messageTitle = "";
                        ShowErrorMessage(msg);
                        ControlRefreshCallInvoke(txtBarcode, () =>
                        {
                            txtBarcode.Focus();
                            txtBarcode.SelectAll();
                        });
                    }
                    else
                    {
                        switch (payResult.PayResult)
                        {
                            // Success fills every output field and closes the dialog with OK. The
                            // history record is written before closing so a later write-off search
                            // finds it.
                            case PayResult.SUCCESS:
                                {
                                    messageTitle = "";
                                    _coupon_fee = payResult.Coupon_fee;
                                    _outTradeNo = payResult.OutTradeNo;
                                    _outTenantRealBillNo = request.GetOrderNo();
                                    _outTradeTime = payResult.OutTradeTime;
                                    _trade_status = AuthorizePaymentTradeStatus.TRADE_SUCCESS;

                                    //设置支付结果
                                    if (GenerateResponseBody)
                                    {
                                        try
                                        {
                                            // Replaces the raw body with the JSON of the whole
                                            // response; serialization errors leave the raw body.
                                            _outBody = JsonConvert.SerializeObject(response);
                                        }
                                        catch { }
                                    }

                                    //设置状态： 支付结果状态为测试
                                    if (_currentPay.IsTest)
                                    {
                                        payResult.StatusCode = 1;
                                    }
                                    _subPaymentType = payResult.SubPaymentType;
                                    WriteLastOrderTxt(payResult, request);
                                    PlayPayResultSound(PayResult.SUCCESS);
                                    // Sets DialogResult and stops further message updates; the
                                    // progress task still unlocks the controls.
                                    NotifyFormClose(DialogResult.OK);
                                }
                                break;
                            // The customer must confirm on the phone. The loop below polls once a
                            // second until success, failure or the operator cancels; any trade
                            // number from the first response is dropped until a query confirms
                            // payment.
                            case PayResult.PAYWAITING:
                                {
                                    messageTitle = "等待客户支付完成";
                                    _outTradeNo = "";
                                    _outTenantRealBillNo = "";
                                    string msg = "需要等待客户确认付款!" + Environment.NewLine + "是：继续等待付款结果。" + Environment.NewLine + "否：取消付款。";
                                    // Adds a network warning to the prompt if an earlier query or
                                    // cancel in this dialog failed with an exception.
                                    if (!_net)
                                    {
                                        msg = "需要等待客户确认付款(检测到网络异常)!" + Environment.NewLine + "是：继续等待付款结果。" + Environment.NewLine + "否：取消付款。";
                                    }
                                    bool bbreak = false;
                                    _net = true;
                                    // queryTime counts polls and is placed in each query request
                                    // by ChangeAsQueryRequest.
                                    int queryTime = 1;

                                    bool breakWhile = false;
                                    while (!breakWhile)
                                    {
                                        // Each iteration runs on the UI thread through Invoke,
                                        // which blocks this task until the callback, including any
                                        // message box, returns.
                                        ControlRefreshCallInvoke(this, () =>
                                        {
                                            // The operator is asked only when queryTime is a
                                            // multiple of WaitPayAutopollingTimes. With 5, polls
                                            // run at queryTime 1 to 4 and the prompt appears on
                                            // the fifth pass; with 0 or less there is never a
                                            // prompt, and the default Yes keeps polling.
                                            DialogResult r = DialogResult.Yes;
                                            //等待支付的时候，第N次请求弹框提示
                                            if (_currentPay.WaitPayAutopollingTimes > 0 && queryTime % _currentPay.WaitPayAutopollingTimes == 0)
                                            {
                                                r = MessageHandle.ShowOwnerInformationBox(this, msg, MessageBoxButtons.YesNo);
                                            }

                                            if (r == DialogResult.No)
                                            {
                                                // No means cancel. One more query checks whether the
                                                // payment went through first, and only an unpaid
                                                // trade is cancelled.
                                                bbreak = false;
                                                IRequest queryRequest = response.ChangeAsQueryRequest(request, ++queryTime);
                                                messageTitle = $"正在查询支付结果，当前第{queryTime}次";
                                                ResponseBase.ResponseCommonResult queryResult = null;
                                                if (!BarCodeQuery(queryRequest, out queryResult))
                                                {
                                                    // Cancel is retried while the operator agrees. It
                                                    // stops on a successful cancel or on the exact
                                                    // "trade cancelled" text from BarCodeCancel; after a
                                                    // network error the operator is asked whether to try
                                                    // again.
                                                    do
                                                    {
                                                        _msgbox = "";
                                                        IRequest cancelRequest = response.ChangeAsCancelRequest(request);
                                                        messageTitle = $"正在撤销付款";
                                                        if (BarCodeCancel(cancelRequest))
                                                        {
                                                            bbreak = true;
                                                            messageTitle = "";
                                                            ShowErrorMessage(_msgbox);
                                                            break;
                                                        }
                                                        else if (_msgbox == "交易取消")
                                                        {
                                                            // A rejected cancel ends the attempt with a failure
                                                            // sound and message.
                                                            PlayPayResultSound(PayResult.FAILED);
                                                            ShowErrorMessage(_msgbox);
                                                            bbreak = true;
                                                            break;
                                                        }
                                                    } while (_msgbox.Length > 0 && MessageHandle.ShowOwnerInformationBox(this, $"{_msgbox}是否继续？", MessageBoxButtons.YesNo) != DialogResult.No);
                                                    // Every way out of the cancel loop ends the wait as
                                                    // a failed payment.
                                                    PlayPayResultSound(PayResult.FAILED);
                                                    bbreak = true;
                                                }
                                                else
                                                {
                                                    // The payment had completed. The warning is shown
                                                    // and waiting stops, but the dialog stays open; the
                                                    // query has already filled the trade outputs.
                                                    _msgbox = "已经支付成功！不允许取消付款，如要取消付款请按退货流程处理！";
                                                    MessageHandle.ShowOwnerWarning(this, _msgbox);
                                                    breakWhile = true;
                                                    return;
                                                }
                                                if (bbreak)
                                                {
                                                    breakWhile = true;
                                                    return;
                                                }
                                            }
                                            else if (r == DialogResult.Yes)
                                            {
                                                // Yes, or no prompt this round, runs one more query.
                                                // Success closes the dialog; waiting or other
                                                // results keep looping.
                                                messageTitle = $"正在查询支付结果，当前第{queryTime}次";
                                                IRequest queryRequest = response.ChangeAsQueryRequest(request, ++queryTime);
                                                ResponseBase.ResponseCommonResult queryResult = null;
                                                if (BarCodeQuery(queryRequest, out queryResult))
                                                {
                                                    if (!string.IsNullOrEmpty(queryResult.OutTradeNo))
                                                    {
                                                        //当前版本POLY外卡支付宝2017-9-20：[按查询的结果为准]
                                                        if (queryResult.SubPaymentType == SupportedPayment.Alipay && _currentPay.CurrentPayment == SupportedPayment.POLY)
                                                        {
                                                            // For POLY with an Alipay sub type, the trade
                                                            // number from the query replaces the one from the
                                                            // first response.
                                                            payResult.OutTradeNo = queryResult.OutTradeNo;
                                                            _outTradeNo = payResult.OutTradeNo;
                                                            _subPaymentType = payResult.SubPaymentType;
                                                        }
                                                    }
                                                    // The query has already filled the trade number,
                                                    // time and status.
                                                    breakWhile = true;
                                                    PlayPayResultSound(PayResult.SUCCESS);
                                                    NotifyFormClose(DialogResult.OK);
                                                    return;
                                                }
                                                else if (queryResult.PayResult == PayResult.FAILED)
                                                {
                                                    //不再继续等待付款，而是直接做失败处理
                                                    payResult.ErrorMessage = $"超时，请重新支付";
                                                    // A failed query stops the wait and shows a timeout
                                                    // failure. The original first-response result is
                                                    // what gets recorded.
                                                    string errMsg = $"{((payResult.ErrorMessage ?? "").Contains("支付失败") ? "" : "支付失败，失败原因：")}{payResult.ErrorMessage}{(!string.IsNullOrEmpty(payResult.SubErrorCode) ? $"，子错误码：[{payResult.SubErrorCode}]" : "")}{(!string.IsNullOrEmpty(payResult.SubErrorMessage) ? $"，子错误信息：[{payResult.SubErrorMessage}]" : "")}";
                                                    _subPaymentType = payResult.SubPaymentType;
                                                    PlayPayResultSound(PayResult.FAILED);
                                                    WriteLastOrderTxt(payResult, request);
                                                    messageTitle = "";
                                                    ShowErrorMessage(errMsg);
                                                    ControlRefreshCallInvoke(txtBarcode, () =>
                                                    {
                                                        txtBarcode.Focus();
                                                        txtBarcode.SelectAll();
                                                    });
                                                    breakWhile = true;
                                                }
                                            }
                                        });
                                        // One poll per second. The sleep runs on the background
                                        // thread, so the window stays responsive between polls.
                                        Thread.Sleep(1000);
                                    }
                                    // After waiting, the original waiting-state result is
                                    // recorded, whatever the outcome was.
                                    _subPaymentType = payResult.SubPaymentType;
                                    WriteLastOrderTxt(payResult, request);
                                }
                                break;
                            default:
                                {
                                    // Other results, such as CLOSED, show the service message with
                                    // a prefix, or a fixed hint when it is empty.
                                    string errMsg = payResult.ErrorMessage;
                                    if (string.IsNullOrEmpty(errMsg))
                                    {
                                        errMsg = "支付失败，请查看手机并确认失败原因，然后重新发起支付！";
                                    }
                                    else
                                    {
                                        errMsg = $"支付失败，失败原因：{payResult.ErrorMessage}";
                                    }
                                    messageTitle = "";
                                    _subPaymentType = payResult.SubPaymentType;
                                    ShowErrorMessage(errMsg);
                                    WriteLastOrderTxt(payResult, request);
                                    PlayPayResultSound(payResult.PayResult);
                                    ControlRefreshCallInvoke(txtBarcode, () =>
                                    {
                                        txtBarcode.Focus();
                                        txtBarcode.SelectAll();
                                    });
                                }
                                break;
                        }
                    }
                    return payResult;
                });
                // Watches the payment task. Every 500 ms it refreshes the status line, then
                // reports a faulted task and unlocks the controls.
                Task.Factory.StartNew(() =>
                {
                    string point = ".";
                    while (!task.IsCompleted)
                    {
                        Thread.Sleep(500);
                        // The dots cycle through 2, 3, 4, 5 and 6 characters and then drop back to
                        // one.
                        point += ".";
                        if (point.Length > 6)
                        {
                            point = ".";
                        }
                        //等待完成以后将不再显示消息
                        if (!string.IsNullOrEmpty(messageTitle))
                        {
                            ShowProgressMessage(messageTitle + point);
                        }
                    }
                    ShowProgressMessage("");
                    // Exceptions thrown inside the payment task surface only here. A WebException
                    // gets a network hint, and the first inner exception is logged.
                    if (task.Status == TaskStatus.Faulted)
                    {
                        if (task.Exception != null && task.Exception.InnerExceptions != null && task.Exception.InnerExceptions.Count > 0)
                        {
                            var ex = task.Exception.InnerExceptions[0];
                            string actionContent = _currentPay.SaleWay == PosSaleWay.Sale ? "提交支付" : "执行退款";
                            if (ex is WebException)
                            {
                                ShowErrorMessage($"{actionContent}发生网络异常，请检查网络或重新发起请求，异常详情：{ex.Message}");
                            }
                            else
                            {
                                ShowErrorMessage(ex.Message);
                            }
                            Logger.Error("BarCodePay", $"提交{actionContent}发生异常：{ ex.Message}");
                        }
                        else
                        {
                            ShowErrorMessage(task.Exception != null ? task.Exception.Message : "提交发生未知异常");
                        }
                    }
                    // _isBusy is cleared on the UI thread together with re-enabling the confirm
                    // button.
                    ControlRefreshCallInvoke(keybtnEnter, () =>
                    {
                        keybtnEnter.Enabled = true;
                        _isBusy = false;
                    });
                    ControlRefreshCallInvoke(keybtnCancel, () =>
                    {
                        keybtnCancel.Enabled = true;
                    });
                    ControlRefreshCallInvoke(keybtnReturn, () =>
                    {
                        keybtnReturn.Enabled = true;
                    });
                    ControlRefreshCallInvoke(txtBarcode, () =>
                    {
                        txtBarcode.ReadOnly = false;
                    });
                    ControlRefreshCallInvoke(btnWriteOff, () =>
                    {
                        btnWriteOff.Enabled = true;
                    });
                });
            }
            catch (Exception exc)
            {
                //异常日志
                ShowErrorMessage($"{(_currentPay.SaleWay == PosSaleWay.Sale ? "提交支付" : "执行退款")}发生异常：{exc.Message}");
            }
        }


        /// <summary>
        /// 扫码支付条码（人权宝）
        /// </summary>
        private void BarCodePayHave(IRequest request)
        {
            try
            {
                // Same flow as BarCodePay for the Zy payments: history records are tagged IsHave
                // "1", and queries and cancels use the Have methods.
                keybtnEnter.Enabled = false;
                keybtnCancel.Enabled = false;
                keybtnReturn.Enabled = false;
                txtBarcode.ReadOnly = true;
                btnWriteOff.Enabled = false;
                _isBusy = true;
                string messageTitle = "支付正在执行，请稍候";
                Task<ResponseBase.ResponseCommonResult> task = Task.Factory.StartNew(() =>
                {
                    messageTitle = "正在发送支付请求";
                    // _havecurrentPaymentEntity executes the sale; the separate cancel entity is
                    // used only in BarCodeCancelHave.
                    IResponse response = _havecurrentPaymentEntity.Execute(request, out _outBody);
                    messageTitle = "正在分析支付结果";
                    var payResult = response == null ? new ResponseBase.ResponseCommonResult() { ErrorMessage = "未能连接到服务" } : response.GetCurrentPayResult();
                    if (payResult.PayAmount == 0)
                    {
                        payResult.PayAmount = _currentPay.PayAmount;
                    }
                    if (string.IsNullOrEmpty(payResult.OutTradeTime))
                    {
                        payResult.OutTradeTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    if (payResult.PayResult == PayResult.FAILED || payResult.PayResult == PayResult.UNKNOWN)
                    {
                        string msg = $"{((payResult.ErrorMessage ?? "").Contains("支付失败") ? "" : "支付失败，失败原因：")}{payResult.ErrorMessage}{(!string.IsNullOrEmpty(payResult.SubErrorCode) ? $"，子错误码：[{payResult.SubErrorCode}]" : "")}{(!string.IsNullOrEmpty(payResult.SubErrorMessage) ? $"，子错误信息：[{payResult.SubErrorMessage}]" : "")}";

                        _subPaymentType = payResult.SubPaymentType;
                        //设置状态： 支付结果状态为测试
                        if (_currentPay.IsTest)
                        {
                            payResult.StatusCode = 1;
                        }
                        PlayPayResultSound(PayResult.FAILED);
                        // The "1" tag keeps these records out of the non-Zy write-off lists.
                        WriteLastOrderTxt(payResult, request, "1");
                        messageTitle = "";
                        ShowErrorMessage(msg);
                        ControlRefreshCallInvoke(txtBarcode, () =>
                        {
                            txtBarcode.Focus();
                            txtBarcode.SelectAll();
                        });
                    }
                    else
                    {
                        switch (payResult.PayResult)
                        {
                            case PayResult.SUCCESS:
                                {
                                    messageTitle = "";
                                    _outTradeNo = payResult.OutTradeNo;
                                    _outTenantRealBillNo = request.GetOrderNo();
                                    _outTradeTime = payResult.OutTradeTime;
                                    _trade_status = AuthorizePaymentTradeStatus.TRADE_SUCCESS;
                                    _coupon_fee = payResult.Coupon_fee;

                                    //设置支付结果
                                    if (GenerateResponseBody)
                                    {
                                        try
                                        {
                                            _outBody = JsonConvert.SerializeObject(response);
                                        }
                                        catch { }
                                    }

                                    //设置状态： 支付结果状态为测试
                                    if (_currentPay.IsTest)
                                    {
                                        payResult.StatusCode = 1;
                                    }
                                    _subPaymentType = payResult.SubPaymentType;
                                    WriteLastOrderTxt(payResult, request, "1");
                                    PlayPayResultSound(PayResult.SUCCESS);
                                    NotifyFormClose(DialogResult.OK);
                                }
                                break;
                            case PayResult.PAYWAITING:
                                {
                                    messageTitle = "等待客户支付完成";
                                    _outTradeNo = "";
                                    _outTenantRealBillNo = "";
                                    string msg = "需要等待客户确认付款!" + Environment.NewLine + "是：继续等待付款结果。" + Environment.NewLine + "否：取消付款。";
                                    if (!_net)
                                    {
                                        msg = "需要等待客户确认付款(检测到网络异常)!" + Environment.NewLine + "是：继续等待付款结果。" + Environment.NewLine + "否：取消付款。";
                                    }
                                    bool bbreak = false;
                                    _net = true;
                                    int queryTime = 1;

                                    bool breakWhile = false;
                                    while (!breakWhile)
                                    {
                                        ControlRefreshCallInvoke(this, () =>
                                        {
                                            DialogResult r = DialogResult.Yes;
                                            //等待支付的时候，第N次请求弹框提示
                                            if (_currentPay.WaitPayAutopollingTimes > 0 && queryTime % _currentPay.WaitPayAutopollingTimes == 0)
                                            {
                                                r = MessageHandle.ShowOwnerInformationBox(this, msg, MessageBoxButtons.YesNo);
                                            }

                                            if (r == DialogResult.No)
                                            {
                                                bbreak = false;
                                                IRequest queryRequest = response.ChangeAsQueryRequest(request, ++queryTime);
                                                messageTitle = $"正在查询支付结果，当前第{queryTime}次";
                                                ResponseBase.ResponseCommonResult queryResult = null;
                                                if (!BarCodeQueryHvae(queryRequest, out queryResult))
                                                {
                                                    do
                                                    {
                                                        _msgbox = "";
                                                        IRequest cancelRequest = response.ChangeAsCancelRequest(request);
                                                        messageTitle = $"正在撤销付款";
                                                        // BarCodeCancelHave puts the service's own error
                                                        // text into _msgbox when it has one, so the checks
                                                        // below compare with that text.
                                                        if (BarCodeCancelHave(cancelRequest))
                                                        {
                                                            bbreak = true;
                                                            messageTitle = "";
                                                            ShowErrorMessage(_msgbox);
                                                            break;
                                                        }
                                                        else if (_msgbox == "交易取消"|| _msgbox == "该操作需要下载证书安装!")
                                                        {
                                                            PlayPayResultSound(PayResult.FAILED);
                                                            // The certificate message gets extra instructions
                                                            // about placing the certificate file in the
                                                            // program's certificate folder.
                                                            ShowErrorMessage(_msgbox+ (_msgbox== "该操作需要下载证书安装!"?"请自行到微信服务商后台下载证书文件，并放到程序目录certificate文件夹（若无该目录自行创建）下":""));
                                                            bbreak = true;
                                                            break;
                                                        }
                                                    } while (_msgbox.Length > 0 && MessageHandle.ShowOwnerInformationBox(this, $"{_msgbox}是否继续？", MessageBoxButtons.YesNo) != DialogResult.No);
                                                    PlayPayResultSound(PayResult.FAILED);
                                                    bbreak = true;
                                                }
                                                else
                                                {
                                                    _msgbox = "已经支付成功！不允许取消付款，如要取消付款请按退货流程处理！";
                                                    MessageHandle.ShowOwnerWarning(this, _msgbox);
                                                    breakWhile = true;
                                                    return;
                                                }
                                                if (bbreak)
                                                {
                                                    breakWhile = true;
                                                    return;
                                                }
                                            }
                                            else if (r == DialogResult.Yes)
                                            {
                                                messageTitle = $"正在查询支付结果，当前第{queryTime}次";
                                                IRequest queryRequest = response.ChangeAsQueryRequest(request, ++queryTime);
                                                ResponseBase.ResponseCommonResult queryResult = null;
                                                // Unlike BarCodePay, a failed query here does not
                                                // end the wait; polling goes on until success or
                                                // until the operator chooses No at a prompt.
                                                if (BarCodeQueryHvae(queryRequest, out queryResult))
                                                {
                                                    breakWhile = true;
                                                    PlayPayResultSound(PayResult.SUCCESS);
                                                    NotifyFormClose(DialogResult.OK);
                                                    return;
                                                }
                                            }
                                        });
                                        Thread.Sleep(1000);
                                    }
                                    _subPaymentType = payResult.SubPaymentType;
                                    WriteLastOrderTxt(payResult, request, "1");
                                }
                                break;
                            default:
                                {
                                    string errMsg = payResult.ErrorMessage;
                                    if (string.IsNullOrEmpty(errMsg))
                                    {
                                        errMsg = "支付失败，请查看手机并确认失败原因，然后重新发起支付！";
                                    }
                                    else
                                    {
                                        errMsg = $"支付失败，失败原因：{payResult.ErrorMessage}";
                                    }
                                    messageTitle = "";
                                    _subPaymentType = payResult.SubPaymentType;
                                    ShowErrorMessage(errMsg);
                                    WriteLastOrderTxt(payResult, request, "1");
                                    PlayPayResultSound(payResult.PayResult);
                                    ControlRefreshCallInvoke(txtBarcode, () =>
                                    {
                                        txtBarcode.Focus();
                                        txtBarcode.SelectAll();
                                    });
                                }
                                break;
                        }
                    }
                    return payResult;
                });
                Task.Factory.StartNew(() =>
                {
                    string point = ".";
                    while (!task.IsCompleted)
                    {
                        Thread.Sleep(500);
                        point += ".";
                        if (point.Length > 6)
                        {
                            point = ".";
                        }
                        //等待完成以后将不再显示消息
                        if (!string.IsNullOrEmpty(messageTitle))
                        {
                            ShowProgressMessage(messageTitle + point);
                        }
                    }
                    ShowProgressMessage("");
                    if (task.Status == TaskStatus.Faulted)
                    {
                        if (task.Exception != null && task.Exception.InnerExceptions != null && task.Exception.InnerExceptions.Count > 0)
                        {
                            var ex = task.Exception.InnerExceptions[0];
                            string actionContent = _currentPay.SaleWay == PosSaleWay.Sale ? "提交支付" : "执行退款";
                            if (ex is WebException)
                            {
                                ShowErrorMessage($"{actionContent}发生网络异常，请检查网络或重新发起请求，异常详情：{ex.Message}");
                            }
                            else
                            {
                                ShowErrorMessage(ex.Message);
                            }
                            Logger.Error("BarCodePay", $"提交{actionContent}发生异常：{ ex.Message}");
                        }
                        else
                        {
                            ShowErrorMessage(task.Exception != null ? task.Exception.Message : "提交发生未知异常");
                        }
                    }
                    ControlRefreshCallInvoke(keybtnEnter, () =>
                    {
                        keybtnEnter.Enabled = true;
                        _isBusy = false;
                    });
                    ControlRefreshCallInvoke(keybtnCancel, () =>
                    {
                        keybtnCancel.Enabled = true;
                    });
                    ControlRefreshCallInvoke(keybtnReturn, () =>
                    {
                        keybtnReturn.Enabled = true;
                    });
                    ControlRefreshCallInvoke(txtBarcode, () =>
                    {
                        txtBarcode.ReadOnly = false;
                    });
                    ControlRefreshCallInvoke(btnWriteOff, () =>
                    {
                        btnWriteOff.Enabled = true;
                    });
                });
            }
            catch (Exception exc)
            {
                //异常日志
                ShowErrorMessage($"{(_currentPay.SaleWay == PosSaleWay.Sale ? "提交支付" : "执行退款")}发生异常：{exc.Message}");
            }
        }

        /// <summary>
        /// 扫码退款条码
        /// </summary>
        public void BarCodeReturn()
        {
            // Public entry that runs the same path as the confirm button, so a return runs
            // BarCodeReturn(request) after validation.
            keybtnEnter_Click(null, null);
        }

        /// <summary>
        /// 扫码退款条码
        /// </summary>
        private bool BarCodeReturn(IRequest request)
        {
            // Synchronous refund on the UI thread. Returns true on success and closes the dialog
            // with OK. POLY may answer "waiting", which is polled below; other failures show a
            // message and leave the dialog open for another try.
            bool ret = false;
            try
            {
                //失败的解释：若退款失败请再点击退款继续操作，如果退款成功就代表该笔订单已经退款了，请查看手机或打印小票确认退款结果！
                IRequest refundRequest = request.ChangeAsRefundRequest();
                // The refund request comes from the payment request through ChangeAsRefundRequest.
                IResponse response = _currentPaymentEntity.Execute(refundRequest, out _outBody);
                if (response != null)
                {
                    ResponseBase.ResponseCommonResult refoundResult = response.GetCurrentPayResult();

                    if (refoundResult.PayResult == PayResult.SUCCESS)
                    {
                        // This method is reached only with SaleWay Return, so success fills the
                        // outputs and closes with OK.
                        if (_currentPay.SaleWay == PosSaleWay.Return)
                        {
                            //设置支付结果
                            if (GenerateResponseBody)
                            {
                                try
                                {
                                    _outBody = JsonConvert.SerializeObject(response);
                                }
                                catch { }
                            }

                            _outTradeNo = refoundResult.OutTradeNo;
                            _outTenantRealBillNo = request.GetOrderNo();
                            // Only POLY reports which sub-payment was refunded.
                            if (_currentPay.CurrentPayment == SupportedPayment.POLY)
                            {
                                _subPaymentType = refoundResult.SubPaymentType;
                            }
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else
                        {
                            DialogResult = DialogResult.OK;
                            _msgbox = "退款成功";
                            ShowErrorMessage(_msgbox);
                        }
                        ret = true;
                    }
                    else if (_currentPay.CurrentPayment == SupportedPayment.POLY)
                    {
                        // A waiting POLY refund is confirmed by querying the refund's trade
                        // number. Because this code already runs on the UI thread,
                        // ControlRefreshCallInvoke runs the polling loop inline.
                        if (refoundResult.PayResult == PayResult.PAYWAITING)
                        {
                            //POLY微信退款发生超时，直接当成退款走，这里执行退款
                            ControlRefreshCallInvoke(this, () =>
                            {
                                //下面的查询返回成功的时候代表退款成功
                                WriteOffOrder orderInfo = new WriteOffOrder();
                                // An empty WriteOffOrder satisfies ChangeAsQueryRequest; the trade
                                // number comes from the refund response.
                                IRequest queryRequest = request.ChangeAsQueryRequest(refoundResult.OutTradeNo, orderInfo);
                                bool bbreak = false;
                                int queryTime = 0;
                                ResponseBase.ResponseCommonResult queryResult = null;
                                _msgbox = "退款处理中...";
                                while (!bbreak)
                                {
                                    queryTime++;
                                    // Every WaitPayAutopollingTimes polls the operator may stop
                                    // waiting; Yes treats the refund as done and closes with OK.
                                    // With 3, the prompt comes on polls 3, 6, 9 and so on.
                                    if (_currentPay.WaitPayAutopollingTimes > 0 && queryTime % _currentPay.WaitPayAutopollingTimes == 0 && MessageBox.Show(_msgbox, "正在处理退款，是否取消?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        bbreak = true;
                                        ret = true;
                                        _outTradeNo = refoundResult.OutTradeNo;
                                        _outTenantRealBillNo = request.GetOrderNo();
                                        _subPaymentType = refoundResult.SubPaymentType;
                                        DialogResult = DialogResult.OK;
                                        Close();
                                        break;
                                    }
                                    // A successful query means the refund went through; outputs
                                    // come from the refund response and the dialog closes.
                                    if (BarCodeQuery(queryRequest, out queryResult))
                                    {
                                        //设置支付结果
                                        bbreak = true;
                                        ret = true;
                                        _outTradeNo = refoundResult.OutTradeNo;
                                        _outTenantRealBillNo = request.GetOrderNo();
                                        _subPaymentType = refoundResult.SubPaymentType;
                                        DialogResult = DialogResult.OK;
                                        Close();
                                    }
                                    // A query that reports the refund failed ends the wait, and the
                                    // failure is shown below.
                                    else if (queryResult != null && queryResult.PayResult == PayResult.FAILED)
                                    {
                                        break;
                                    }
                                    Thread.Sleep(1000);
                                }
                                // Reached only when the loop ended on a failed query; the refund
                                // response's error is shown.
                                if (!bbreak)
                                {
                                    StringBuilder str = new StringBuilder();
                                    str.Append($"{((refoundResult.ErrorMessage ?? "").Contains("退款失败") ? "" : "退款失败，失败原因：")}{refoundResult.ErrorMessage}{(!string.IsNullOrEmpty(refoundResult.SubErrorCode) ? $"，子错误码：[{refoundResult.SubErrorCode}]" : "")}{(!string.IsNullOrEmpty(refoundResult.SubErrorMessage) ? $"，子错误信息：[{refoundResult.SubErrorMessage}]" : "")}");
                                    if (GenerateResponseBody)
                                    {
                                        try
                                        {
                                            _outBody = JsonConvert.SerializeObject(response);
                                            str.AppendLine().Append($"返回数据：{_outBody}");
                                        }
                                        catch { }
                                    }
                                    PlayPayResultSound(PayResult.FAILED);
                                    ShowErrorMessage(str.ToString());
                                }
                            });
                        }
                        else
                        {
                            // POLY results other than success or waiting are shown as a refund
                            // failure, with the raw response when GenerateResponseBody is set.
                            StringBuilder str = new StringBuilder();
                            str.Append($"{((refoundResult.ErrorMessage ?? "").Contains("退款失败") ? "" : "退款失败，失败原因：")}{refoundResult.ErrorMessage}{(!string.IsNullOrEmpty(refoundResult.SubErrorCode) ? $"，子错误码：[{refoundResult.SubErrorCode}]" : "")}{(!string.IsNullOrEmpty(refoundResult.SubErrorMessage) ? $"，子错误信息：[{refoundResult.SubErrorMessage}]" : "")}");
                            if (GenerateResponseBody)
                            {
                                try
                                {
                                    _outBody = JsonConvert.SerializeObject(response);
                                    str.AppendLine().Append($"返回数据：{_outBody}");
                                }
                                catch { }
                            }
                            PlayPayResultSound(PayResult.FAILED);
                            ShowErrorMessage(str.ToString());
                        }
                    }
                    else
                    {
                        StringBuilder str = new StringBuilder();
                        str.Append($"{((refoundResult.ErrorMessage ?? "").Contains("退款失败") ? "" : "退款失败，失败原因：")}{refoundResult.ErrorMessage}{(!string.IsNullOrEmpty(refoundResult.SubErrorCode) ? $"，子错误码：[{refoundResult.SubErrorCode}]" : "")}{(!string.IsNullOrEmpty(refoundResult.SubErrorMessage) ? $"，子错误信息：[{refoundResult.SubErrorMessage}]" : "")}");
                        if (GenerateResponseBody)
                        {
                            try
                            {
                                _outBody = JsonConvert.SerializeObject(response);
                                str.AppendLine().Append($"返回数据：{_outBody}");
                            }
                            catch { }
                        }
                        PlayPayResultSound(PayResult.FAILED);
                        ShowErrorMessage(str.ToString());
                    }
                }
                else
                {
                    // No response is treated as a connection failure.
                    PlayPayResultSound(PayResult.FAILED);
                    ShowErrorMessage("退款失败，失败原因:未能连接到服务。");
                }
            }
            catch (NotSupportedException ns)
            {
                // A NotSupportedException from the payment code shows its message and closes the
                // dialog with Cancel.
                MessageHandle.ShowOwnerError(this, ns.Message);
                NotifyFormClose(DialogResult.Cancel);
            }
            catch (Exception exc)
            {
                ShowErrorMessage($"网络异常：{exc.Message}");
            }
            return ret;
        }

        /// <summary>
        /// 扫码退款条码（人权宝）
        /// </summary>
        private bool BarCodeReturnHave(IRequest request)
        {
            // Refund for the Zy payments. The request from MakeModel is executed as built, without
            // ChangeAsRefundRequest, and there is no waiting branch.
            bool ret = false;
            try
            {
                // Success fills the outputs and closes with OK; any other result shows the failure
                // text.
                IResponse response = _havecurrentPaymentEntity.Execute(request, out _outBody);
                if (response != null)
                {
                    ResponseBase.ResponseCommonResult refoundResult = response.GetCurrentPayResult();
                    if (refoundResult.PayResult == PayResult.SUCCESS)
                    {
                        if (_currentPay.SaleWay == PosSaleWay.Return)
                        {
                            //设置支付结果
                            if (GenerateResponseBody)
                            {
                                try
                                {
                                    _outBody = JsonConvert.SerializeObject(response);
                                }
                                catch { }
                            }
                            _outTradeNo = refoundResult.OutTradeNo;
                            _outTenantRealBillNo = request.GetOrderNo();
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else
                        {
                            DialogResult = DialogResult.OK;
                            _msgbox = "退款成功";
                            ShowErrorMessage(_msgbox);
                        }
                        ret = true;
                    }
                    else
                    {
                        StringBuilder str = new StringBuilder();
                        str.Append($"{((refoundResult.ErrorMessage ?? "").Contains("退款失败") ? "" : "退款失败，失败原因：")}{refoundResult.ErrorMessage}{(!string.IsNullOrEmpty(refoundResult.SubErrorCode) ? $"，子错误码：[{refoundResult.SubErrorCode}]" : "")}{(!string.IsNullOrEmpty(refoundResult.SubErrorMessage) ? $"，子错误信息：[{refoundResult.SubErrorMessage}]" : "")}");
                        if (GenerateResponseBody)
                        {
                            try
                            {
                                _outBody = JsonConvert.SerializeObject(response);
                                str.AppendLine().Append($"返回数据：{_outBody}");
                            }
                            catch { }
                        }
                        PlayPayResultSound(PayResult.FAILED);
                        ShowErrorMessage(str.ToString());
                    }
                }
                else
                {
                    PlayPayResultSound(PayResult.FAILED);
                    ShowErrorMessage("退款失败，失败原因:未能连接到服务。");
                }
            }
            catch (NotSupportedException ns)
            {
                MessageHandle.ShowOwnerError(this, ns.Message);
                NotifyFormClose(DialogResult.Cancel);
            }
            catch (Exception exc)
            {
                ShowErrorMessage($"网络异常：{exc.Message}");
            }
            return ret;
        }


        /// <summary>
        /// 扫码支付查询
        /// </summary>
        private bool BarCodeQuery(IRequest request, out ResponseBase.ResponseCommonResult queryResult)
        {
            // Runs one status query and maps its result: SUCCESS fills the outputs and returns
            // true; CLOSED and PAYWAITING set _trade_status and _msgbox and return false. FAILED
            // or a null response returns false and changes no state, and callers read queryResult
            // to tell them apart.
            bool ret = false;
            queryResult = null;
            try
            {
                IResponse response = _currentPaymentEntity.Execute(request, out _outBody);
                if (response != null)
                {
                    queryResult = response.GetCurrentPayResult();
                    // A closed trade also plays the closed sound here, so callers do not play it
                    // again.
                    if (queryResult.PayResult == PayResult.CLOSED)
                    {
                        _trade_status = AuthorizePaymentTradeStatus.TRADE_CLOSED;
                        _msgbox = "交易已关闭，支付失败！";
                        PlayPayResultSound(PayResult.CLOSED);
                    }
                    else if (queryResult.PayResult == PayResult.PAYWAITING)
                    {
                        // A waiting trade leaves _trade_status BUSY; the caller keeps polling.
                        _trade_status = AuthorizePaymentTradeStatus.TRADE_BUSY;
                        _msgbox = "交易正在处理！";
                    }
                    else if (queryResult.PayResult == PayResult.SUCCESS)
                    {
                        // Success fills the trade and bill numbers, trade time and coupon amount.
                        _outTradeNo = queryResult.OutTradeNo;
                        _coupon_fee = queryResult.Coupon_fee;
                        _outTenantRealBillNo = request.GetOrderNo();
                        _outTradeTime = queryResult.OutTradeTime;

                        //设置支付结果
                        if (GenerateResponseBody)
                        {
                            try
                            {
                                _outBody = JsonConvert.SerializeObject(response);
                            }
                            catch { }
                        }
                        _trade_status = AuthorizePaymentTradeStatus.TRADE_SUCCESS;
                        ret = true;
                    }
                }
                else
                {
                    // A null response leaves queryResult null and _msgbox as it was.
                    ret = false;
                }
            }
            catch (Exception exc)
            {
                // An exception leaves queryResult null, records a network message and clears _net,
                // which later prompts and cancel messages read.
                _msgbox = $"网络异常：{exc.Message}";
                _net = false;
            }
            return ret;
        }

        /// <summary>
        /// 扫码支付查询(人权保)
        /// </summary>
        private bool BarCodeQueryHvae(IRequest request, out ResponseBase.ResponseCommonResult queryResult)
        {
            // Same rules as BarCodeQuery, through the Have entity.
            bool ret = false;
            // Same result mapping as BarCodeQuery, through _havecurrentPaymentEntity.
            queryResult = null;
            try
            {
                IResponse response = _havecurrentPaymentEntity.Execute(request, out _outBody);
                if (response != null)
                {
                    queryResult = response.GetCurrentPayResult();
                    if (queryResult.PayResult == PayResult.CLOSED)
                    {
                        _trade_status = AuthorizePaymentTradeStatus.TRADE_CLOSED;
                        _msgbox = "交易已关闭，支付失败！";
                        PlayPayResultSound(PayResult.CLOSED);
                    }
                    else if (queryResult.PayResult == PayResult.PAYWAITING)
                    {
                        _trade_status = AuthorizePaymentTradeStatus.TRADE_BUSY;
                        _msgbox = "交易正在处理！";
                    }
                    else if (queryResult.PayResult == PayResult.SUCCESS)
                    {
                        _outTradeNo = queryResult.OutTradeNo;
                        _outTenantRealBillNo = request.GetOrderNo();
                        _outTradeTime = queryResult.OutTradeTime;
                        _coupon_fee = queryResult.Coupon_fee;
                        //设置支付结果
                        if (GenerateResponseBody)
                        {
                            try
                            {
                                _outBody = JsonConvert.SerializeObject(response);
                            }
                            catch { }
                        }
                        _trade_status = AuthorizePaymentTradeStatus.TRADE_SUCCESS;
                        ret = true;
                    }
                }
                else
                {
                    ret = false;
                }
            }
            catch (Exception exc)
            {
                _msgbox = $"网络异常：{exc.Message}";
                _net = false;
            }
            return ret;
        }


        /// <summary>
        /// 扫码支付撤销
        /// </summary>
        public bool BarCodeCancel(IRequest request)
        {
            // Cancels the pending trade. Returns true only on a successful cancel; any rejection
            // or a null response sets the exact "trade cancelled" text that the waiting loop
            // checks.
            bool ret = false;
            try
            {
                IResponse response = _currentPaymentEntity.Execute(request, out _outBody);
                if (response != null)
                {
                    ResponseBase.ResponseCommonResult cancelResult = response.GetCurrentPayResult();
                    // A successful cancel closes the trade; the message adds the network warning
                    // if _net was cleared.
                    if (cancelResult.PayResult == PayResult.SUCCESS)
                    {
                        _trade_status = AuthorizePaymentTradeStatus.TRADE_CLOSED;
                        if (!_net)
                        {
                            _msgbox = "检测到网络异常，交易已经撤销，请重新交易！";
                        }
                        else
                        {
                            _msgbox = "交易已撤销";
                        }
                        ret = true;
                    }
                    else
                    {
                        // This fixed text, not the service's message, is what BarCodePay's loop
                        // compares.
                        _msgbox = "交易取消";
                        ret = false;
                    }
                }
                else
                {
                    _msgbox = "交易取消";
                    ret = false;
                }
            }
            catch (Exception exc)
            {
                // On an exception the returned value stays false and _msgbox holds the network
                // text, which makes the caller ask whether to retry.
                _msgbox = $"网络异常：{exc.Message}";
                _net = false;
            }
            return ret;
        }

        /// <summary>
        /// 扫码支付撤销(人权保)
        /// </summary>
        public bool BarCodeCancelHave(IRequest request)
        {
            // Like BarCodeCancel, but through the separate cancel entity, and a rejection keeps
            // the service's own message when it has one.
            bool ret = false;
            try
            {
                // Uses the second IHavePayment created in the constructor.
                IResponse response = _wechatpayqueryREquestZy.Execute(request, out _outBody);
                if (response != null)
                {
                    ResponseBase.ResponseCommonResult cancelResult = response.GetCurrentPayResult();
                    if (cancelResult.PayResult == PayResult.SUCCESS)
                    {
                        _trade_status = AuthorizePaymentTradeStatus.TRADE_CLOSED;
                        if (!_net)
                        {
                            _msgbox = "检测到网络异常，交易已经撤销，请重新交易！";
                        }
                        else
                        {
                            _msgbox = "交易已撤销";
                        }
                        ret = true;
                    }
                    else
                    {
                        // Falls back to the fixed "trade cancelled" text only when the service
                        // gave no error message.
                        _msgbox = string.IsNullOrEmpty(cancelResult.ErrorMessage)?"交易取消": cancelResult.ErrorMessage;
                        ret = false;
                    }
                }
                else
                {
                    _msgbox = "交易取消";
                    ret = false;
                }
            }
            catch (Exception exc)
            {
                _msgbox = $"网络异常：{exc.Message}";
                _net = false;
            }
            return ret;
        }
        #endregion

        #region 界面处理
        /// <summary>
        /// 消息打印
        /// </summary>
        private void ShowErrorMessage(string message)
        {
            // Writes a red message under the barcode box from any thread, and does nothing once
            // the dialog has begun closing.
            if (_messageStop)
            {
                return;
            }
            try
            {
                // From a background thread the call is re-sent to the UI thread through Invoke,
                // which waits until the label is updated.
                if (lblMessage.InvokeRequired)
                {
                    // Busy-waits until the label's handle exists, giving up if the label is being
                    // disposed or a dialog result has been set.
                    while (!lblMessage.IsHandleCreated)
                    {
                        if (lblMessage.Disposing || lblMessage.IsDisposed || DialogResult != DialogResult.None)
                        {
                            return;
                        }
                    }
                    SetMessageCallback d = new SetMessageCallback(ShowErrorMessage);
                    lblMessage.Invoke(d, new object[] { message });
                }
                else
                {
                    lblMessage.ForeColor = Color.Red;
                    lblMessage.Text = message;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 进度消息打印
        /// </summary>
        private void ShowProgressMessage(string message)
        {
            // Same pattern as ShowErrorMessage for the black status line at the bottom of the
            // window.
            if (_messageStop)
            {
                return;
            }
            try
            {
                if (lblStatusMessage.InvokeRequired)
                {
                    while (!lblStatusMessage.IsHandleCreated)
                    {
                        if (lblStatusMessage.Disposing || lblStatusMessage.IsDisposed || DialogResult != DialogResult.None)
                        {
                            return;
                        }
                    }
                    SetMessageCallback d = new SetMessageCallback(ShowProgressMessage);
                    lblStatusMessage.Invoke(d, new object[] { message });
                }
                else
                {
                    lblStatusMessage.ForeColor = Color.Black;
                    lblStatusMessage.Text = message;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 跨线程控件刷新指定控件
        /// </summary>
        private void ControlRefreshCallInvoke(Control control, Action action)
        {
            // Runs action on the UI thread of control. From a background thread it blocks through
            // Invoke until the action, including any message box it opens, has finished; errors
            // are swallowed.
            if (_messageStop)
            {
                return;
            }
            try
            {
                // Called from the UI thread, the action runs inline; this is how BarCodeReturn's
                // polling loop runs.
                if (control.InvokeRequired)
                {
                    while (!control.IsHandleCreated)
                    {
                        if (control.Disposing || control.IsDisposed || DialogResult != DialogResult.None)
                        {
                            return;
                        }
                    }
                    ControlRefreshCall d = new ControlRefreshCall(ControlRefreshCallInvoke);
                    // Invoking on the form after FormClosed has set _isClosed is skipped.
                    if (control is Form && _isClosed)
                        return;
                    if (control != null && !control.Disposing && !control.IsDisposed)
                        control.Invoke(d, new object[] { control, action });
                }
                else
                {
                    // Exceptions thrown by the action are swallowed here and, when invoked, also
                    // by the outer caller's catch.
                    action();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void NotifyFormClose(DialogResult dialogResult)
        {
            // _messageStop is set first so background tasks stop writing to the window. Setting
            // DialogResult on a modal form then closes it.
            _messageStop = true;
            this.DialogResult = dialogResult;
        }

        /// <summary>
        /// 判断是否有消息
        /// </summary>
        private bool HasMessage
        {
            // True while lblMessage shows any text.
            get { return !string.IsNullOrEmpty(lblMessage.Text); }
        }

        /// <summary>
        /// 清理消息
        /// </summary>
        private void ClearMessage()
        {
            // Clears the red message line.
            lblMessage.Text = "";
        }

        /// <summary>
        /// 播放支付结果声音提示
        /// </summary>
        /// <param name="payResult">支付结果</param>
        private void PlayPayResultSound(PayResult payResult)
        {
            // Plays the sound for the result in the caller's SoundMode without waiting for it.
            AuthorizePayFunc.PlaySoundAsync(payResult, _currentPay.SoundMode);
        }

        /// <summary>
        /// 读取缓存的核销单
        /// </summary>
        /// <param name="dtiDate"></param>
        /// <returns></returns>
        private List<WriteOffOrder> LoadHistoryOrder(DateTime dtiDate)
        {
            // Reads one day's history file, a JSON list of WriteOffOrder. Returns null when the
            // file is missing, empty or unreadable, and logs any error.
            List<WriteOffOrder> orderList = null;
            try
            {
                // History lives in an AuthorizePayHistoryOrder folder beside the running assembly;
                // the folder is created if missing.
                string ini = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName), "AuthorizePayHistoryOrder");
                if (!Directory.Exists(ini))
                {
                    Directory.CreateDirectory(ini);
                }
                // One file per calendar day, named with the date in yyyy-MM-dd form.
                string fileName = "AuthorizePayHistoryOrder_" + dtiDate.ToString("yyyy-MM-dd") + ".txt";
                string lastPayOrderPath = Path.Combine(ini, fileName);
                if (File.Exists(lastPayOrderPath))
                {
                    string result = "";
                    using (FileStream fs = new FileStream(lastPayOrderPath, FileMode.Open, FileAccess.Read))
                    {
                        using (StreamReader sr = new StreamReader(fs))
                        {
                            result = sr.ReadToEnd();
                        }
                    }
                    if (!string.IsNullOrEmpty(result) && !string.IsNullOrEmpty(result.Trim()))
                    {
                        try
                        {
                            // TryJsonDeserializeObject is a helper for the JSON text; any
                            // exception it throws is logged and the day is skipped.
                            orderList = result.TryJsonDeserializeObject<List<WriteOffOrder>>();
                        }
                        catch (Exception exDes)
                        {
                            Logger.Error("LoadHistoryOrder exDes:", exDes.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("LoadHistoryOrder ex:", ex.Message);
            }
            // Null means "no orders" to RefreshWriteOffGridData, which then skips the day.
            return orderList;
        }

        private void WriteLastOrderTxt(ResponseBase.ResponseCommonResult payResult, IRequest request, string IsHave = "0")
        {
            try
            {
                // Appends one order to today's history file when the result asks for it. IsHave
                // "1" marks Zy records so the write-off lists can tell the two payment families
                // apart.
                if (payResult == null || !payResult.WriteToHistoryLog)
                    return;

                var operDate = DateTime.Now;
                // A trade time that cannot be parsed leaves OperDate at DateTime.MinValue, because
                // TryParse clears its out value on failure.
                DateTime.TryParse(payResult.OutTradeTime, out operDate);
                WriteOffOrder orderInfo = new WriteOffOrder
                {
                    PaymentCode = _currentPay.CurrentPaymentInfo.Code,
                    TenantRealBillNo = request.GetOrderNo(),
                    Amount = payResult.PayAmount,
                    OperDate = operDate,
                    SubPaymentType = payResult.SubPaymentType,
                    TradeNo = payResult.OutTradeNo,
                    IsHave = IsHave
                };
                //防止内存缓存不刷新
                this._allWriteOffOrderList = null;

                // The file is read whole, the order appended and the whole list rewritten. The
                // record goes into today's file even when the trade time is from another day.
                List<WriteOffOrder> orderList = new List<WriteOffOrder>();
                string ini = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName), "AuthorizePayHistoryOrder");
                if (!Directory.Exists(ini))
                {
                    Directory.CreateDirectory(ini);
                }
                string fileName = "AuthorizePayHistoryOrder_" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt";
                string lastPayOrderPath = Path.Combine(ini, fileName);
                if (File.Exists(lastPayOrderPath))
                {
                    string result = "";
                    using (FileStream fs = new FileStream(lastPayOrderPath, FileMode.Open, FileAccess.Read))
                    {
                        using (StreamReader sr = new StreamReader(fs))
                        {
                            result = sr.ReadToEnd();
                        }
                    }
                    if (string.IsNullOrEmpty(result) || string.IsNullOrEmpty(result.Trim()))
                    {
                        orderList.Add(orderInfo);
                    }
                    else
                    {
                        try
                        {
                            // Unreadable JSON is logged and the file is rewritten holding only the
                            // new order.
                            orderList = JsonConvert.DeserializeObject<List<WriteOffOrder>>(result);
                            orderList.Add(orderInfo);
                        }
                        catch (Exception exDes)
                        {
                            //数据出现异常
                            orderList.Add(orderInfo);
                            Logger.Error("WriteLastQueryOrderIni exDes:", exDes.Message);
                        }
                    }
                }
                else
                {
                    orderList.Add(orderInfo);
                }
                // FileMode.Create truncates the file before the full list is written back.
                string writeOrder = JsonConvert.SerializeObject(orderList);
                using (FileStream fs = new FileStream(lastPayOrderPath, FileMode.Create, FileAccess.Write))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        sw.Write(writeOrder);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("WriteLastQueryOrderIni:", ex.Message);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Matches ControlRefreshCallInvoke so it can be re-sent through Control.Invoke.
        /// </summary>
        private delegate void ControlRefreshCall(Control control, Action action);
        /// <summary>
        /// Matches ShowErrorMessage and ShowProgressMessage for the same Invoke pattern.
        /// </summary>
        private delegate void SetMessageCallback(string text);
    }
}
