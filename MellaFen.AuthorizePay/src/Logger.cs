namespace MellaFen.AuthorizePay
{
    using MellaFen.Common;

    /// <summary>
    /// 支付日志
    /// </summary>
    internal static class Logger
    {
        public static void Error(string title, string message)
        {
            GLog.WriteLog("AuthorizePay " + title, message);
        }
    }
}
