/*
 * Test scaffolding shared by the test classes. InTempFolder moves each test into a new empty
 * folder and back again on disposal, and offers reflection helpers for private members. StandIn
 * starts a local Python server and makes it the proxy for all web requests. Parallel runs are off
 * for the assembly because the current directory and WebRequest.DefaultWebProxy are process-wide.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SiteSeeker.Tests
{
    /// <summary>
    /// Each test runs in a new empty working folder, where the program keeps log.xml and
    /// preference.ini.
    /// </summary>
    public abstract class InTempFolder : IDisposable
    {
        /// <summary>
        /// A field initializer runs before the constructor body, so this holds the folder from
        /// before the move.
        /// </summary>
        private readonly string previous = Directory.GetCurrentDirectory();

        protected InTempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "siteseeker-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
        }

        public virtual void Dispose()
        {
            Directory.SetCurrentDirectory(previous);
        }

        internal static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Given a Type, this calls a static method of that type with a null target; given an
        /// object, it searches that object's type and calls on the object.
        /// </summary>
        internal static object Call(object owner, string name, params object[] arguments)
        {
            Type type = owner as Type ?? owner.GetType();
            return type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
                .Invoke(owner is Type ? null : owner, arguments);
        }
    }

    /// <summary>
    /// Starts stubs/standin.py on a free port, answering after delay seconds, and sends every
    /// web request through it.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        private readonly Process server;
        public int Port { get; private set; }

        public StandIn(double delay = 0)
        {
            Port = FreePort();
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries' folder until one holds stubs/standin.py, and that
            // folder becomes the server's working folder.
            while (!File.Exists(Path.Combine(folder, "stubs", "standin.py")))
                folder = Path.GetDirectoryName(folder);
            // The invariant culture keeps a fractional delay such as 0.5 written with a dot on the
            // command line.
            server = Process.Start(new ProcessStartInfo("python3", string.Format(CultureInfo.InvariantCulture, "stubs/standin.py {0} {1}", Port, delay))
            {
                WorkingDirectory = folder,
                UseShellExecute = false
            });
            // Waits until the port accepts a connection, trying up to 100 times at 100 ms
            // intervals, about 10 seconds in all.
            for (int attempt = 0; attempt < 100; attempt++)
            {
                try { using (new TcpClient("127.0.0.1", Port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Port);
        }

        public static int FreePort()
        {
            // Port 0 lets the system pick a free port, and the listener stops at once so the
            // server can bind to that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            server.Kill();
        }
    }
}
