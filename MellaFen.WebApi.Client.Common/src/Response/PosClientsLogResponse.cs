/*
 * Carries a POS client's operator, approval and last-login names and dates; every date is a plain
 * string, not parsed here.
 */
namespace MellaFen.WebApi.Client.Common.Response
{
    public class PosClientsLogResponse:ApiResponse
    {
        /// <summary>
        /// OperId is nullable, so an absent operator stays distinct from an id of 0.
        /// </summary>
        public long? OperId { get; set; }
        public string OperName { get; set; }
        public string OperDate { get; set; }
        public string ApproveName { get; set; }
        public string ApproveDate { get; set; }
        public string LastLoginName { get; set; }
        public string LastLoginDate { get; set; }
    }
}
