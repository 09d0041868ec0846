/*
 * Carries the start and end times of a query, each kept in a private backing field that its
 * property reads and writes unchanged.
 */
using System;
using MellaFen.WebApi.Client.Common.Models;

namespace MellaFen.WebApi.Client.Common.Models
{
    //查询时间类
    public class CashierReportSumForTime
    {
        private DateTime _firstTime;
        private DateTime _endTime;
        public DateTime FirstTime
        {
            get { return _firstTime; }
            set { _firstTime = value; }
        }
        public DateTime EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
    }
}
