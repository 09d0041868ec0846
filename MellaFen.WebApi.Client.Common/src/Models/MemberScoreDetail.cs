/*
 * One row of a member score history: whole-number UseScore and RemainScore, an int type code, a
 * string operation time and a memo.
 */
namespace MellaFen.WebApi.Client.Common.Models
{
	public class MemberScoreDetail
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

		public int UseScore
		{
			get;
			set;
		}

		public int RemainScore
		{
			get;
			set;
		}

		public int Type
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
