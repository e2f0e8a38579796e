/*
 * Holds a company's shown data with its day, week and month totals and its boards. TrackingLogic
 * adds each stopped span to all three totals.
 */
using System;
using System.Collections.Generic;

namespace WeldeDor.Info
{
    public class CompanyInfo : NotifyInfo
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string TimeZoneIdentity { get; set; }
        public DateTime LatestClearTime { get; set; }
        public TimeSpan DayTime { get; set; }
        public TimeSpan WeekTime { get; set; }
        public TimeSpan MonthTime { get; set; }
        public List<BoardInfo> BoardList { get; set; } = new();
    }
}
