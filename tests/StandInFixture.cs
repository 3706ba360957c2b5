/*
 * Launches the reader executable under mono, passing it the address, port, tag list and device
 * password. It then blocks until a TCP connect succeeds, or throws after about ten seconds. The
 * assembly attribute runs tests one at a time, and ReaderCollection hands this single fixture to
 * every class in the "reader" collection. Dispose kills the process when the run ends.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Starts the reader stand-in on 127.0.0.2 for the whole run and points the library's search
    /// address at it. The library keeps singletons, so every test is in this one collection.
    /// </summary>
    public sealed class StandInFixture : IDisposable
    {
        public const string Address = "127.0.0.2";
        public const string Port = "5000";
        public const string Epc1 = "300833B2DDD9014000000001";
        public const string Epc2 = "300833B2DDD9014000000002";
        public const string EpcWrite = "300833B2DDD9014000000003";
        public const string EpcKill = "300833B2DDD9014000000004";
        public const string Tid1 = "E2801160200000000000AAAA";
        public const string DevicePassword = "1234";

        readonly Process process;

        public StandInFixture()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReaderStandIn.exe");
            // Only Epc1 carries a TID, after a colon; the other EPCs follow comma-separated
            // without one.
            string tags = Epc1 + ":" + Tid1 + "," + Epc2 + "," + EpcWrite + "," + EpcKill;
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" --address " + Address + " --port " + Port + " --tags " + tags + " --password " + DevicePassword)
            {
                UseShellExecute = false,
            });
            Environment.SetEnvironmentVariable("BELVETIA_SEARCH_ADDRESS", Address);
            // Tries a TCP connection up to 100 times, 100 ms apart. The first one that succeeds is
            // closed at once and ends the constructor.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient(Address, int.Parse(Port)))
                        return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("the reader stand-in did not start");
        }

        public void Dispose()
        {
            process.Kill();
            // Blocks until the killed process has actually exited, so it does not outlive the run.
            process.WaitForExit();
        }
    }

    [CollectionDefinition("reader")]
    public class ReaderCollection : ICollectionFixture<StandInFixture>
    {
    }
}
