/*
 * Builds the detailed-query control inside a form on the window thread that UiThread.Run provides,
 * and lets a test body drive it as a user would. The constructor shows the form, pumps messages,
 * installs FormContext so worker results come back to this thread, and only then calls SetDefault.
 * The helpers reach ucQueryData's fields by name through reflection, pick combo and list entries
 * by their text, and click buttons. Click waits in WaitIdle for the query worker to finish, so
 * assertions made after a click see the result. Dispose closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using JALNOFEN;
using Xunit;

namespace PrineNo.Tests.QueryData
{
    /// <summary>
    /// Hosts ucQueryData in a Form as MainFrame does (Dock Fill, then SetDefault) on a window thread (UiThread), and
    /// drives it through its controls. The texts of the message boxes closed are in Messages.
    /// </summary>
    internal sealed class QueryDataHost : IDisposable
    {
        private QueryDataHost(List<string> messages)
        {
            Messages = messages;
            Form = new Form { Size = new Size(1340, 640) };
            Control = new ucQueryData { Dock = DockStyle.Fill };
            Form.Controls.Add(Control);
            // The form is shown before FormContext is installed, because Control.BeginInvoke needs
            // the window handle that Show creates.
            Form.Show();
            Application.DoEvents();
            // Mono's WindowsFormsSynchronizationContext posts to the first thread that used it in the process;
            // the query worker must report back to this one.
            SynchronizationContext.SetSynchronizationContext(new FormContext(Form));
            // SetDefault runs last, so anything it posts through the synchronization context
            // reaches this form's thread.
            Control.SetDefault();
        }

        public Form Form { get; }
        public ucQueryData Control { get; }
        public List<string> Messages { get; }

        /// <summary>Runs the test body on a window thread (UiThread) holding a freshly set-up control.</summary>
        public static void Run(Action<QueryDataHost> body)
        {
            // UiThread.Run supplies the list of closed message box texts that the host exposes as
            // Messages.
            UiThread.Run(messages =>
            {
                // The using block closes the form even when the body fails an assertion.
                using (QueryDataHost host = new QueryDataHost(messages))
                {
                    body(host);
                }
            });
        }

        public T Get<T>(string field)
        {
            // Reads an instance field of ucQueryData by name, public or not. An unknown name makes
            // GetField return null, and the call then throws NullReferenceException; a field of
            // another type throws InvalidCastException.
            return (T)typeof(ucQueryData).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Control);
        }

        public void Page(string page)
        {
            Get<TabPane>("GWPtab").SelectedPage = Get<NavigationPageBase>(page);
            // Pumps messages so the page-change handling runs before the next step.
            Application.DoEvents();
        }

        public void Pick(string combo, string item)
        {
            ComboBoxEdit box = Get<ComboBoxEdit>(combo);
            // Finds the first entry whose text matches; an entry that is not there fails the test
            // with the combo's name.
            int index = box.Properties.Items.Cast<object>().ToList().FindIndex(value => value.ToString() == item);
            Assert.True(index >= 0, combo + " has no " + item);
            // Setting SelectedIndex raises the combo's change handling, which the tests rely on to
            // fill the picker below it.
            box.SelectedIndex = index;
        }

        public void Click(string button)
        {
            SimpleButton simpleButton = Get<SimpleButton>(button);
            // Fails with the button's name when it is disabled or hidden, rather than clicking
            // something a user could not reach.
            Assert.True(simpleButton.Enabled && simpleButton.Visible, button + " can't be clicked");
            simpleButton.PerformClick();
            // A click may start the query worker, so every click waits for it.
            WaitIdle();
        }

        public void Check(string list, params string[] texts)
        {
            CheckedListBoxControl box = Get<CheckedListBoxControl>(list);
            foreach (string text in texts)
            {
                int index = box.Items.ToList().FindIndex(item => item.ToString() == text);
                Assert.True(index >= 0, list + " has no " + text);
                // Only checks entries; entries already checked stay checked.
                box.SetItemChecked(index, true);
            }
        }

        public string[] Items(string list)
        {
            return Get<CheckedListBoxControl>(list).Items.Select(item => item.ToString()).ToArray();
        }

        public string[] ComboItems(string combo)
        {
            return Get<ComboBoxEdit>(combo).Properties.Items.Cast<object>().Select(item => item.ToString()).ToArray();
        }

        /// <summary>Pumps messages until the query worker has finished and its result is shown.</summary>
        public void WaitIdle()
        {
            // The control's query worker is its field named worker.
            BackgroundWorker worker = Get<BackgroundWorker>("worker");
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            while (worker.IsBusy && watch.Elapsed < TimeSpan.FromSeconds(30));
            // One more pump after the worker stops lets the completion callback, posted through
            // FormContext, run and show the result.
            Application.DoEvents();
            Assert.False(worker.IsBusy, "the query did not finish");
        }

        /// <summary>
        /// Post hands each callback to the form's thread with BeginInvoke. CreateCopy returns this
        /// same instance, so every copy posts to the same form. Send is not overridden, so it keeps
        /// the base behaviour of running the callback on the calling thread.
        /// </summary>
        internal sealed class FormContext : SynchronizationContext
        {
            private readonly Control control;

            public FormContext(Control control)
            {
                this.control = control;
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                control.BeginInvoke(d, state);
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }

        public void Dispose()
        {
            // Closes the form and then releases it.
            Form.Close();
            Form.Dispose();
        }
    }
}
