/*
 * Lets only one instance run. The first instance creates and holds the .locked file, binds a UDP
 * socket on an OS-chosen loopback port and writes that port into .sync. A later instance fails to
 * create .locked, reads the port from .sync and sends a 4-byte signal there. On that signal the
 * first instance brings its window to the front.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace WeldeDor
{
    public class SingleAppLogic
    {
        static Stream lockedFile;
        static Mutex mutex;

        static string lockedFilePath => IOHelper.GetClearPath(Cache.GetWeldeDorPath(), ".locked");
        static string syncFilePath => IOHelper.GetClearPath(Cache.GetWeldeDorPath(), ".sync");
        static MainWindow mw;

        public static bool TryStart(MainWindow mw)
        {
            SingleAppLogic.mw = mw;
            try
            {
                // File.Create opens without sharing and the stream stays open, so a second
                // instance's create throws into the catch.
                lockedFile = File.Create(lockedFilePath);
                StartUDPBinding();

                mutex = new(false, "nJJ3YJ9jy5GP8JTjjv");
                return true;
            }
            catch
            {
                // TryStart then returns false after asking the running instance to come forward.
                BackToForeground();
            }

            return false;
        }

        public static void Stop()
        {
            // Disposing the stream releases .locked so a new instance can start.
            lockedFile?.Dispose();
        }

        static void BackToForeground()
        {
            try
            {
                // A missing .sync or any error just returns silently.
                if (File.Exists(syncFilePath))
                {
                    using (FileStream str = File.Open(syncFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        byte[] arr = new byte[4];
                        str.Read(arr, 0, 4);
                        SendUDPForeground(BitConverter.ToInt32(arr));
                    }
                }
            }
            catch { }
        }

        static void SendUDPForeground(int port)
        {
            using UdpClient cl = new();
            cl.Connect(new IPEndPoint(IPAddress.Loopback, port));
            cl.Send(BitConverter.GetBytes(849305030), 4);
        }

        static async void StartUDPBinding()
        {
            UdpClient cl = new();
            // Port 0 lets the OS pick a free port, which is then published through .sync.
            cl.Client.Bind(new IPEndPoint(IPAddress.Loopback, 0));

            await Task.Run(async () =>
            {
                using (FileStream str = File.Create(syncFilePath))
                {
                    str.Write(BitConverter.GetBytes(((IPEndPoint)cl.Client.LocalEndPoint).Port), 0, 4);
                    str.Flush();
                }

                IPEndPoint point = null;
                while (true)
                {
                    // Blocks the Task.Run thread indefinitely, waiting for datagrams.
                    byte[] data = cl.Receive(ref point);

                    // Only 4-byte IPv4 loopback datagrams are decoded; only the value sent by
                    // SendUDPForeground acts.
                    if (point.Address.Equals(IPAddress.Loopback) && point.AddressFamily == AddressFamily.InterNetwork && data.Length == 4)
                    {
                        int resSignal = BitConverter.ToInt32(data);
                        switch (resSignal)
                        {
                            case 849305030:
                                // The loop runs off the UI thread, so the window call goes through
                                // SafeInvoke.
                                mw.SafeInvoke(() =>
                                {
                                    mw.BringToForeGround();
                                });
                                break;
                        }
                    }
                }
            });
        }
    }
}
