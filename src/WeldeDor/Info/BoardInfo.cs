/*
 * Holds a board's shown data. The task list is observable, so added tasks appear in bound lists.
 */
using System;
using System.Collections.ObjectModel;

namespace WeldeDor.Info
{
    public class BoardInfo : NotifyInfo
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public TimeSpan DayTime { get; set; }
        public ObservableCollection<TaskInfo> TaskList { get; set; } = new();
    }
}
