/*
 * Describes one scale's connection and setup. The type and barcode type are integer codes, while
 * the port is stored as a string.
 */
namespace MellaFen.WebApi.Client.Common.Models.TransferScaleTool
{
    public class ScaleInformation
    {
        public long ScaleId { get; set; }
        public int ScaleType { get; set; }
        public string ScaleIp { get; set; }
        public string ScalePort { get; set; }
        public string ScaleDepartmentNo { get; set; }
        public string ScaleName { get; set; }
        public int ScaleBarcodeType { get; set; }
        public string ScaleIdentity { get; set; }
    }
}
