namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// 会员类型; IsCountScore is "Y" or "N".
    /// </summary>
    public class MemberCategory
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public short DiscountRate { get; set; }
        public string IsCountScore { get; set; }
        public string Scheme { get; set; }
    }
}
