using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("Melrero.Tests.ByName", "Melrero.Tests")]
[assembly: TestCaseOrderer("Melrero.Tests.ByName", "Melrero.Tests")]

namespace Melrero.Tests
{
    /// <summary>
    /// The test classes share one company, so they run in one order wherever the run is: by name
    /// (xunit's own order follows the test assembly's path).
    /// </summary>
    public class ByName : ITestCollectionOrderer, ITestCaseOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections)
        {
            return collections.OrderBy(c => c.DisplayName, StringComparer.Ordinal);
        }

        public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
        {
            return testCases.OrderBy(t => t.TestMethod.Method.Name, StringComparer.Ordinal);
        }
    }

    /// <summary>
    /// Drives the program's forms as a user would: every test body runs on one UI thread with a
    /// message loop; controls are found by their designer names, clicked, and modal dialogs are
    /// answered when they open.
    /// </summary>
    static class Ui
    {
        static Control marshal;

        public static void Run(Action body)
        {
            lock (typeof(Ui))
            {
                if (marshal == null)
                {
                    var ready = new ManualResetEventSlim();
                    var thread = new Thread(() =>
                    {
                        // An exception that no handler of the program catches is written out, as mono does
                        // without a handler, but the forms stay open (mono would also close them all); the
                        // abort that ends this thread at the end of the run is let through.
                        Application.ThreadException += (s, e) =>
                        {
                            if (!(e.Exception is ThreadAbortException))
                                Console.Error.WriteLine(e.Exception);
                        };
                        marshal = new Control();
                        IntPtr handle = marshal.Handle;
                        ready.Set();
                        while (true)
                            Application.Run();
                    });
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.IsBackground = true;
                    thread.Start();
                    ready.Wait();
                }
            }
            Exception error = null;
            marshal.Invoke((Action)(() => { try { body(); } catch (Exception e) { error = e; } }));
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            Control[] found = root.Controls.Find(name, true);
            Assert.True(found.Length > 0, name + " not found on " + root.Name);
            return (T)found[0];
        }

        public static void Set(Control root, string name, string text)
        {
            Find<Control>(root, name).Text = text;
        }

        /// <summary>
        /// Clicks a control the way the mouse does: its Click event through OnClick.
        /// </summary>
        public static void Click(Control root, string name)
        {
            Control c = Find<Control>(root, name);
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Clicks the main window's menu item and returns the window it opened.
        /// </summary>
        public static T FromMenu<T>(string item) where T : Form
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)typeof(frm_main).GetField(item, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(TestCompany.Main);
            T before = Ui.Open<T>();
            menu.PerformClick();
            T f = Ui.Open<T>();
            Assert.True(f != null && f != before, item + " opened no " + typeof(T).Name);
            return f;
        }

        /// <summary>
        /// Calls a private handler of a form as its control's event would.
        /// </summary>
        public static void Handler(Form f, string name, params object[] args)
        {
            try
            {
                f.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        /// <summary>
        /// Types into a cell of the form's item grid dg_items through the form's own begin- and
        /// end-edit handlers.
        /// </summary>
        public static void EditCell(Form f, int row, string column, string text)
        {
            DataGridView dg = Find<DataGridView>(f, "dg_items");
            int col = dg.Columns[column].Index;
            dg.CurrentCell = dg[col, row];
            Handler(f, "dg_items_CellBeginEdit", dg, new DataGridViewCellCancelEventArgs(col, row));
            dg.CurrentCell.Value = text;
            Handler(f, "dg_items_CellEndEdit", dg, new DataGridViewCellEventArgs(col, row));
        }

        /// <summary>
        /// Types into a grid cell and leaves it, as the keyboard does; a cell the grid won't let
        /// the user edit fails the test.
        /// </summary>
        public static void Type(DataGridView g, int row, string column, string text)
        {
            g.CurrentCell = g[column, row];
            Assert.True(g.BeginEdit(true), column + " can't be edited");
            g.EditingControl.Text = text;
            g.EndEdit();
            Application.DoEvents();
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        /// <summary>
        /// Processes messages until the condition holds (timers, shown forms).
        /// </summary>
        public static void Pump(Func<bool> until, int timeoutMs = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!until())
            {
                Assert.True(DateTime.Now < end, "timed out waiting");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Answers the next modal dialog of type T when it opens (inside its ShowDialog loop).
        /// </summary>
        public static void OnDialog<T>(Action<T> answer) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Open<T>();
                if (form == null || !form.Visible)
                    return;
                timer.Stop();
                timer.Dispose();
                answer(form);
            };
            timer.Start();
        }
    }
}
