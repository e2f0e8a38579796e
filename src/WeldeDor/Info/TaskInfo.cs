using System;
using Newtonsoft.Json;

namespace WeldeDor.Info
{
    public class TaskInfo : NotifyInfo
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public TimeSpan Time { get; set; }

        /// <summary>
        /// True while this task is tracked; its StartStopButtonControl then shows the stop look.
        /// </summary>
        [JsonIgnore]
        public bool Tracking { get; set; }
    }
}
