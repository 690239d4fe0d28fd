/*
 * Exercises Program from three sides: process detection against a real child process, the message
 * filter's return codes called through the COM interface, and toolbox tab lookup against hand-made
 * EnvDTE fakes. The fakes implement only what the lookup touches, enumeration, Count and Name, and
 * throw on every other member.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using EnvDTE;
using Xunit;
using Process = System.Diagnostics.Process;

namespace InstallToolboxControls.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void DetectVisualStudioSeesDevEnvInAnyLetterCase()
        {
            Program program = new Program();
            // Precondition: no DevEnv process is already running on the machine, or this first
            // check fails.
            Assert.False(program.DetectVisualStudio());

            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string devenv = Path.Combine(folder, "DevEnv.exe");
            // A copy of sleep under a mixed-case name gives a real process named DevEnv, so
            // detection must ignore letter case to find it.
            File.Copy("/bin/sleep", devenv);
            Process process = Process.Start(new ProcessStartInfo(devenv, "60") { UseShellExecute = false });
            try
            {
                // Gives the child time to start before it is looked for.
                System.Threading.Thread.Sleep(500);
                Assert.True(program.DetectVisualStudio());
            }
            finally
            {
                // Killing the process and waiting for it to exit releases the copied file, so the
                // folder can be deleted.
                process.Kill();
                process.WaitForExit();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void MessageFilterRetriesBusyCallsAndCancelsRejectedOnes()
        {
            IOleMessageFilter filter = new Program();
            // Under the OLE message filter convention, 2 is a retry-later rejection and 200 means
            // retry after 200 ms; 1 is an outright rejection and -1 cancels the call.
            Assert.Equal(200, filter.RetryRejectedCall(IntPtr.Zero, 0, 2));
            Assert.Equal(-1, filter.RetryRejectedCall(IntPtr.Zero, 0, 1));
            // 0 means the incoming call is handled, and 2 means pending messages get default
            // processing.
            Assert.Equal(0, filter.HandleInComingCall(0, IntPtr.Zero, 0, IntPtr.Zero));
            Assert.Equal(2, filter.MessagePending(IntPtr.Zero, 0, 0));
        }

        [Fact]
        public void GetToolBoxTabMatchesNameWithoutRegardToCase()
        {
            FakeTabs tabs = new FakeTabs(new FakeTab("General"), new FakeTab("ElreNix Controls"));
            Assert.Equal("ElreNix Controls", Program.GetToolBoxTab(tabs, "ElreNix controls").Name);
            Assert.Null(Program.GetToolBoxTab(tabs, "Data"));
        }

        class FakeTabs : ToolBoxTabs
        {
            readonly ToolBoxTab[] tabs;

            public FakeTabs(params ToolBoxTab[] tabs)
            {
                this.tabs = tabs;
            }

            public IEnumerator GetEnumerator()
            {
                return tabs.GetEnumerator();
            }

            public DTE DTE => throw new NotImplementedException();
            public ToolBox Parent => throw new NotImplementedException();
            public int Count => tabs.Length;
            public ToolBoxTab Item(object index) => throw new NotImplementedException();
            public ToolBoxTab Add(string name) => throw new NotImplementedException();
        }

        class FakeTab : ToolBoxTab
        {
            public FakeTab(string name)
            {
                Name = name;
            }

            public string Name { get; set; }
            public DTE DTE => throw new NotImplementedException();
            public ToolBoxTabs Collection => throw new NotImplementedException();
            public ToolBoxItems ToolBoxItems => throw new NotImplementedException();
            public bool ListView { get; set; }
            public void Activate() => throw new NotImplementedException();
            public void Delete() => throw new NotImplementedException();
        }
    }
}
