namespace MellaFen.ElectronicScaleFrom
{
    using System;

    /// <summary>
    /// One item handed to a scale's Download. Weighing is "1" for a weighed item, "0" for a counted one.
    /// </summary>
    public class ItemPararm
    {
        public string Flow { get; set; }
        public string Partno { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public string BarType { get; set; }
        public string Weighing { get; set; }
        public string Usedate { get; set; }
        public string FreshNo { get; set; }
        public decimal SalePrice { get; set; }
        public DateTime ProductionDate { get; set; }
    }
}
