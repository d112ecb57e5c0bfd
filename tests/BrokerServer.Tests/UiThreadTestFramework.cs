using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: Xunit.TestFramework("BrokerServer.Tests.UiThreadTestFramework", "BrokerServer.Tests")]

namespace BrokerServer.Tests
{
    /// <summary>
    /// Runs every test on one thread with the window messages of a program's UI thread, as the program's screens
    /// expect: xunit would otherwise carry on on a pool thread after a test whose background work ends late, and the
    /// windows, timers and background-worker replies of the later tests would then wait on a thread nobody pumps.
    /// </summary>
    public class UiThreadTestFramework : XunitTestFramework
    {
        public UiThreadTestFramework(IMessageSink messageSink) : base(messageSink)
        {
        }

        protected override ITestFrameworkExecutor CreateExecutor(AssemblyName assemblyName)
        {
            return new Executor(assemblyName, SourceInformationProvider, DiagnosticMessageSink);
        }

        private class Executor : XunitTestFrameworkExecutor
        {
            public Executor(AssemblyName assemblyName, ISourceInformationProvider sourceInformationProvider, IMessageSink diagnosticMessageSink)
                : base(assemblyName, sourceInformationProvider, diagnosticMessageSink)
            {
            }

            protected override void RunTestCases(IEnumerable<IXunitTestCase> testCases, IMessageSink executionMessageSink, ITestFrameworkExecutionOptions executionOptions)
            {
                var ui = new Thread(() =>
                {
                    SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                    // The program handles the UI thread's exceptions (Program.Main) with its own handler; without one, Mono
                    // ends the message loop (Application.Exit) on the first, which closes every window the later tests use.
                    MethodInfo handler = typeof(GALNOTIA.frmMain).Assembly.GetType("GALNOTIA.Program").GetMethod("ApplicationThreadException", BindingFlags.Static | BindingFlags.NonPublic);
                    Application.ThreadException += (ThreadExceptionEventHandler)handler.CreateDelegate(typeof(ThreadExceptionEventHandler));
                    using (var runner = new Runner(TestAssembly, testCases, DiagnosticMessageSink, executionMessageSink, executionOptions))
                    {
                        Task run = runner.RunAsync();
                        while (!run.IsCompleted)
                        {
                            Application.DoEvents();
                            Thread.Sleep(10);
                        }
                    }
                });
                ui.SetApartmentState(ApartmentState.STA);
                ui.Start();
            }
        }

        /// <summary>
        /// Ends the program's streamer loop as the program's closing does (frmMain.IsAppClosed) before xunit hears the run is
        /// over and unloads the tests' AppDomain: Mono's unload aborts the domain's threads until none is left and can fail
        /// to abort that loop (SSLStreamer.FetchAndSendOut, a pool thread), and would then wait on it for ever.
        /// </summary>
        private class Runner : XunitTestAssemblyRunner
        {
            public Runner(ITestAssembly testAssembly, IEnumerable<IXunitTestCase> testCases, IMessageSink diagnosticMessageSink, IMessageSink executionMessageSink, ITestFrameworkExecutionOptions executionOptions)
                : base(testAssembly, testCases, diagnosticMessageSink, executionMessageSink, executionOptions)
            {
            }

            protected override Task BeforeTestAssemblyFinishedAsync()
            {
                GALNOTIA.frmMain.IsAppClosed = true;
                return base.BeforeTestAssemblyFinishedAsync();
            }
        }
    }
}
