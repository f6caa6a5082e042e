/*
 * Runs every WinForms call on one background STA thread, started by the static constructor, whose
 * loop takes queued actions and pumps window messages between them. Test threads reach that thread
 * only through Ui, which queues a delegate and blocks until it has run. A 100 ms WinForms timer on
 * the same thread closes message boxes and the update window and keeps their texts in Dialogs, so
 * a handler that opens a modal box still returns. Start sets the service host, builds and shows a
 * window and polls its loaded flag through WaitFor. Main caches one window and points
 * MainLoad.form_main back at it on every read.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    /// <summary>
    /// Runs the program's window on one UI thread for all tests, started as MainLoad.Main starts it,
    /// against the stand-ins that stubs/test starts (STANDIN_PORT, STANDIN_ROUTER_PORT, STANDIN_STATE).
    /// Message boxes and the update window are closed and their texts kept in Dialogs.
    /// </summary>
    public static class App
    {
        /// <summary>
        /// Read once from the environment; if a variable is unset, State is null and Host or Router
        /// get an empty port, so later file and network calls fail.
        /// </summary>
        public static readonly string State = Environment.GetEnvironmentVariable("STANDIN_STATE");
        /// <summary>
        /// Host ends in a slash, so tests append page paths such as "ip.aspx" straight onto it;
        /// Router has no scheme because it is typed into a login-address box.
        /// </summary>
        public static readonly string Host = "http://127.0.0.1:" + Environment.GetEnvironmentVariable("STANDIN_PORT") + "/";
        public static readonly string Router = "127.0.0.1:" + Environment.GetEnvironmentVariable("STANDIN_ROUTER_PORT");
        /// <summary>
        /// Filled by CloseDialogs on the UI thread; tests clear it just before the action whose
        /// dialogs they check.
        /// </summary>
        public static readonly List<string> Dialogs = new List<string>();
        /// <summary>
        /// Unbounded hand-off from test threads to the UI thread, taken one action at a time in
        /// arrival order.
        /// </summary>
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        /// <summary>
        /// Set once by Main; Start never writes it, so extra windows from Start do not replace it.
        /// </summary>
        private static ipchange.ipchange main;

        static App()
        {
            // TryTake waits at most 10 ms, so DoEvents runs about that often even when no work is
            // queued, which keeps the closer timer and window messages alive. A queued action that
            // opens a modal box runs that box's own message loop, in which the timer still ticks
            // and closes it.
            Thread ui = new Thread(() =>
            {
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
                closer.Tick += (s, e) => CloseDialogs();
                closer.Start();
                while (true)
                {
                    Action a;
                    if (queue.TryTake(out a, 10))
                    {
                        a();
                    }
                    Application.DoEvents();
                }
            });
            // A background thread does not keep the process alive, so the endless loop ends with
            // the test run.
            ui.IsBackground = true;
            // WinForms needs an STA thread, and the apartment can only be set before Start.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        /// <summary>Closes open message boxes, keeping their text.</summary>
        private static void CloseDialogs()
        {
            // ToArray takes a snapshot, because Close removes forms from OpenForms and would break
            // a live enumeration.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                // Message boxes are matched by the words "MessageBox" in their type name, the
                // update window by its type.
                if (f.GetType().Name.Contains("MessageBox") || f is ipchange.updatefrm)
                {
                    lock (Dialogs)
                    {
                        // A private msgbox_text field is used when the form type has one;
                        // otherwise the texts of its direct child controls are joined with spaces.
                        // The caption is appended, so a box showing "x" with caption "y" is
                        // recorded as "x y".
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Dialogs.Add((text == null ? string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)) : text.GetValue(f)) + " " + f.Text);
                    }
                    f.Close();
                }
            }
        }

        /// <summary>Runs the action on the UI thread and waits for it.</summary>
        public static T Ui<T>(Func<T> f)
        {
            // result and error are written on the UI thread and read here only after done is set,
            // so the wait orders the writes before the reads.
            T result = default(T);
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    try { result = f(); }
                    catch (Exception e) { error = e; }
                    done.Set();
                });
                // Two minutes covers the slowest dial; an exception thrown by the action is
                // rethrown as the inner exception of "UI action failed".
                if (!done.Wait(TimeSpan.FromMinutes(2)))
                {
                    throw new TimeoutException("UI action did not end");
                }
            }
            if (error != null)
            {
                throw new Exception("UI action failed", error);
            }
            return result;
        }

        public static void Ui(Action a)
        {
            // Wraps the action as a function returning 0 so both overloads share one queue path.
            Ui(() => { a(); return 0; });
        }

        /// <summary>Pumps messages on the UI thread until the condition holds.</summary>
        public static void WaitFor(Func<bool> condition, int seconds = 30)
        {
            // The deadline uses wall-clock time and is checked only after a failed check, so the
            // condition is always tried at least once; between checks the test thread sleeps 50 ms
            // while the UI loop keeps pumping.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!Ui(condition))
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("condition not met");
                }
                Thread.Sleep(50);
            }
        }

        /// <summary>Starts a window as the program does and waits for its start-up to end.</summary>
        public static ipchange.ipchange Start(string host)
        {
            // hosturl is static and shared by every window; it is assigned before the window is
            // built, and tests that pass another host restore it afterwards.
            ipchange.Class_all.hosturl = host;
            ipchange.ipchange form = Ui(() =>
            {
                // form_main is assigned before Show, so it already points at the new window while
                // that window is shown.
                ipchange.MainLoad.form_main = new ipchange.ipchange();
                ipchange.MainLoad.form_main.Show();
                return ipchange.MainLoad.form_main;
            });
            // Blocks until the window reports its start-up finished, or throws after the default
            // 30 seconds.
            WaitFor(() => form.bool_软件是否加载完);
            return form;
        }

        /// <summary>The window started once for the tests that share it.</summary>
        public static ipchange.ipchange Main
        {
            get
            {
                // Lazy creation without locking is enough because the assembly attribute makes
                // test classes run one at a time.
                if (main == null)
                {
                    main = Start(Host);
                }
                // Re-assigned on every read, because tests that Start their own windows leave
                // form_main pointing at those.
                ipchange.MainLoad.form_main = main;
                return main;
            }
        }

        public static T Get<T>(object o, string name)
        {
            // Looks up fields only, public or not; a wrong name makes GetField return null and the
            // call throw NullReferenceException. The read happens on the calling thread.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            // When no arguments are passed and the method takes two, it is called as an event
            // handler with (o, EventArgs.Empty); e.g. Call(form, "x_Click") runs x_Click(form,
            // EventArgs.Empty) on the UI thread. Overloaded names make GetMethod throw.
            MethodInfo m = o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return Ui(() => m.Invoke(o, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { o, EventArgs.Empty } : args));
        }

        public static string Ip()
        {
            // Trim removes a trailing newline so the file can be compared with text boxes and
            // history rows.
            return File.ReadAllText(Path.Combine(State, "ip.txt")).Trim();
        }

        public static string[] Log(ipchange.ipchange form)
        {
            // The run-status list is copied on the UI thread; items that are not strings would
            // throw InvalidCastException.
            return Ui(() => Get<ListBox>(form, "List_运行状态").Items.Cast<string>().ToArray());
        }
    }
}
