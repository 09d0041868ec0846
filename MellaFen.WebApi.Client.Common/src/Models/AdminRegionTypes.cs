namespace MellaFen.WebApi.Client.Common.Models
{
   
    /// <summary>
    /// All is 3 although declared first, so the numbering of Province, City and County is
    /// unaffected.
    /// </summary>
    public enum AdminRegionTypes
    {
      /// <summary>
        /// 省市地区
        /// </summary>
        All = 3,
        /// <summary>
        /// 省
        /// </summary>
        Province = 0,
        /// <summary>
        /// 市
        /// </summary>
        City = 1,
        /// <summary>
        /// 地区
        /// </summary>
        County = 2
    }
}
