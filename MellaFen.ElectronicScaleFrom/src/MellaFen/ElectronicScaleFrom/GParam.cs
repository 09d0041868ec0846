/*
 * Process-wide static settings for brand, tenant, data file location, product version and a flag.
 * Program.Init overwrites several of them before the main form is created.
 */
namespace MellaFen.ElectronicScaleFrom
{
    using MellaFen.Peripherals.Common;

    public class GParam
    {
        public static string BrandId = "8888";
        public static string CurrConnStr = @"E:\CloudPosPro\Client\WinPC\trunk\src\MellaFen.Client.POS\bin\Debug\AppData\cloudpos.db";
        public static ProductVer CurrProductVer = ProductVer.None;
        public static bool IsSpecial = false;
        public static string TenantId = "41";
    }
}
