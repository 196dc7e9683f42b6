using System;
using System.Configuration;
using System.IO;

namespace PrineNo.Tests
{
    /// <summary>
    /// The survey server stand-in, started on the address of the SurveyServer setting and serving the files of a
    /// folder (by default Data/survey).
    /// </summary>
    public sealed class SurveyServerRun : IDisposable
    {
        private readonly SurveyServer.Program server;

        public SurveyServerRun() : this(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "survey"))
        {
        }

        internal SurveyServerRun(string folder)
        {
            server = new SurveyServer.Program(folder, ConfigurationManager.AppSettings["SurveyServer"]);
            server.Start();
        }

        public void Dispose()
        {
            server.Stop();
        }
    }
}
