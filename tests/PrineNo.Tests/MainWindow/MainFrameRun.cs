using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.CSharp;
using Xunit;

namespace PrineNo.Tests.MainWindow
{
    /// <summary>
    /// Runs the program's main window in its own process (MainFrameDriver.exe, compiled once beside the program's
    /// files in the test output) with the given steps, and returns the lines it printed.
    /// </summary>
    internal static class MainFrameRun
    {
        private static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly Lazy<string> Driver = new Lazy<string>(Compile);

        private static string Compile()
        {
            string driver = Path.Combine(Folder, "MainFrameDriver.exe");
            string[] references = { "System.dll", "System.Core.dll", "System.Drawing.dll", "System.Windows.Forms.dll",
                Path.Combine(Folder, "PrineNo.exe"), Path.Combine(Folder, "DevExpress.StandIn.dll"),
                Path.Combine(Folder, "System.Windows.Forms.DataVisualization.StandIn.dll") };
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromFile(
                new CompilerParameters(references, driver) { GenerateExecutable = true }, Path.Combine(Folder, "MainWindow", "MainFrameDriver.cs"));
            Assert.False(results.Errors.HasErrors, string.Join("\n", results.Errors.Cast<CompilerError>()));
            File.Copy(Path.Combine(Folder, "PrineNo.exe.config"), driver + ".config", true);
            return driver;
        }

        public static List<string> Run(params string[] steps)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Driver.Value + "\" " + string.Join(" ", steps.Select(s => "\"" + s + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = Folder
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            // Mono's file dialog opens in the desktop folder (or the last one it used) and saves nothing while that folder is
            // missing, as ~/Desktop is on a new machine.
            start.EnvironmentVariables["XDG_DESKTOP_DIR"] = Folder;
            List<string> lines = new List<string>();
            using (Process process = Process.Start(start))
            {
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null)
                    lines.Add(line);
                process.WaitForExit();
            }
            Assert.DoesNotContain(lines, line => line.StartsWith("error|"));
            Assert.Contains("done", lines);
            return lines;
        }
    }
}
