using System.ComponentModel;

namespace WeldeDor.Info
{
    /// <summary>
    /// Shown data whose values change in place: Refresh tells the view to read them again.
    /// </summary>
    public class NotifyInfo : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void Refresh() => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
    }
}
