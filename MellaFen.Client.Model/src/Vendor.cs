namespace MellaFen.Client.Model
{
    /// <summary>
    /// 供应商; Type holds the API's vendor type number as text.
    /// </summary>
    public class Vendor : BaseEntity
    {
        public long Id { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string Mnemonic { get; set; }

        public string Type { get; set; }

        public PosStatusValue Status { get; set; }

        public string Contacts { get; set; }

        public string Phone { get; set; }

        public string Address { get; set; }

        public string Memo { get; set; }
    }
}
