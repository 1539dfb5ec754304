using System.Collections.Concurrent;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;

// Windows Forms state (settings, open forms, the X display) is shared, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LogsConverter.Tests
{
    /// <summary>
    /// Drives the program's windows as Application.Run would: all on one STA thread with a
    /// Windows Forms synchronization context, so the forms' awaits come back to that thread
    /// (under Mono that context serves only the thread that first made it).
    /// </summary>
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> Tests = StartUiThread();

        private static BlockingCollection<Action> StartUiThread()
        {
            var tests = new BlockingCollection<Action>();
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (var test in tests.GetConsumingEnumerable())
                {
                    test();
                }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return tests;
        }

        public static void Run(Action test)
        {
            Exception error = null;
            using var done = new ManualResetEventSlim();
            Tests.Add(() =>
            {
                try
                {
                    test();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Dispose();
                    }

                    done.Set();
                }
            });
            done.Wait();
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public static void PumpUntil(Func<bool> condition, int timeoutMilliseconds = 15000)
        {
            var stopwatch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(stopwatch.ElapsedMilliseconds < timeoutMilliseconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static T Get<T>(object owner, string member)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            var type = owner.GetType();
            return (T)(type.GetField(member, flags)?.GetValue(owner) ?? type.GetProperty(member, flags).GetValue(owner));
        }

        /// <summary>
        /// Calls open, which shows a modal window sooner or later, and hands that window to
        /// handle, which must close it; pumps until it is closed and returns it.
        /// </summary>
        public static Form WithNextWindow(Action open, Action<Form> handle)
        {
            Form window = null;
            var known = Application.OpenForms.Cast<Form>().ToList();
            using var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                window = Application.OpenForms.Cast<Form>().FirstOrDefault(x => !known.Contains(x) && x.Visible);
                if (window != null)
                {
                    timer.Stop();
                    handle(window);
                }
            };
            timer.Start();
            open();
            PumpUntil(() => window != null && !window.Visible);
            return window;
        }
    }

    /// <summary>
    /// The logger stand-in (stubs/logger/start) on a pseudo-terminal linked as port; with
    /// answers false, a pseudo-terminal that nothing answers on.
    /// </summary>
    internal sealed class Logger : IDisposable
    {
        public const string StandInPort = "/dev/ttyUSB7";
        public const string SilentPort = "/dev/ttyUSB8";
        private readonly Process _process;

        public Logger(string port, bool answers = true)
        {
            var start = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/logger/start");
            _process = Process.Start(answers
                ? new ProcessStartInfo(start, port) { UseShellExecute = false }
                : new ProcessStartInfo("socat", $"-u pty,raw,echo=0,link={port} /dev/null") { UseShellExecute = false });
            Ui.PumpUntil(() => File.Exists(port));
        }

        public void Dispose()
        {
            Process.Start(new ProcessStartInfo("kill", _process.Id.ToString()) { UseShellExecute = false }).WaitForExit();
            _process.WaitForExit();
        }
    }
}
