/*
 * Holds the header of one price-adjustment sheet as flat fields; the operation date is kept as a
 * string, not a DateTime.
 */
namespace MellaFen.WebApi.Client.Common.Models.PrintLable
{


    public class AdjustPriceSheet
    {

        public long Id { get; set; }
        public string SheetNo { get; set; }
        public string BranchName { get; set; }
        public string Status { get; set; }
        public string OperName { get; set; }
        public string OperDate { get; set; }



    }
}
