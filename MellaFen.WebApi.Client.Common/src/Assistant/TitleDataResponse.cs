/*
 * A response carrying a list of AssistantData rows with total quantity and amount. The constructor
 * flag decides how totals behave. When not paging, the getters sum over DataList and the setters
 * ignore what they are given. When paging, the totals are stored values the caller sets. The
 * parameterless constructor chooses non-paging.
 */
using System.Collections.Generic;
using System.Linq;

namespace MellaFen.WebApi.Client.Common.Assistant
{
    public class TitleDataResponse : Response.ApiResponse
    {
        public TitleDataResponse()
        {
            _isPagingData = false;
        }

        public TitleDataResponse(bool isPagingData)
        {
            _isPagingData = isPagingData;
        }

        public List<AssistantData> DataList { get; set; }

        private decimal _totalQty;
        public decimal TotalQty
        {
            get
            {
                if (_isPagingData)
                    return _totalQty;

                // A null or empty list totals zero, and a null Qty counts as zero; for example,
                // Qty values 2, null and 3.5 give 5.5.
                return DataList != null && DataList.Count > 0 ? DataList.Sum(f => f.Qty.HasValue ? f.Qty.Value : decimal.Zero) : decimal.Zero;
            }
            set
            {
                // On a non-paging instance, assigned values are discarded, including any set
                // during deserialization.
                if (_isPagingData)
                    _totalQty = value;
            }
        }

        private decimal _totalAmount;
        public decimal TotalAmount
        {
            get
            {
                if (_isPagingData)
                    return _totalAmount;

                return DataList != null && DataList.Count > 0 ? DataList.Sum(f => f.Amount.HasValue ? f.Amount.Value : decimal.Zero) : decimal.Zero;
            }
            set
            {
                if (_isPagingData)
                    _totalAmount = value;
            }
        }

        public int PageSize { get; set; }

        /// <summary>
        /// Only PageIndex is left out of JSON; PageSize and ItemCount are serialized.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int PageIndex { get; set; }

        public int ItemCount { get; set; }

        private bool _isPagingData;
    }

    public class AssistantData
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public decimal? Qty { get; set; }

        public decimal? Amount { get; set; }
    }
}
