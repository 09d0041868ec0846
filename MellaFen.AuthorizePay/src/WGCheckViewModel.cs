/*
 * Input for a WG check: lock number, machine serial, app and customer names, POS id, online flag,
 * version date, heartbeat and registration number.
 */
namespace MellaFen.AuthorizePay
{
    public class WGCheckViewModel
    {
        /// <summary>
        /// Heartbeat defaults to 900000; every other field keeps its type's default until set.
        /// </summary>
        public WGCheckViewModel()
        {
            this.Heartbeat = 900000;
        }

        /// <summary>
        /// 锁机编号
        /// </summary>
        public string LockNo { get; set; }

        /// <summary>
        /// 机器序列号
        /// </summary>
        public string SerisNo { get; set; }

        /// <summary>
        /// 应用软件名称
        /// </summary>
        public string AppName { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }

        public string PosId { get; set; }

        public bool Online { get; set; }

        public string VerDate { get; set; }

        public int Heartbeat { get; set; }

        public int RegNumber { get; set; }
    }
}
