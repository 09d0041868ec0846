// Stand-in for the scale maker's library Bizerba.RIK.BizOposLib, which can't be had here. It plays
// the scale: the gross weight in kg comes from the SCALE_WEIGHT environment variable; Tare (grams)
// and ZeroScale (which also clears the tare) act on what GetCurrentWeight returns.
using System;
using System.Globalization;

namespace Bizerba.RIK.BizOposLib
{
    public class BizScale : IDisposable
    {
        static BizScale instance;
        decimal zero;

        public static BizScale GetInstance()
        {
            return instance ?? (instance = new BizScale());
        }

        public bool IsInit { get; private set; }

        /// <summary>Tare in grams.</summary>
        public int Tare { get; set; }

        public void Initilize()
        {
            IsInit = true;
        }

        public decimal GetCurrentWeight()
        {
            if (!IsInit) throw new InvalidOperationException("scale not initialised");
            return Gross() - zero - Tare / 1000m;
        }

        public void ZeroScale()
        {
            zero = Gross();
            Tare = 0;
        }

        /// <summary>Holds no device; after it the scale is no longer initialised.</summary>
        public void Dispose()
        {
            IsInit = false;
        }

        static decimal Gross()
        {
            decimal w;
            return decimal.TryParse(Environment.GetEnvironmentVariable("SCALE_WEIGHT"), NumberStyles.Number, CultureInfo.InvariantCulture, out w) ? w : 0m;
        }
    }
}
