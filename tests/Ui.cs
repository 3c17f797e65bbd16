/*
 * Runs one background STA thread with a WinForms message loop and gives tests helpers on it:
 * running code there, polling for conditions, and finding forms, popups and controls. Other
 * helpers read and close message boxes and click controls. Calls reach the loop through the hidden
 * control created on that thread, whose Invoke and BeginInvoke marshal work onto it. The static
 * constructor returns only after that control exists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace demo302.Tests
{
    /// <summary>
    /// The one UI thread, with its message loop, that every window of the tests lives on.
    /// </summary>
    static class Ui
    {
        private static readonly Control marshal;

        static Ui()
        {
            // Points XDG_CONFIG_HOME at a new, uniquely named temp directory for this run.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "demo302-tests-" + Guid.NewGuid()));
            var ready = new ManualResetEventSlim();
            Control control = null;
            var thread = new Thread(() =>
            {
                control = new Control();
                // Creating the handle here binds the control to this thread, so Invoke and
                // BeginInvoke on it run here.
                control.CreateControl();
                Application.ThreadException += (sender, e) => Errors.Add(e.Exception);
                ready.Set();
                // Restarts the loop and records the exception whenever one escapes
                // Application.Run, so a single failing handler leaves the thread serving later
                // calls.
                while (true)
                {
                    try
                    {
                        Application.Run();
                    }
                    catch (Exception e)
                    {
                        Errors.Add(e);
                    }
                }
            }) { IsBackground = true };
            // WinForms needs a single-threaded apartment, and IsBackground lets the process exit
            // while this endless loop still runs.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            marshal = control;
        }

        /// <summary>Exceptions that escaped to the message loop.</summary>
        public static List<Exception> Errors { get; } = new List<Exception>();

        public static void Run(Action action) => marshal.Invoke(action);

        public static T Run<T>(Func<T> func) => (T)marshal.Invoke(func);

        /// <summary>Runs the action later, for what opens a modal window.</summary>
        public static void Post(Action action) => marshal.BeginInvoke(action);

        public static void WaitUntil(Func<bool> done, int seconds = 10)
        {
            // Each check runs on the UI thread through Run, once every 50 ms, so the 10-second
            // default allows about 200 checks before the TimeoutException.
            var until = DateTime.Now.AddSeconds(seconds);
            while (!Run(done))
            {
                if (DateTime.Now > until)
                    throw new TimeoutException("condition not met in time");
                Thread.Sleep(50);
            }
        }

        public static T WaitFor<T>(Func<T> find, int seconds = 10) where T : class
        {
            T found = null;
            WaitUntil(() => (found = find()) != null, seconds);
            return found;
        }

        public static T OpenForm<T>() where T : Form => WaitFor(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible));

        /// <summary>Waits for a message box, closes it and returns its text.</summary>
        public static string TakeMessage(int seconds = 10)
        {
            // Matches the message box form by its type name and reads its text from a non-public
            // field by reflection.
            var box = WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm"), seconds);
            return Run(() =>
            {
                var text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                box.Close();
                return text;
            });
        }

        /// <summary>Clicks a control as the user does.</summary>
        public static void Click(Control control)
        {
            // Calls the protected OnClick, which raises Click without any mouse input.
            Run(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty }));
        }

        /// <summary>The Popups that are open.</summary>
        public static IEnumerable<PopupTool.Popup> OpenPopups()
        {
            // ToolStripManager keeps open tool strips as weak references in a non-public static
            // list. Collected entries have null targets, which OfType drops.
            var toolStrips = (List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            return toolStrips.Select(w => w.Target).OfType<PopupTool.Popup>().Where(p => p.Visible).ToList();
        }

        /// <summary>Waits for an open Popup and returns the control it hosts.</summary>
        public static Control PopupContent() => WaitFor(() => OpenPopups().Select(p => ((ToolStripControlHost)p.Items[0]).Control).FirstOrDefault());

        /// <summary>
        /// Searches all descendants of the parent, and Single throws if no control or more than one
        /// control has the name.
        /// </summary>
        public static T Find<T>(Control parent, string name) where T : Control => (T)Run(() => parent.Controls.Find(name, true).Single());
    }
}
