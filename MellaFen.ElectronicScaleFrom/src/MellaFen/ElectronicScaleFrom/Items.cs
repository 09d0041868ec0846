namespace MellaFen.ElectronicScaleFrom
{
    /// <summary>
    /// One row of a part number's saved list (ItemBranch), as Sqlite_Items.SavaItems writes it.
    /// </summary>
    public class Items
    {
        public string ID { get; set; }
        public string Flow { get; set; }
        public string PartNo { get; set; }
        public string Item_No { get; set; }
        public string Weighing { get; set; }
    }
}
