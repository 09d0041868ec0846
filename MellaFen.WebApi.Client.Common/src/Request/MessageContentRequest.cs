/*
 * Fetches released messages for the register, optionally by display mode; a null AbShowType leaves
 * the mode unspecified.
 */
namespace MellaFen.WebApi.Client.Common.Request
{
	public class MessageContentRequest : ApiRequest
	{
		public override string GetApiName()
		{
			return "client/clientsystem/GetReleaseMessage";
		}

		/// <summary>
		/// 收银机展示类型
		/// <para>0正常模式</para>
		/// <para>1简易模式</para>
		/// </summary>
		public int? AbShowType { get; set; }
	}
}
