/*
 * Starts a local Python HTTP server and hands its address to tests through Address, which starts
 * it on first read. Start picks a free loopback port and launches python3 with the script in the
 * repository's stubs folder. Each line the server writes to standard error is collected into
 * Requests, and the process is killed when the domain unloads or the process exits. Start then
 * retries a TCP connect until the server accepts or about ten seconds pass.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace EVEMEEPv2.Tests
{
    /// <summary>
    /// Starts the stand-in of stubs/server.py (EVE API, eve-central, update server) once for the test run.
    /// </summary>
    public static class StubServer
    {
        public const string UserID = "1234567";
        public const string ApiKey = "MeepStubApiKey2026";

        private static string m_address;

        /// <summary>The requests the stand-in has answered, as it logs them ("GET /path -> 200").</summary>
        public static readonly List<string> Requests = new List<string>();

        /// <summary>The stand-in's address, e.g. http://127.0.0.1:40123/</summary>
        public static string Address
        {
            get
            {
                if (m_address == null)
                    Start();
                return m_address;
            }
        }

        private static void Start()
        {
            // Binding port 0 lets the system choose a free port, which is released again so the
            // server can take it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();

            // The repository root is four folders above the test host's folder.
            string root = new DirectoryInfo(TestEnvironment.HostFolder).Parent.Parent.Parent.Parent.FullName;
            ProcessStartInfo info = new ProcessStartInfo("python3", "\"" + Path.Combine(root, "stubs", "server.py") + "\" --port " + port);
            info.UseShellExecute = false;
            info.RedirectStandardError = true;
            Process server = Process.Start(info);
            // Error lines arrive on a reader thread, so the list is locked while a line is added.
            server.ErrorDataReceived += delegate(object sender, DataReceivedEventArgs e) { lock (Requests) Requests.Add(e.Data); };
            server.BeginErrorReadLine();
            AppDomain.CurrentDomain.DomainUnload += delegate { server.Kill(); };
            AppDomain.CurrentDomain.ProcessExit += delegate { server.Kill(); };

            // Up to 100 attempts, 100 ms apart; the address is set even if none of them connects.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            m_address = "http://127.0.0.1:" + port + "/";
        }
    }
}
