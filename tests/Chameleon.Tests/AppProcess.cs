/*
 * Runs the app's host as a child process for end-to-end tests and drives its text interface
 * through standard input and output. Output lines arrive on a reader callback and are cut into
 * screens, each running from a line that starts with "=== " to a line that is exactly "===". The
 * whole output is also kept, for text searches and for timeout messages. A test step usually waits
 * for a screen with WaitFor, finds a line's bracketed number with LineOf, and sends that number
 * with Tap or Send. All shared state is guarded by the lock on the screen list, which is also the
 * monitor that wakes waiting callers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Chameleon.Tests
{
    /// <summary>
    /// Starts the app as the README does (AndroidHost runs the head's MainActivity) and talks to its
    /// text screen.
    /// </summary>
    sealed class AppProcess : IDisposable
    {
        readonly Process _process;
        /// <summary>
        /// Finished screens in the order they were printed; the lock on this list guards every
        /// field below, and waiting callers sleep on it as a monitor.
        /// </summary>
        readonly List<string> _screens = new List<string>();
        /// <summary>
        /// Collects the lines of the screen being printed; it is cleared at each header line.
        /// </summary>
        readonly StringBuilder _current = new StringBuilder();
        /// <summary>
        /// Everything printed, including stderr lines with a prefix, used by WaitForOutput, Output
        /// and the timeout messages.
        /// </summary>
        readonly StringBuilder _all = new StringBuilder();
        /// <summary>
        /// Index of the next screen WaitFor has not yet looked at; screens before it are never
        /// matched again.
        /// </summary>
        int _seen;

        public AppProcess(string dataDir, string apiBaseUrl = null)
        {
            // Runs the built host DLL with the dotnet launcher; all three streams are redirected
            // so the test can type commands and read both outputs.
            var start = new ProcessStartInfo("dotnet", HostPath)
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false
            };
            // Each instance gets its own data directory, so tests do not share stored settings
            // unless they reuse a directory on purpose.
            start.Environment["CHAMELEON_DATA_DIR"] = dataDir;
            // Falls back to a fixed local address when a test runs no server of its own.
            start.Environment["ZALMEDEX_API_BASE_URL"] = apiBaseUrl ?? "http://127.0.0.1:9";
            _process = Process.Start(start);
            // Handlers are attached before reading begins, so no line is missed.
            _process.OutputDataReceived += (s, e) => OnLine(e.Data);
            // Stderr lines only go into the full output and do not pulse the monitor, so they
            // never wake a waiter by themselves.
            _process.ErrorDataReceived += (s, e) => { lock (_screens) _all.AppendLine("stderr: " + e.Data); };
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();
        }

        /// <summary>AndroidHost in its own build output (bin/Configuration/net10.0), as `dotnet run` starts it.</summary>
        static string HostPath
        {
            get
            {
                // Drops the trailing separator before the output folder's name and parent are
                // read.
                var output = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
                var root = output;
                // Walks up from the test output folder until it reaches the folder holding the
                // solution file; if none is found, Parent eventually becomes null and this throws.
                while (!File.Exists(Path.Combine(root.FullName, "Chameleon.sln")))
                {
                    root = root.Parent;
                }

                // Reuses the test build's configuration and framework folder names, so the host
                // from the same build is run; for example, …/bin/Debug/net10.0 gives
                // stubs/AndroidHost/bin/Debug/net10.0/AndroidHost.dll.
                return Path.Combine(root.FullName, "stubs", "AndroidHost", "bin", output.Parent.Name, output.Name, "AndroidHost.dll");
            }
        }

        /// <summary>
        /// A fresh temporary directory on each call; pass the same one to a second AppProcess to
        /// test what the app stored.
        /// </summary>
        public static string NewDataDir() => Directory.CreateTempSubdirectory("chameleon").FullName;

        void OnLine(string line)
        {
            lock (_screens)
            {
                // A null line marks the end of the stream, and there is nothing to record.
                if (line == null)
                {
                    return;
                }

                _all.AppendLine(line);
                // Pulses after every line, so WaitForOutput can react to lines that are not part
                // of any screen.
                Monitor.PulseAll(_screens);
                // A header such as "=== dialog: …" starts a new screen and throws away any loose
                // lines gathered before it; the closing "===" has no trailing space, so it does
                // not reset.
                if (line.StartsWith("=== "))
                {
                    _current.Clear();
                }

                _current.AppendLine(line);
                if (line == "===")
                {
                    // The stored screen includes both its header line and its closing line.
                    _screens.Add(_current.ToString());
                    Monitor.PulseAll(_screens);
                }
            }
        }

        /// <summary>Waits for a screen printed after the last one taken that contains every text.</summary>
        public string WaitFor(params string[] texts)
        {
            // A 30-second deadline covers the whole call, however many screens are skipped on the
            // way.
            var deadline = DateTime.UtcNow.AddSeconds(30);
            lock (_screens)
            {
                while (true)
                {
                    // Screens that lack any of the texts are passed over for good, because _seen
                    // moves past them; a test cannot go back to one it skipped.
                    for (; _seen < _screens.Count; _seen++)
                    {
                        if (texts.All(_screens[_seen].Contains))
                        {
                            // The post-increment consumes the matched screen, so the next WaitFor
                            // looks only at later screens.
                            return _screens[_seen++];
                        }
                    }

                    var left = deadline - DateTime.UtcNow;
                    // Once the host has exited, no new screen can arrive. The call waits 200 ms
                    // for a final pulse and throws if none comes, instead of using up the rest of
                    // the deadline; if a pulse does come, the loop checks the screens again.
                    if (left <= TimeSpan.Zero || _process.HasExited && !Monitor.Wait(_screens, 200))
                    {
                        throw new TimeoutException($"No screen with \"{string.Join("\", \"", texts)}\". Output:\n{_all}");
                    }

                    // The wait gives up the lock while sleeping, so OnLine can add screens; it
                    // wakes either on a pulse or when the time runs out.
                    Monitor.Wait(_screens, left);
                }
            }
        }

        /// <summary>Waits until the app has printed the text anywhere (a line that is no screen).</summary>
        public void WaitForOutput(string text)
        {
            var deadline = DateTime.UtcNow.AddSeconds(30);
            lock (_screens)
            {
                // Searches the whole output each time it wakes, so text printed before the call
                // also counts.
                while (!_all.ToString().Contains(text))
                {
                    var left = deadline - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero)
                    {
                        throw new TimeoutException($"No output \"{text}\". Output:\n{_all}");
                    }

                    Monitor.Wait(_screens, left);
                }
            }
        }

        /// <summary>The number of the first line of a screen that contains the text.</summary>
        public static string LineOf(string screen, string text)
        {
            // Multiline lets ^ match at each line start, and . does not cross line breaks, so the
            // text must be on the numbered line itself. Escaping makes brackets literal. For
            // example, "[3] [ Connect ]" with "[ Connect ]" gives "3", and the first matching line
            // wins.
            var match = Regex.Match(screen, @"^\[(\d+)\] .*" + Regex.Escape(text), RegexOptions.Multiline);
            if (!match.Success)
            {
                throw new InvalidOperationException($"No line with \"{text}\" in:\n{screen}");
            }

            return match.Groups[1].Value;
        }

        public void Send(string command)
        {
            _process.StandardInput.WriteLine(command);
            // Flushing makes the app receive the command now rather than when the buffer fills.
            _process.StandardInput.Flush();
        }

        /// <summary>Taps the first line of the screen that holds the text.</summary>
        public void Tap(string screen, string text) => Send(LineOf(screen, text));

        /// <summary>Picks a device type, and a connection method when one is named, in Settings; returns the Connect screen.</summary>
        public string Choose(string deviceType, string connectionMethod = null)
        {
            // Settings is opened from the start screen, and each WaitFor is for the screen the
            // next tap acts on.
            Tap(WaitFor("Start by scanning"), "Settings");
            Tap(WaitFor("Search settings"), "Device type");
            Tap(WaitFor("Device type", deviceType), deviceType);
            // The double space matches how the Settings screen lays out a label and its value.
            var settings = WaitFor("Device type:  " + deviceType);
            if (connectionMethod != null)
            {
                Tap(settings, "Connection method");
                Tap(WaitFor(connectionMethod), connectionMethod);
                WaitFor("Connection method:  " + connectionMethod);
            }

            // Returns to the start screen, where the caller can tap Connect.
            Send("back");
            return WaitFor("Start by scanning");
        }

        /// <summary>Connects the simulated Welrevan by strongest signal; returns the ready Connect screen.</summary>
        public string ConnectSimulatedWelrevan()
        {
            // Connecting with this method needs no device pick, so the ready screen follows on its
            // own.
            Tap(Choose("Simulator", "Simulated Welrevan Strongest Signal"), "[ Connect ]");
            return WaitFor("Welrevan Connected", "[ Scan ]");
        }

        public string Output
        {
            get
            {
                lock (_screens)
                {
                    return _all.ToString();
                }
            }
        }

        public void Quit()
        {
            Send("quit");
            if (!_process.WaitForExit(10000))
            {
                // If the host is still running after 10 seconds, it is killed along with any child
                // processes.
                _process.Kill(true);
            }
        }

        public void Dispose()
        {
            // Quit only runs while the host is alive. An IOException from writing to a closed
            // input pipe is ignored, so Dispose still releases the process.
            if (!_process.HasExited)
            {
                try { Quit(); } catch (IOException) { }
            }

            _process.Dispose();
        }
    }
}
