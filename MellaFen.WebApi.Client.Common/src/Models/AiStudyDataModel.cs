/*
 * Holds one record linking a tenant, branch and POS terminal to a study data file, given by URL
 * and MD5 value, with its creation and modification times.
 */
using Newtonsoft.Json;

namespace MellaFen.WebApi.Client.Common.Models
{
    public class AiStudyDataModel
    {
        public long Id { get; set; }

        public string TenantId { get; set; }

        public string BranchCode { get; set; }

        public string BranchName { get; set; }

        public string PosNo { get; set; }

        public string PosName { get; set; }

        /// <summary>
        /// Stored as text beside StudyDataUrl; nothing in this class computes or checks it.
        /// </summary>
        public string StudyDataMD5 { get; set; }

        public string StudyDataUrl { get; set; }

        public System.DateTime CreateDate { get; set; }

        public System.DateTime ModifiedDate { get; set; }
    }
}
