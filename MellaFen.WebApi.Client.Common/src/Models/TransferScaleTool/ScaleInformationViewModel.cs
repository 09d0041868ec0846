/*
 * Mirrors ScaleInformation field for field, except that ScaleType and ScaleBarcodeType are
 * strings. Converting between the two classes therefore needs explicit mapping for those two
 * fields.
 */
namespace MellaFen.WebApi.Client.Common.Models.TransferScaleTool
{
    public class ScaleInformationViewModel
    {
        public long ScaleId { get; set; }
        public string ScaleType { get; set; }
        public string ScaleIp { get; set; }
        public string ScalePort { get; set; }
        public string ScaleDepartmentNo { get; set; }
        public string ScaleName { get; set; }
        public string ScaleBarcodeType { get; set; }
        public string ScaleIdentity { get; set; }

    }
}
