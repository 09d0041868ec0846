/*
 * Feedback payload with content, platform number, creating user and a byte content type. Unlike
 * most requests here, it does not derive from ApiRequest.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
	public class SuggestDetailRequest
	{
		public string Content
		{
			get;
			set;
		}

		public string PlatformNo
		{
			get;
			set;
		}

		public string CreateUser
		{
			get;
			set;
		}

		public byte ContentType
		{
			get;
			set;
		}
	}
}
