// Stand-in for AutoUpdater.NET (namespace AutoUpdaterDotNET): the update check reads the update XML
// (<item><version/><url/><changelog/><mandatory/></item>) from the URL it is given (a relative one from
// the program's folder) and compares its version with the running program's; the update form is a plain dialog that downloads and starts
// the package.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace AutoUpdaterDotNET
{
    public enum RemindLaterFormat { Minutes, Hours, Days }

    public class Mandatory
    {
        public bool Value { get; set; }
    }

    public class UpdateInfoEventArgs : EventArgs
    {
        public bool IsUpdateAvailable { get; set; }

        public Mandatory Mandatory { get; set; }

        /// <summary>The version the update XML offers.</summary>
        public string CurrentVersion { get; set; }

        public Version InstalledVersion { get; set; }

        public string DownloadURL { get; set; }

        public string ChangelogURL { get; set; }
    }

    public static class AutoUpdater
    {
        public delegate void CheckForUpdateEventHandler(UpdateInfoEventArgs args);

        /// <summary>
        /// Raised with the result of each check; the argument is null when the update XML could
        /// not be read.
        /// </summary>
        public static event CheckForUpdateEventHandler CheckForUpdateEvent;

        public static bool Synchronous;
        public static bool ShowSkipButton = true;
        public static bool ShowRemindLaterButton = true;
        public static bool ReportErrors;
        public static bool RunUpdateAsAdmin = true;
        /// <summary>True makes every update mandatory.</summary>
        public static bool Mandatory;
        public static string DownloadPath;
        public static Size? UpdateFormSize;
        /// <summary>
        /// LetUserSelectRemindLater, RemindLaterTimeSpan and RemindLaterAt are read nowhere in this
        /// stub, so setting them changes nothing.
        /// </summary>
        public static bool LetUserSelectRemindLater = true;
        public static RemindLaterFormat RemindLaterTimeSpan = RemindLaterFormat.Days;
        public static int RemindLaterAt = 2;

        public static void Start(string appCast)
        {
            Version installed = Assembly.GetEntryAssembly()?.GetName().Version ?? Assembly.GetCallingAssembly().GetName().Version;

            if (Synchronous)
                Check(appCast, installed);
            else
                ThreadPool.QueueUserWorkItem(state => Check(appCast, installed));
        }

        private static void Check(string appCast, Version installed)
        {
            UpdateInfoEventArgs args = null;

            try
            {
                Uri uri = new Uri(new Uri(AppDomain.CurrentDomain.BaseDirectory), appCast);
                XmlDocument doc = new XmlDocument();
                using (WebClient client = new WebClient())
                    doc.LoadXml(client.DownloadString(uri));

                XmlElement item = doc.DocumentElement;
                Version offered = new Version(item["version"]?.InnerText.Trim());
                args = new UpdateInfoEventArgs
                {
                    CurrentVersion = offered.ToString(),
                    InstalledVersion = installed,
                    IsUpdateAvailable = offered > installed,
                    DownloadURL = item["url"] == null ? null : new Uri(uri, item["url"].InnerText.Trim()).ToString(),
                    ChangelogURL = item["changelog"] == null ? null : new Uri(uri, item["changelog"].InnerText.Trim()).ToString(),
                    Mandatory = new Mandatory { Value = Mandatory || (item["mandatory"] != null && bool.Parse(item["mandatory"].InnerText.Trim())) }
                };
            }
            catch (Exception ex) when (ex is WebException || ex is XmlException || ex is ArgumentException || ex is FormatException || ex is OverflowException || ex is NotSupportedException)
            {
                if (ReportErrors && CheckForUpdateEvent == null)
                    MessageBox.Show(ex.Message, "Update check failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            CheckForUpdateEvent?.Invoke(args);
        }

        /// <summary>
        /// Asks whether to update; on yes downloads the package into DownloadPath, starts it and
        /// closes the program. Returns whether the update was started.
        /// </summary>
        public static bool ShowUpdateForm(UpdateInfoEventArgs args)
        {
            using (Form form = new Form())
            {
                form.Text = "Update";
                form.StartPosition = FormStartPosition.CenterScreen;
                form.Size = UpdateFormSize ?? new Size(600, 400);

                Label text = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
                // The changelog shows up only as its URL in the label text, whereas
                // AutoUpdater.NET opens the changelog page inside its update form.
                text.Text = "Version " + args.CurrentVersion + " is available. You are using version " + args.InstalledVersion + "." +
                    (string.IsNullOrEmpty(args.ChangelogURL) ? "" : "\r\n\r\n" + args.ChangelogURL);
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
                Button update = new Button { Text = "Update", DialogResult = DialogResult.OK };
                buttons.Controls.Add(update);
                // A single button stands in for both remind-later and skip, and pressing it stores
                // nothing, so the next check offers the same update again. AutoUpdater.NET shows
                // them as separate buttons and remembers the user's choice.
                if (!args.Mandatory.Value && (ShowRemindLaterButton || ShowSkipButton))
                    buttons.Controls.Add(new Button { Text = ShowRemindLaterButton ? "Remind later" : "Skip", DialogResult = DialogResult.Cancel });
                form.Controls.Add(text);
                form.Controls.Add(buttons);
                form.AcceptButton = update;

                if (form.ShowDialog() != DialogResult.OK)
                    return false;
            }

            try
            {
                string file = Path.Combine(DownloadPath ?? Path.GetTempPath(), Path.GetFileName(new Uri(args.DownloadURL).LocalPath));
                // The package downloads synchronously on the calling thread with no progress
                // dialog, unlike AutoUpdater.NET's download window.
                using (WebClient client = new WebClient())
                    client.DownloadFile(args.DownloadURL, file);

                Process.Start(new ProcessStartInfo(file) { UseShellExecute = true, Verb = RunUpdateAsAdmin ? "runas" : "" });
            }
            catch (Exception ex) when (ex is WebException || ex is ArgumentException || ex is UriFormatException || ex is System.ComponentModel.Win32Exception || ex is IOException)
            {
                MessageBox.Show(ex.Message, "Update failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            Application.Exit();
            return true;
        }
    }
}
