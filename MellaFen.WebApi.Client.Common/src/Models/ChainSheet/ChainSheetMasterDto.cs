/*
 * Header record of a sheet with no logic of its own. It holds a DBranch and a Branch, each with id
 * and name, delivery and receive status codes, voucher, sheet and trans numbers, the operator,
 * approver and second approver, a worker, an amount and a valid date. Every date is a string, so
 * its format is whatever the sender supplies.
 */
namespace MellaFen.WebApi.Client.Common.Models.ChainSheet
{
	public class ChainSheetMasterDto
	{
		public long Id
		{
			get;
			set;
		}

		public long DBranchId
		{
			get;
			set;
		}

		public string DBranchName
		{
			get;
			set;
		}

		public long BranchId
		{
			get;
			set;
		}

		public string BranchName
		{
			get;
			set;
		}

		/// <summary>
		/// DeliverStatus, ReceiveStatus and Status are bare ints, and this class gives no meaning
		/// to their values.
		/// </summary>
		public int DeliverStatus
		{
			get;
			set;
		}

		public int ReceiveStatus
		{
			get;
			set;
		}

		public string VoucherNo
		{
			get;
			set;
		}

		public string SheetNo
		{
			get;
			set;
		}

		public string Memo
		{
			get;
			set;
		}

		public long OperId
		{
			get;
			set;
		}

		public string OperName
		{
			get;
			set;
		}

		public string OperDate
		{
			get;
			set;
		}

		public string ApproveDate
		{
			get;
			set;
		}

		public long ApproverId
		{
			get;
			set;
		}

		public string ApproverName
		{
			get;
			set;
		}

		public long TwiceApproverId
		{
			get;
			set;
		}

		public string TwiceApproverDate
		{
			get;
			set;
		}

		public string TwiceApproverName
		{
			get;
			set;
		}

		public string TransNo
		{
			get;
			set;
		}

		/// <summary>
		/// ModifiedCount is only carried here; nothing in this class increments it.
		/// </summary>
		public int ModifiedCount
		{
			get;
			set;
		}

		public int Status
		{
			get;
			set;
		}

		public long WorkerId
		{
			get;
			set;
		}

		public string WorkerName
		{
			get;
			set;
		}

		public decimal Amount
		{
			get;
			set;
		}

		public string ValidDate
		{
			get;
			set;
		}
	}
}
