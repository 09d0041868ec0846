/*
 * One row of a times-card history: id, name, operation time string, a count of times, a byte type
 * code and a memo.
 */
namespace MellaFen.WebApi.Client.Common.Models
{
	public class TimesCardDetail
	{
		public long Id
		{
			get;
			set;
		}

		public string Name
		{
			get;
			set;
		}

		public string OperationTime
		{
			get;
			set;
		}

		public int Times
		{
			get;
			set;
		}

		public byte Type
		{
			get;
			set;
		}

		public string Memo
		{
			get;
			set;
		}
	}
}
