namespace MellaFen.WebApi.Client.Common.Assistant
{
    /// <summary>
    /// 参数来源
    /// </summary>
    public enum EnumSourceInputType
    {
        /// <summary>
        /// 输入
        /// </summary>
        Input = 0,

        /// <summary>
        /// 固定值
        /// 参数传入报表固定值，用于那些在报表运行阶段不发生变化的参数，比如：type=3，其中type是参数名，3是它的值
        /// </summary>
        Fixed = 1,

        /// <summary>
        /// 从web接口获送的数据中取值
        /// 参数传入一个web api的地址，web api需要返回一个JSON字符串，而这个JSON是通过请求web api得到。
        /// 因此传入的参数不是一个固定的值而是一个web api的地址，dbExplore系统通过请求这个web api来得到所需要类表值，例如branchId是输入项，该输入项的值来源于一个web Api地址
        /// 请求这个地址后返回的JSON数据中有 BranchId = 110203 ， 那么这个BranchId就被当成branchId的值。
        /// </summary>
        WebApi = 2
    }
}
