using System.Collections.Generic;

namespace PROJETO
{
    // What a report page hands its viewer: the report's file and folder and, for each data source, its connection name.
    public class ReportConfiguration
    {
        /// <summary>
        /// ReportPath is joined to ReportFile with no separator, so it needs its trailing slash,
        /// e.g. "~/Reports/" + "RelContas.trdx".
        /// </summary>
        public ReportConfiguration(string reportFile, string reportPath)
        {
            this.ReportFile = reportFile;
            this.ReportPath = reportPath;
            this.DataSources = new Dictionary<string, Dictionary<string, string>>();
        }

        public string ReportFile { get; private set; }

        public string ReportPath { get; private set; }

        // Report file -> data source name -> connection string name.
        public Dictionary<string, Dictionary<string, string>> DataSources { get; private set; }

        public void RegisterDataSource(string report, string dataSource, string connectionName)
        {
            if (!this.DataSources.ContainsKey(report))
            {
                this.DataSources[report] = new Dictionary<string, string>();
            }

            // A second registration for the same report and data source replaces the earlier
            // connection name.
            this.DataSources[report][dataSource] = connectionName;
        }
    }
}
