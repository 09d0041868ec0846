/*
 * Nine static properties each return their own name as a string, giving shared key text for menu
 * entries. The values are plain literals, so renaming a property does not change its key, and
 * changing a literal changes what any comparison against it matches.
 */
namespace MellaFen.ElectronicScaleFrom
{
    public static class Menus
    {
        public static string Balance
        {
            get
            {
                return "Balance";
            }
        }

        public static string BarcodeScales
        {
            get
            {
                return "BarcodeScales";
            }
        }

        public static string CardReader
        {
            get
            {
                return "CardReader";
            }
        }

        public static string DisplayCashbox
        {
            get
            {
                return "DisplayCashbox";
            }
        }

        public static string OperationSetting
        {
            get
            {
                return "OperationSetting";
            }
        }

        public static string POSTerminals
        {
            get
            {
                return "POSTerminals";
            }
        }

        public static string PopularGoods
        {
            get
            {
                return "PopularGoods";
            }
        }

        public static string PrintSettings
        {
            get
            {
                return "PrintSettings";
            }
        }

        public static string PrintSetup
        {
            get
            {
                return "PrintSetup";
            }
        }
    }
}
