namespace MellaFen.WebApi.Client.Common.Request
{
	/// <summary>
	/// 获取消息内容列表请求
	/// </summary>
	public class TDMessageContentListRequest : TDBaseRequest
	{
		/// <summary>
		/// 分页大小
		/// </summary>
		public int PageSize {
			get
			{
				return _pageSize;
			}

			set {
				// A negative size falls back to 10; zero is kept as it is.
				_pageSize = value < 0 ? 10 : value;
			}
		}

		/// <summary>
		/// 当前页码
		/// </summary>
		public int PageIndex {
			get {
				return _pageIndex;
			}

			set {
				// Pages start at 1 here, so zero or a negative value becomes 1.
				_pageIndex = value <= 0 ? 1 : value;
			}
		}

		private int _pageSize = 10;

		private int _pageIndex = 1;
	}

	/// <summary>
	/// 获取消息内容详情请求
	/// </summary>
	public class TDMessageContentDetailRequest : TDBaseRequest
	{
		/// <summary>
		/// 消息主键ID
		/// </summary>
		public long Id { get; set; }
	}

	/// <summary>
	/// 获取消息内容请求
	/// </summary>
	public class TDMessageContentRequest : TDBaseRequest
	{
		/// <summary>
		/// 收银机展示类型
		/// <para>0正常模式</para>
		/// <para>1简易模式</para>
		/// </summary>
		public int? AbShowType { get; set; }
	}
}
