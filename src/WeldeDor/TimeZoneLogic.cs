/*
 * Builds once, before the class is first used, a static copy of the system's time zones, appending
 * UTC when no listed zone shares its Id.
 */
using Avalonia.Media;
using Avalonia.Media.Imaging;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace WeldeDor;

public partial class TimeZoneLogic
{
    private static List<TimeZoneInfo> zones;
    private static TimeZoneInfo utc;

    static TimeZoneLogic()
    {
        utc = TimeZoneInfo.Utc;
        zones = new List<TimeZoneInfo>(TimeZoneInfo.GetSystemTimeZones());
        // Matching on Id rather than on the object keeps UTC from appearing twice.
        if (!zones.Exists(x => x.Id == utc.Id))
            zones.Add(utc);
    }

}
