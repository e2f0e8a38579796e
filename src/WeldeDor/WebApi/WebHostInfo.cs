using System;

namespace WeldeDor.WebApi;

public class WebHostInfo
{
    private DateTime? brokenTime;
    private DateTime? scalerResetTime;
    
    public WebHostInfo(string host)
    {
        Host = host;
    }

    public string Host { get; }

    /// <summary>
    /// В случае 5xx http ответа сервер становится временно непригодным для использования
    /// </summary>
    public bool IsBroken() => brokenTime.HasValue && brokenTime.Value > DateTime.UtcNow;

    /// <summary>
    /// 2 минуты бан за 5xx http ответ
    /// </summary>
    public void Broke()
    {
        brokenTime = DateTime.UtcNow.AddMinutes(2);
        if (scalerResetTime is null)
        {
            if (Scaler < 3)
                Scaler++;
            else
            {
                // Scaler stays within 1..3: failures raise it 1→2→3, and the next one resets it
                // to 1 and freezes it for an hour.
                scalerResetTime = DateTime.UtcNow;
                ResetScaler();
            }
        }
        else if (scalerResetTime < DateTime.UtcNow.AddHours(-1))
        {
            scalerResetTime = null;
            // Rerunning after the hour counts this failure normally, so Scaler rises again from
            // 1.
            Broke();
        }
    }

    public void ResetScaler() => Scaler = 1;

    public byte Scaler { get; private set; } = 1;
}
