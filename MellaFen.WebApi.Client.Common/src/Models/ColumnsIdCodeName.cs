namespace MellaFen.WebApi.Client.Common.Models
{
    /// <summary>
    /// Generic Id, Code and Name triple used for lookup lists.
    /// </summary>
    public class ColumnsIdCodeName
    {
        /// <summary>
        /// Id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Code
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }
    }
}
