/*
 * Tests the program start and its update check against a local UpdateServer, reached through the
 * http_proxy variable and WebRequest.DefaultWebProxy. In-process tests either call Update directly
 * or run the entry point on a thread of their own. Out-of-process tests start the program under
 * mono in a new working folder, with a private server whose data reports a newer version. They
 * feed it an answer on standard input, then check its exit code, its output and the log the update
 * tool writes. Each process-wide setting a test changes is restored in a finally block.
 */
using Newtonsoft.Json.Linq;
using PriveZo.Update.Core;
using Sunny.UI;
using Sunny.UI.Demo.Forms;
using Sunny.UI.Demo.Forms.Test;
using Sunny.UI.Demo.Model;
using Sunny.UI.Demo.Util;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace SunnyUIDemo.Tests
{
    /// <summary>
    /// The start and its update check, against the update server stand-in. This process reaches it
    /// through http_proxy, set before its first request; the program started as a process of its
    /// own gets a server and a data file of its own.
    /// </summary>
    public class StartAndUpdateTests
    {
        private static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

        static StartAndUpdateTests()
        {
            // The shipped data file holds the program's entry at the program's version.
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + StartServer(Path.Combine(Bin, "software.json")));
        }

        /// <summary>
        /// Port 0 lets the system pick a free port, and the port actually bound is read back from
        /// LocalEndpoint. The server also serves Bin's update.exe as the tool to download.
        /// </summary>
        private static int StartServer(string dataFile) =>
            ((IPEndPoint)UpdateServer.Start(0, dataFile, Path.Combine(Bin, "update.exe")).LocalEndpoint).Port;

        [Fact]
        public void StartChecksForUpdateLoadsTheSettingsAndOpensTheMainWindow()
        {
            XmlHelper.Update("/SystemCfg/AllowErrTimes", "value", "7");
            // The entry point runs with no arguments on an STA thread, as Windows Forms requires.
            // Marking it background keeps it from holding the test process open.
            Thread program = new Thread(() => typeof(FMain).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));
            program.SetApartmentState(ApartmentState.STA);
            program.IsBackground = true;
            program.Start();
            try
            {
                FMain window = null;
                Ui.WaitFor(() => (window = Ui.OpenForm<FMain>()) != null, "the main window");
                // 7 comes from the settings file written above; the cycle keeps its default of 90.
                Assert.Equal("7", SysCfgParam.AllowErrTimes);
                Assert.Equal("90", SysCfgParam.DataClrCycle);
                OpensFrom<FSysSet>(window, "btnSysSet");
                OpensFrom<FHisData>(window, "btnHisData");
                // Close is marshalled onto the window's own thread.
                window.Invoke(new Action(window.Close));
            }
            finally
            {
                XmlHelper.Update("/SystemCfg/AllowErrTimes", "value", "6");
            }
        }

        private static void OpensFrom<T>(FMain window, string button) where T : Form
        {
            // BeginInvoke returns at once. Invoke would block here, because the click handler
            // waits in ShowDialog until the dialog closes.
            window.BeginInvoke(new Action(() => Ui.Find<UIButton>(window, button).PerformClick()));
            T form = null;
            Ui.WaitFor(() => (form = Ui.OpenForm<T>()) != null, typeof(T).Name);
            // Closing the dialog ends ShowDialog, letting the click handler on the program's
            // thread return.
            form.Invoke(new Action(form.Close));
        }

        [Fact]
        public void QueryAppInfoDecryptsTheEntryOfTheSoftwareId()
        {
            Update.PassWord = "UPDATE_PASSWORD!";
            // Id picks the entry in the server's data; these static fields must be set before
            // QueryAppInfo.
            Update.Id = 1001;
            Update.SubId = -1;
            Update.SoftwareInfo info = Update.QueryAppInfo();
            Assert.Equal(1001, info.软件ID);
            Assert.Equal("SunnyUIDemo", info.软件名称);
            Assert.Equal(1.0f, info.当前版本);
            Assert.False(info.强制更新);

            // The server's error reply holds no data.
            Update.Id = 9999;
            // An Id with no entry gets the error reply, so no info is returned.
            Assert.Null(Update.QueryAppInfo());
        }

        /// <summary>
        /// Runs the update check in a new working folder, as the program does without arguments,
        /// within a minute: it asks the server at the port and fetches files through filePort.
        /// </summary>
        private static bool CheckAgainst(int port, int filePort, int id)
        {
            // http_proxy, the default proxy and the working folder are process-wide, so they are
            // saved here and restored in the finally block for the other tests.
            string proxy = Environment.GetEnvironmentVariable("http_proxy"), dir = Environment.CurrentDirectory;
            IWebProxy webProxy = WebRequest.DefaultWebProxy;
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
            // Queries go to port through http_proxy, and downloads go through filePort; the
            // forced-update test uses this split to make only the download fail.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + filePort);
            Environment.CurrentDirectory = NewDir();
            try
            {
                // Runs as a task so a hanging check fails the test after a minute instead of
                // stalling the run.
                Task<bool> check = Task.Run(() => Update.CheckUpdate(new string[0], "UPDATE_PASSWORD!", id, 1.0f));
                Assert.True(check.Wait(60000), "The update check did not end");
                return check.Result;
            }
            finally
            {
                Environment.SetEnvironmentVariable("http_proxy", proxy);
                WebRequest.DefaultWebProxy = webProxy;
                Environment.CurrentDirectory = dir;
            }
        }

        /// <summary>
        /// Binds a free loopback port and releases it at once, so the returned port has no listener
        /// and connections to it are refused.
        /// </summary>
        private static int ClosedPort()
        {
            TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            closed.Stop();
            return ((IPEndPoint)closed.LocalEndpoint).Port;
        }

        [Fact]
        public void UpdateCheckGoesOnWhenTheServerAnswersAnErrorOrIsNotThere()
        {
            int port = StartServer(Path.Combine(Bin, "software.json"));
            // An error reply and an unreachable server both let the program go on, with true.
            Assert.True(CheckAgainst(port, port, 9999));
            Assert.True(CheckAgainst(ClosedPort(), ClosedPort(), 1001));
        }

        [Fact]
        public void ForcedUpdateWhoseToolCannotBeFetchedLeavesTheProgramToGoOn()
        {
            Assert.True(CheckAgainst(StartServer(NewerVersionData(NewDir(), true)), ClosedPort(), 1001));
        }

        [Fact]
        public void TokenOfTheCurrentMinuteGoesOnWithoutAskingTheServer()
        {
            // Encrypt is private and is reached by reflection. The text is the current minute on a
            // 12-hour clock, because of hh.
            string token = (string)typeof(Update).GetMethod("Encrypt", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { DateTime.Now.ToString("yyyy-MM-dd hh:mm") });
            // The stand-in logs each request line on the console.
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            Console.SetOut(log);
            try
            {
                Assert.True(Update.CheckUpdate(new[] { token }, "UPDATE_PASSWORD!", 1001, 1.0f));
            }
            finally
            {
                Console.SetOut(console);
            }
            // The server writes each request line to the console, which is captured in log; no
            // getVersionInfo line means the server was never asked.
            Assert.DoesNotContain("getVersionInfo", log.ToString());
        }

        /// <summary>
        /// Starts the program in a new working folder, its server's entry at version 2.0, answers
        /// the question and waits for the program to end.
        /// </summary>
        private static int RunProgram(string dir, bool forced, string answer, out string output, string args = "")
        {
            string data = NewerVersionData(dir, forced);
            // The exe path is quoted so a folder with spaces still works.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(Bin, "SunnyUIDemo.exe") + "\" " + args)
            {
                WorkingDirectory = dir, UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true,
            };
            // Only the child process gets this server; the test process's own proxy is untouched.
            start.EnvironmentVariables["http_proxy"] = "http://127.0.0.1:" + StartServer(data);
            using (Process process = Process.Start(start))
            {
                process.StandardInput.WriteLine(answer);
                // Closing input means any further prompt reads end of input instead of waiting.
                process.StandardInput.Close();
                // Reading starts before the wait so a full output pipe cannot stall the child.
                Task<string> read = process.StandardOutput.ReadToEndAsync();
                bool exited = process.WaitForExit(60000);
                if (!exited)
                    process.Kill();
                Assert.True(exited, "The program did not end");
                output = read.Wait(10000) ? read.Result : "";
                return process.ExitCode;
            }
        }

        /// <summary>
        /// A data file in the folder whose entry is at version 2.0, forced or not.
        /// </summary>
        private static string NewerVersionData(string dir, bool forced)
        {
            JArray entries = JArray.Parse(File.ReadAllText(Path.Combine(Bin, "software.json")));
            // Version 2.0 is newer than the 1.0 the program reports, so an update is offered.
            entries[0]["thisVersion"] = 2.0;
            entries[0]["forceType"] = forced;
            string data = Path.Combine(dir, "software.json");
            File.WriteAllText(data, entries.ToString());
            return data;
        }

        private static string NewDir() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        /// <summary>
        /// The arguments that the update tool stand-in was started with.
        /// </summary>
        private static string[] UpdateToolArgs(string dir)
        {
            string log = Path.Combine(dir, "update.log");
            // The tool writes its two arguments as two lines, so the file is read only once both
            // are present.
            Ui.WaitFor(() => File.Exists(log) && File.ReadAllLines(log).Length == 2, "update.log");
            return File.ReadAllLines(log);
        }

        [Fact]
        public void NewerVersionAcceptedFetchesAndStartsTheUpdateToolThenExits()
        {
            string dir = NewDir();
            Assert.Equal(0, RunProgram(dir, false, "y", out string output));
            // The offer shows the new version and its release notes before asking.
            Assert.Contains("[V2]", output);
            Assert.Contains("First release", output);
            Assert.True(File.Exists(Path.Combine(dir, "update.exe")));
            string[] args = UpdateToolArgs(dir);
            // The first argument must decode as Base64 to a non-empty byte array; the second is 1.
            Assert.NotEmpty(Convert.FromBase64String(args[0]));
            Assert.Equal("1", args[1]);
        }

        [Fact]
        public void ForcedUpdateAsksNothingAndKeepsAMatchingUpdateTool()
        {
            string dir = NewDir();
            string tool = Path.Combine(dir, "update.exe");
            File.Copy(Path.Combine(Bin, "update.exe"), tool);
            // A fixed old timestamp shows later whether the program rewrote the file.
            DateTime stamp = new DateTime(2020, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            File.SetLastWriteTimeUtc(tool, stamp);
            Assert.Equal(0, RunProgram(dir, true, "", out string output));
            Assert.DoesNotContain("[y/n]", output);
            Assert.Equal("1", UpdateToolArgs(dir)[1]);
            // The timestamp is unchanged, so the existing tool was used rather than fetched again.
            Assert.Equal(stamp, File.GetLastWriteTimeUtc(tool));
        }

        [Fact]
        public void TokenThatDoesNotDecryptEndsTheProgram()
        {
            string dir = NewDir();
            // abc is passed as the token argument.
            Assert.Equal(0, RunProgram(dir, false, "y", out string output, "abc"));
            Assert.DoesNotContain("[y/n]", output);
            // No update.log means the update tool was never started.
            Assert.False(File.Exists(Path.Combine(dir, "update.log")));
        }
    }
}
