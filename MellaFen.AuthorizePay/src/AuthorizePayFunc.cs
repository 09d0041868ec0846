namespace MellaFen.AuthorizePay
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Media;
    using System.Net.NetworkInformation;
    using System.Reflection;
    using System.Text;
    using System.Threading.Tasks;

    /// <summary>
    /// 扫码支付的公共方法
    /// </summary>
    internal static class AuthorizePayFunc
    {
        /// <summary>
        /// Random is not thread-safe, so GenerateRandomNumber draws under a lock on this instance.
        /// </summary>
        private static readonly Random _random = new Random();
        private static readonly object _flowLock = new object();
        /// <summary>
        /// Last stamp issued, in hundredths of a second. It is only read or written under
        /// _flowLock.
        /// </summary>
        private static long _lastFlowStamp;

        /// <summary>
        /// 读取支付参数，键为 AUTHPAY_{支付编码}_{参数名}；没有时返回空串
        /// </summary>
        public static string GetParamValue(string paymentCode, string name, Dictionary<string, string> communicationIdentityParams)
        {
            string key = string.Format("{0}{1}_{2}", AuthorizePay.AUTHORIZE_PAYMENT_START_CODE, paymentCode, name);
            string value;
            if (communicationIdentityParams != null && communicationIdentityParams.TryGetValue(key, out value) && value != null)
            {
                return value;
            }
            return "";
        }

        /// <summary>
        /// 生成商户支付流水号：租户、门店、单号中的字母数字，加支付通道和时间（到百分之一秒），最长32位。
        /// 时间在本进程内只增不减：同一百分之一秒内再取号时顺延，所以流水号在本进程内不会重复
        /// </summary>
        public static string GenerateTenantFlowNo(string tenantCode, string branchCode, string orderNo, SupportedPayment payment)
        {
            long stamp;
            lock (_flowLock)
            {
                // Ticks / 100000 gives hundredths of a second. If the last stamp was 5 and the
                // clock still reads 5, or reads lower after a clock change, this call gets 6.
                stamp = _lastFlowStamp = Math.Max(DateTime.Now.Ticks / (TimeSpan.TicksPerMillisecond * 10), _lastFlowStamp + 1);
            }
            // The suffix is the payment number in two digits plus 14 time digits, 16 characters in
            // all, which leaves 16 for the prefix. A payment number of 100 or more widens the
            // suffix and shortens the prefix.
            string suffix = ((int)payment).ToString("D2") + new DateTime(stamp * TimeSpan.TicksPerMillisecond * 10).ToString("yyMMddHHmmssff");
            string prefix = new string(((tenantCode ?? "") + (branchCode ?? "") + (orderNo ?? "")).Where(char.IsLetterOrDigit).ToArray());
            int max = 32 - suffix.Length;
            if (prefix.Length > max)
            {
                // Keeps the rightmost characters, so a 20-character prefix loses its first 4 and
                // the end of the order number survives.
                prefix = prefix.Substring(prefix.Length - max);
            }
            return prefix + suffix;
        }

        /// <summary>
        /// 生成指定长度的随机数字串
        /// </summary>
        public static string GenerateRandomNumber(int length)
        {
            // A length of 0 yields an empty string. A negative length makes the StringBuilder
            // constructor throw.
            StringBuilder sb = new StringBuilder(length);
            lock (_random)
            {
                for (int i = 0; i < length; i++)
                {
                    sb.Append(_random.Next(10));
                }
            }
            return sb.ToString();
        }

        public static string TryJsonSerializeObject(object value)
        {
            try
            {
                return JsonConvert.SerializeObject(value);
            }
            catch (Exception ex)
            {
                Logger.Error("TryJsonSerializeObject", ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Any failure, including null json, is logged and returns default(T), so a null or zero
        /// result may mean a parse error.
        /// </summary>
        public static T TryJsonDeserializeObject<T>(this string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (Exception ex)
            {
                Logger.Error("TryJsonDeserializeObject", ex.Message);
                return default(T);
            }
        }

        /// <summary>
        /// 异步播放支付结果提示音，静音模式不播放
        /// </summary>
        public static void PlaySoundAsync(PayResult payResult, PaySoundMode soundMode, Action completed = null)
        {
            if (soundMode == PaySoundMode.None)
            {
                return;
            }
            // Plays on a pool thread so the caller is not blocked. completed runs on that thread
            // too, even after a playback error.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    (payResult == PayResult.SUCCESS ? SystemSounds.Asterisk : SystemSounds.Hand).Play();
                }
                catch (Exception ex)
                {
                    Logger.Error("PlaySoundAsync", ex.Message);
                }
                completed?.Invoke();
            });
        }

        /// <summary>
        /// 本机是否有可用的网络连接
        /// </summary>
        public static bool TestLocalConnection()
        {
            try
            {
                // Counts any interface of any type that is not Down, so it says nothing about
                // reaching a remote host.
                return NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus != OperationalStatus.Down);
            }
            catch
            {
                return false;
            }
        }

        public static string GetAppVersion()
        {
            // Version of this payment assembly, not of the host application.
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
