using System;

namespace WeldeDor.WebApi
{
    public class WebHostInfo
    {
        public string Host { get; }
        private DateTime? brokenTime = null;

        public bool IsBroken() => brokenTime.HasValue && brokenTime.Value > DateTime.UtcNow;

        public byte Scaller { get; private set; } = 1;
        private DateTime? ScallerSetted = null;

        public void Broke()
        {
            brokenTime = DateTime.UtcNow.AddMinutes(2);
            if(!ScallerSetted.HasValue)
            {
                if (Scaller<3)
                    Scaller++;
                else
                {
                    ScallerSetted = DateTime.UtcNow;
                    ResetScaller();
                }
            }
            else
            {
                if (ScallerSetted.Value.AddHours(1) < DateTime.UtcNow)
                {
                    ScallerSetted = null;
                    Broke();
                }
            }
        }

        public void ResetScaller() => Scaller = 1;

        public WebHostInfo(string host)
        {
            Host = host;
        }
    }
}
