namespace MellaFen.WebApi.Client.Common.Request
{
	/// <summary>
	/// 分页请求基类
	/// </summary>
	public class TDBasePagerRequest : TDBaseRequest
	{
		/// <summary>
		/// Defaults to page 0 with 10 rows per page.
		/// </summary>
		public TDBasePagerRequest()
		{
			PageIndex = 0;
			PageSize = 10;
		}

		/// <summary>
		/// 当前页码（从1开始，0也是第一页）
		/// </summary>
		public int PageIndex { get; set; }

		/// <summary>
		/// 分页大小
		/// </summary>
		public int PageSize { get; set; }

		/// <summary>
		/// Turns a one-based page number into a zero-based one, for example 3 gives 2, and 0 or
		/// less gives 0.
		/// </summary>
		public int PageZeroIndex {
			get {
				return PageIndex > 0 ? PageIndex - 1 : 0;
			}
		}
	}
}
