using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace MDCv2.Tests
{
    /// <summary>
    /// Runs window code on one message-pumping thread shared by all tests, answers the message
    /// box and file dialogs as a user would, and reaches the forms' designer fields by name.
    /// </summary>
    internal static class Ui
    {
        private static Control host;

        public const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>The Modbus TCP port of the device stand-in (stubs/with-device.sh).</summary>
        public static string DevicePort => Environment.GetEnvironmentVariable("MDC_TCP_PORT") ?? "5000";

        /// <summary>The serial line of the device stand-in.</summary>
        public static string DeviceLine => Environment.GetEnvironmentVariable("MDC_TTY") ?? "/dev/ttyUSB0";

        /// <summary>The folder of the test assembly, where the programs are copied.</summary>
        public static string Folder => Path.GetDirectoryName(typeof(Ui).Assembly.Location);

        static Ui()
        {
            // The thread must not touch this class's statics before this constructor ends.
            using var ready = new ManualResetEventSlim();
            Control control = null;
            var thread = new Thread(() =>
            {
                control = new Control();
                _ = control.Handle;
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            host = control;
            XtraMessageBox.Answer = args => args.Buttons[0];
        }

        public static T Run<T>(Func<T> func) => (T)host.Invoke(func);

        public static void Run(Action action) => host.Invoke(action);

        /// <summary>Polls the condition on the window thread until it holds.</summary>
        public static void WaitFor(Func<bool> condition, int seconds = 10)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!Run(condition))
            {
                Assert.True(DateTime.Now < end, "timed out waiting for the window");
                Thread.Sleep(50);
            }
        }

        /// <summary>Lets the window thread and the link work for a while.</summary>
        public static void Pause(int milliseconds)
        {
            Thread.Sleep(milliseconds);
            Run(() => { });
        }

        public static T Get<T>(object owner, string name)
        {
            var type = owner.GetType();
            var field = type.GetField(name, Members);
            return (T)(field != null ? field.GetValue(owner) : type.GetProperty(name, Members).GetValue(owner));
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethods(Members).First(x => x.Name == name && x.GetParameters().Length == args.Length)
                        .Invoke(owner, args);
        }

        /// <summary>Answers the next open/save dialogs with the given path.</summary>
        public static void AnswerFiles(string path)
        {
            XtraOpenFileDialog.Answer = () => path;
            XtraSaveFileDialog.Answer = () => path;
        }

        /// <summary>A parameter file with the three header lines and the given address lines.</summary>
        public static string ParameterFile(int count, Func<int, int> value)
        {
            var path = Path.Combine(Path.GetTempPath(), $"mdcv2-params-{Guid.NewGuid():N}.csv");
            File.WriteAllLines(path, new[] { "Device,MDCv2", $"Version,{value(875)}", "Date,12/13/2026" }
                .Concat(Enumerable.Range(1, count).Select(x => $"{x},{value(x)}")));
            return path;
        }
    }
}
