namespace MellaFen.AuthorizePay
{
    /// <summary>
    /// ReplaceAsDescribe is ordinal zero, so it is the value of an unset field.
    /// </summary>
    public enum AmountSecurityControlType
    {
        /// <summary>
        /// 默认付全款
        /// </summary>
        [System.ComponentModel.Description("默认付全款")]
        ReplaceAsDescribe,

        /// <summary>
        /// 不验证余款
        /// </summary>
        None
    }
}
