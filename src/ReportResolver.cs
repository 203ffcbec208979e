using System.Collections.Generic;
using System.Web;
using Telerik.Reporting;

namespace PROJETO
{
    // Makes the report that a page's viewer asks for: the .trdx of its ReportConfiguration, each data source
    // on the connection that the page registered for it, and each GV_PARAM_<name> as report parameter <name>.
    public class ReportResolver : IReportResolver
    {
        private const string ParameterPrefix = "GV_PARAM_";

        public Report Resolve(IDictionary<string, object> parameters)
        {
            ReportConfiguration configuration = (ReportConfiguration)parameters["GV_REPORT_CONFIGURATION"];
            Report report = Report.Load(HttpContext.Current.Server.MapPath(configuration.ReportPath + configuration.ReportFile));
            // The page must register data sources under exactly ReportFile, or this lookup throws
            // KeyNotFoundException.
            Dictionary<string, string> connections = configuration.DataSources[configuration.ReportFile];
            foreach (SqlDataSource dataSource in report.DataSources)
            {
                // Every data source named in the .trdx needs a registered connection, or this
                // throws.
                dataSource.ConnectionString = connections[dataSource.Name];
            }

            foreach (KeyValuePair<string, object> parameter in parameters)
            {
                if (parameter.Key.StartsWith(ParameterPrefix))
                {
                    // For example, GV_PARAM_DataInicio sets report parameter DataInicio; keys
                    // without the prefix, such as GV_REPORT_CONFIGURATION, are skipped.
                    report.ReportParameters[parameter.Key.Substring(ParameterPrefix.Length)] = parameter.Value;
                }
            }

            return report;
        }
    }
}
