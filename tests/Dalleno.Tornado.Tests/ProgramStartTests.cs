using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

namespace Dalleno.Tornado.Tests
{
    /// <summary>
    /// Starts the program as its start command does: mono runs Program.Main in a copy of the
    /// program's folder (exe, data files, template database) with a private HOME. It runs in its
    /// own process because the database layer copies the template from beside
    /// Application.ExecutablePath, which inside the test host is the test host's folder.
    /// </summary>
    public class ProgramStartTests
    {
        private const string X11 = "libX11.so.6";
        [DllImport(X11)] private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport(X11)] private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport(X11)] private static extern int XQueryTree(IntPtr display, IntPtr w, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
        [DllImport(X11)] private static extern int XFetchName(IntPtr display, IntPtr w, out IntPtr name);
        [DllImport(X11)] private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport(X11)] private static extern int XSendEvent(IntPtr display, IntPtr w, bool propagate, IntPtr mask, long[] xevent);
        [DllImport(X11)] private static extern int XCloseDisplay(IntPtr display);

        /// <summary>
        /// Sends WM_DELETE_WINDOW, as a window manager's close button does, to the top-level
        /// window with the given title; false while there is none.
        /// </summary>
        private static bool CloseWindow(string title)
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            IntPtr root, parent, children;
            int count;
            XQueryTree(display, XDefaultRootWindow(display), out root, out parent, out children, out count);
            bool sent = false;
            for (int i = 0; i < count && !sent; i++)
            {
                IntPtr window = Marshal.ReadIntPtr(children, i * IntPtr.Size), name;
                if (XFetchName(display, window, out name) != 0 && Marshal.PtrToStringAnsi(name) == title)
                {
                    // XClientMessageEvent in 64-bit longs: type, serial, send_event, display,
                    // window, message_type, format, then the data.
                    long[] xevent = new long[24];
                    xevent[0] = 33;
                    xevent[4] = window.ToInt64();
                    xevent[5] = XInternAtom(display, "WM_PROTOCOLS", false).ToInt64();
                    xevent[6] = 32;
                    xevent[7] = XInternAtom(display, "WM_DELETE_WINDOW", false).ToInt64();
                    sent = XSendEvent(display, window, false, IntPtr.Zero, xevent) != 0;
                }
            }
            XCloseDisplay(display);
            return sent;
        }

        [Fact]
        public void Program_CreatesAndOpensTheDefaultDatabase_AndEndsWhenItsWindowCloses()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ProgramStartTests-" + Guid.NewGuid().ToString("N"));
            string home = Path.Combine(folder, "home");
            Directory.CreateDirectory(home);
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
            {
                if (!file.Contains("\\"))
                    File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            }
            ProcessStartInfo start = new ProcessStartInfo("mono", "--debug Dalleno.Tornado.Desktop.GuiPrototype1.exe");
            start.WorkingDirectory = folder;
            start.UseShellExecute = false;
            start.EnvironmentVariables["HOME"] = home;
            start.EnvironmentVariables.Remove("XDG_CONFIG_HOME");
            start.EnvironmentVariables.Remove("MONO_REGISTRY_PATH");
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            // Written by InitiateDatabaseConnection only once the database is open.
            string record = Path.Combine(home, ".config", "Dalleno TraceXpert", "DataSourceInfoVistaDB.xml");

            using (Process program = Process.Start(start))
            {
                try
                {
                    // The record is created before its content is written, so it is read until it
                    // names the database; a read that fails while it is being written is "not yet".
                    string text = "";
                    for (int i = 0; i < 240 && !program.HasExited && !text.Contains("<DBName>Sample</DBName>"); i++)
                    {
                        Thread.Sleep(500);
                        try { text = File.ReadAllText(record); }
                        catch (IOException) { }
                    }
                    Assert.True(File.Exists(Path.Combine(folder, "TraceXpert", "Sample", "Sample.vdb4")));
                    Assert.Contains("<DBName>Sample</DBName>", text);

                    bool sent = false;
                    for (int i = 0; i < 60 && !sent; i++, Thread.Sleep(500))
                        sent = CloseWindow("Dalleno TraceXpert");
                    Assert.True(sent);
                    Assert.True(program.WaitForExit(60000));
                    Assert.Equal(0, program.ExitCode);
                    // ShutDown saves the view type on its way out.
                    Assert.True(File.Exists(Path.Combine(home, ".config", "Dalleno TraceXpert", "LCMDViewType.txt")));
                }
                finally
                {
                    if (!program.HasExited)
                        program.Kill();
                }
            }
            Directory.Delete(folder, true);
        }
    }
}
