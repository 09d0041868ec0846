/*
 * Request for downloading records, selected by a starting id, an explicit id list, a count or an
 * update time; the constructor defaults the per-table reply type to plain.
 */
using System;

namespace MellaFen.WebApi.Client.Common.Request
{
    public class DownloadRequest : ApiRequest
    {
        #region constructor

        public DownloadRequest()
        {
            // Only the nullable per-table type gets a default here, so a new request starts with
            // PLAIN rather than null.
            this.DownAsReponseDataType = ReponseDataType.PLAIN;
        }

        #endregion
        #region properties

        public long StartId { get; set; }

        public int ValueType { get; set; }

        public int RequestCount { get; set; }

        /// <summary>
        /// Separate from DownAsReponseDataType; the constructor leaves this one at the enum's
        /// default value.
        /// </summary>
        public ReponseDataType ReponseType { set; get; }

        public int IsWriteDB { get; set; }

        public long[] Ids { set;get;}
        /// <summary>
        /// 针对某个表下载时候的回复类型
        /// </summary>
        public ReponseDataType? DownAsReponseDataType { set; get; }

        public DateTime UpdateTime { get; set; }

        public bool DeleteFlag { get; set; }

        public long Timestamp { get; set; }

        #endregion
    }
}
