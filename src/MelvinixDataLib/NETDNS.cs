using System;
using System.Net.Sockets;

namespace MelvinixDataLib
{
    /// <summary>
    /// Network reachability checks.
    /// </summary>
    public static class NETDNS
    {
        /// <summary>
        /// True when a TCP connection to host:port is accepted within two seconds.
        /// </summary>
        public static bool PingHost(string host, int port)
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    IAsyncResult result = client.BeginConnect(host, port, null, null);
                    bool connected = result.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(2)) && client.Connected;
                    if (connected)
                    {
                        client.EndConnect(result);
                    }
                    return connected;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
