	using MellaFen.WebApi.Client.Common.Response;
	using System;

	namespace MellaFen.WebApi.Client.Common.Request
	{
		/// <summary>
		/// 文件操作请求基类
		/// </summary>
		public class FileRequest : TDBaseRequest
		{
			/// <summary>
			/// 文件类型
			/// </summary>
			public FileType Type { get; set; }
			/// <summary>
			/// 文件大小
			/// </summary>
			public int Size { get; set; }
			/// <summary>
			/// 文件路径
			/// </summary>
			public string Path { get; set; }
		}
	}
