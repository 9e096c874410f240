/*
 * Runs Device.exe under mono as a child process and points it, through MONO_REGISTRY_PATH, at the
 * registry folder the tests use. It records the process's standard output lines so tests can wait
 * for commands it printed. The constructor blocks until the process announces its port, so Port is
 * set before anyone uses the object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace NRF0.Tests
{
    /// <summary>
    /// The device stand-in, plugged in for a test and unplugged after it, with the commands it got.
    /// </summary>
    sealed class Device : IDisposable
    {
        readonly Process process = new Process();
        readonly List<String> lines = new List<String>();

        public Device(String arguments)
        {
            process.StartInfo = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Device.exe") + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            process.StartInfo.EnvironmentVariables["MONO_REGISTRY_PATH"] = Window.Registry;
            // Output arrives on another thread, so every access to lines goes through the same
            // lock. The final event carries null when the stream closes, which is why the check
            // below skips null lines.
            process.OutputDataReceived += (sender, e) =>
            {
                lock (lines)
                {
                    lines.Add(e.Data);
                }
            };
            process.Start();
            process.BeginOutputReadLine();
            // Fails the constructing test if the announcement doesn't come within Until's default
            // of eight seconds.
            Assert.True(Window.Until(() => Lines().Any(line => line != null && line.StartsWith("The 2x device is on "))));
            Port = Lines().First(line => line.StartsWith("The 2x device is on ")).Substring("The 2x device is on ".Length);
        }

        public String Port { get; private set; }

        public String[] Lines()
        {
            lock (lines)
            {
                return lines.ToArray();
            }
        }

        /// <summary>
        /// Waits until each command has come among the lines after the first <paramref name="from"/>.
        /// </summary>
        public bool Got(int from, params String[] commands)
        {
            // Lines is re-read on every poll, and the order of the commands doesn't matter.
            return Window.Until(() => commands.All(Lines().Skip(from).Contains));
        }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                // Sends a blank line on standard input, then waits up to five seconds for the
                // process to exit. Once the process has exited this does nothing, so a second
                // Dispose does nothing either.
                process.StandardInput.WriteLine();
                process.WaitForExit(5000);
            }
        }
    }
}
