/*
 * An empty ApiResponse for member updates, plus a model holding name, sex and birthday as strings.
 */
namespace MellaFen.WebApi.Client.Common.Response.MicroMember
{
    public class MicroMemberUpdateResponse : ApiResponse
    {
    }

    /// <summary>
    /// Birthday is a string, so its format is not checked here.
    /// </summary>
    public class MicroMemberUpdateModel
    {
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 性别(1=男Z=女)
        /// </summary>
        public string Sex { get; set; }
        /// <summary>
        /// 生日
        /// </summary>
        public string Birthday { get; set; }
    }
}
