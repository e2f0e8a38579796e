/*
 * Converts DateTime values between UTC and the zones in the class's list, and looks those zones up
 * by id. Id overloads resolve through GetTimeZone and forward to the TimeZoneInfo overloads, which
 * call TimeZoneInfo.ConvertTime. Offsets come from converting the current UTC instant into each
 * zone, so they include daylight saving in effect now.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WeldeDor;

public partial class TimeZoneLogic
{
    public static TimeZoneInfo GetUTC() => utc; 

    public static IEnumerable<TimeZoneInfo> GetTimeZones() => zones;        
    
    public static TimeZoneInfo GetCurrentTimeZone() => TimeZoneInfo.Local;
    /// <summary>
    /// A null id falls back to "UTC". An unknown id yields null from FirstOrDefault, and the id
    /// overloads pass that null on.
    /// </summary>
    public static TimeZoneInfo GetTimeZone(string timeZoneId)
    {
        timeZoneId ??= "UTC";
        return GetTimeZones().FirstOrDefault(x => x.Id == timeZoneId);
    }
    public static DateTime ConvertToTimeZone(DateTime time, string timeZoneId) => ConvertToTimeZone(time, GetTimeZone(timeZoneId));
    public static DateTime ConvertToTimeZone(DateTime time, string timeZoneId, string sourceTimeZoneId) => ConvertToTimeZone(time, GetTimeZone(timeZoneId), GetTimeZone(sourceTimeZoneId));
    /// <summary>
    /// ConvertTime reads time.Kind: Utc and Local values convert from those zones, and Unspecified
    /// is treated as local.
    /// </summary>
    public static DateTime ConvertToTimeZone(DateTime time, TimeZoneInfo timeZone) => TimeZoneInfo.ConvertTime(time, timeZone);
    public static DateTime ConvertToTimeZone(DateTime time, TimeZoneInfo timeZone, TimeZoneInfo sourceTimeZone) => TimeZoneInfo.ConvertTime(time, sourceTimeZone, timeZone);
    public static DateTime ConvertToUTC(DateTime dt) => ConvertToTimeZone(dt, utc);
    public static bool ExistsTimeZone(TimeZoneInfo timeZone) => ExistsTimeZone(timeZone.Id);
    public static bool ExistsTimeZone(string timeZoneId) => zones.Any(x => x.Id == timeZoneId);
    public static TimeSpan GetUtcOffset(string timeZoneId) => GetUtcOffset(GetTimeZone(timeZoneId));
    /// <summary>
    /// UtcNow shown in the zone's wall time minus UtcNow gives the current offset, e.g. 12:00 UTC
    /// shown as 14:00 gives +02:00.
    /// </summary>
    public static TimeSpan GetUtcOffset(TimeZoneInfo timeZone)
    {
        var now = DateTime.UtcNow;
        return ConvertToTimeZone(now, timeZone) - now;
    }
    public static DateTime ConvertToUTC(DateTime dt, string sourceTimeZoneId)
    {
        // Kind is cleared because ConvertTime with an explicit source throws when a Utc or Local
        // kind disagrees with that source.
        dt = DateTime.SpecifyKind(dt, DateTimeKind.Unspecified);
        return ConvertToTimeZone(dt, TimeZoneLogic.utc, GetTimeZone(sourceTimeZoneId));
    }
    public static DateTime ConvertToUTC(DateTime dt, TimeZoneInfo sourceTimeZone)
    {
        dt = DateTime.SpecifyKind(dt, DateTimeKind.Unspecified);
        return ConvertToTimeZone(dt, TimeZoneLogic.utc, sourceTimeZone);
    }
    /// <summary>
    /// The result is t1's offset minus t2's, e.g. +03:00 and +01:00 give two hours.
    /// </summary>
    public static TimeSpan GetTimeZonesOffset(TimeZoneInfo t1, TimeZoneInfo t2)
    {
        var now = DateTime.UtcNow;
        return ConvertToTimeZone(now, t1) - ConvertToTimeZone(now, t2);
    }
    public static TimeZoneInfo GetTimeZoneByUtcOffset()
    {
        // With several same-base-offset candidates, the first whose DST support and current wall
        // time match the local zone wins.
        var zones = TimeZoneLogic.zones.FindAll(x => x.BaseUtcOffset == TimeZoneInfo.Local.BaseUtcOffset);
        TimeZoneInfo match = null;
        if(zones.Count==1)
            match = zones.First();
        else
        {            
            var now = DateTime.UtcNow;
            foreach (var item in zones)
            {
                if(item.SupportsDaylightSavingTime != TimeZoneInfo.Local.SupportsDaylightSavingTime)
                    continue;
                if(ConvertToTimeZone(now,item)!=ConvertToTimeZone(now,TimeZoneInfo.Local))
                    continue;
                return item;
            }
        }
        // Null when no zone matches; a sole candidate is returned unchecked.
        return match;
    }
}
