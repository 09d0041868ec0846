/*
 * Carries system parameters as strings, mostly print and display settings.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    /// <summary>
    /// 系统参数的相应类
    /// </summary>
    public class SysparmResponse : ApiResponse
    {
        /// <summary>
        /// Chains to ApiResponse, then defaults the currency unit to "元" and the prefix flag to
        /// "N"; every other parameter stays null until set.
        /// </summary>
        public SysparmResponse()
            : base()
        {
            //setting默认值
            CurrencyUnit = "元";
            CurrencyUnitIsPrefix = "N";
        }
        
        public string CurrencyUnit { get; set; }

        public string CurrencyUnitIsPrefix { get; set; }

        public string SmallChangeRound { get; set; }

        public string IsUseItemImage { get; set; }

        public string BillPrintTitle { get; set; } 

        public string IsPrintBranchName { get; set; }

        public string IsPrintItemShortName { get; set; }  
    }
}
