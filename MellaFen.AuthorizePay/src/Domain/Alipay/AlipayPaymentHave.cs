namespace MellaFen.AuthorizePay.Domain.Alipay
{
    public partial class AlipayPaymentHave
    {
        /// <summary>
        /// AlipayConfig：是否服务商|应用ID|…|…|支付宝公钥|商户私钥|服务商ID
        /// </summary>
        public CommunicationIdentityParamsIncompleteTypes CheckParamsIntegrity(CurrentPayViewModel currentPay, out string errMessage)
        {
            // Checks the same layout as MakeModel, in this order. A missing config, fewer than 7
            // fields or an empty app id give BasicIncomplete. An empty private key (index 5), then
            // an empty public key (index 4), give OtherIncomplete. Index 6 is not checked.
            errMessage = "";
            string alipaycfg = AuthorizePayFunc.GetParamValue(currentPay.CurrentPaymentInfo.Code, "AlipayConfig", currentPay.CommunicationIdentityParams);
            if (string.IsNullOrEmpty(alipaycfg))
            {
                errMessage = "支付宝参数未配置";
                return CommunicationIdentityParamsIncompleteTypes.BasicIncomplete;
            }
            string[] configs = alipaycfg.Split('|');
            if (configs.Length < 7)
            {
                errMessage = "支付宝参数配置不正确";
                return CommunicationIdentityParamsIncompleteTypes.BasicIncomplete;
            }
            if (string.IsNullOrEmpty(configs[1]))
            {
                errMessage = "商户号没有配置";
                return CommunicationIdentityParamsIncompleteTypes.BasicIncomplete;
            }
            if (string.IsNullOrEmpty(configs[5]))
            {
                errMessage = "商户账号私钥没有配置";
                return CommunicationIdentityParamsIncompleteTypes.OtherIncomplete;
            }
            if (string.IsNullOrEmpty(configs[4]))
            {
                errMessage = "支付宝账号公钥没有配置";
                return CommunicationIdentityParamsIncompleteTypes.OtherIncomplete;
            }
            return CommunicationIdentityParamsIncompleteTypes.Lawful;
        }
    }
}
