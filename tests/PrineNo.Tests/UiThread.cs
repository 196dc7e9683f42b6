using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace PrineNo.Tests
{
    /// <summary>
    /// Runs a test body on an STA thread with a message loop, as the program's window thread; message boxes are closed
    /// as they appear and their texts kept in the list handed to the body.
    /// </summary>
    internal static class UiThread
    {
        public static void Run(Action<List<string>> body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                List<string> messages = new List<string>();
                using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    closer.Tick += (sender, e) =>
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                        {
                            messages.Add(Convert.ToString(box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box)));
                            box.Close();
                        }
                    };
                    closer.Start();
                    try { body(messages); }
                    catch (Exception e) { error = e; }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }
    }
}
