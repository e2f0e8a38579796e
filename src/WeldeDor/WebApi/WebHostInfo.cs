using System;

namespace WeldeDor.WebApi;

public class WebHostInfo
{
    private DateTime? brokenTime;
    private DateTime? ScallerSetted;
    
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
        if (ScallerSetted is null)
        {
            if (Scaller < 3)
                Scaller++;
            else
            {
                // Scaller stays within 1..3: failures raise it 1→2→3, and the next one resets it
                // to 1 and freezes it for an hour.
                ScallerSetted = DateTime.UtcNow;
                ResetScaller();
            }
        }
        else if (ScallerSetted < DateTime.UtcNow.AddHours(-1))
        {
            ScallerSetted = null;
            // Rerunning after the hour counts this failure normally, so Scaller rises again from
            // 1.
            Broke();
        }
    }

    public void ResetScaller() => Scaller = 1;

    public byte Scaller { get; private set; } = 1;
}
