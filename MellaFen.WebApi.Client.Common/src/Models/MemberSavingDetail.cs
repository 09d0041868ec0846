/*
 * One row of a member saving history: id, name, operation time as a string, amount, RemainAccount,
 * an int type code and a memo.
 */
namespace MellaFen.WebApi.Client.Common.Models
{
	public class MemberSavingDetail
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

		public decimal Amount
		{
			get;
			set;
		}

		public decimal RemainAccount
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
