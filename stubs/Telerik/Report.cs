// Stands in for Telerik Reporting's report engine, which no registry serves here: reads a .trdx report
// (its name and its SqlDataSource elements) and writes it as plain HTML: the name, the report parameters
// with their values, and one table a data source with the rows that its SelectCommand returns.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Linq;
using System.Web.UI;
using System.Xml.Linq;

namespace Telerik.Reporting
{
    // Turns the viewer's parameters into the report to show; its type is named in appSettings "Telerik.ReportResolver".
    public interface IReportResolver
    {
        Report Resolve(IDictionary<string, object> parameters);
    }

    public class SqlDataSource
    {
        public string Name { get; set; }

        public string SelectCommand { get; set; }

        // The name of a connection string in the application's configuration.
        public string ConnectionString { get; set; }
    }

    public class Report
    {
        public string Name { get; set; }

        public List<SqlDataSource> DataSources { get; } = new List<SqlDataSource>();

        // Bound by name to each @name in the data sources' SQL.
        public Dictionary<string, object> ReportParameters { get; } = new Dictionary<string, object>();

        public static Report Load(string path)
        {
            XElement root = XDocument.Load(path).Root;
            Report report = new Report { Name = (string)root.Attribute("Name") };
            foreach (XElement element in root.Descendants().Where(e => e.Name.LocalName == "SqlDataSource"))
            {
                report.DataSources.Add(new SqlDataSource { Name = (string)element.Attribute("Name"), SelectCommand = (string)element.Attribute("SelectCommand") });
            }

            return report;
        }

        public void Render(HtmlTextWriter writer)
        {
            writer.Write("<h1>");
            writer.WriteEncodedText(this.Name);
            writer.WriteLine("</h1>");
            foreach (KeyValuePair<string, object> parameter in this.ReportParameters)
            {
                writer.Write("<p>");
                writer.WriteEncodedText(parameter.Key + ": " + parameter.Value);
                writer.WriteLine("</p>");
            }

            foreach (SqlDataSource dataSource in this.DataSources)
            {
                this.RenderTable(writer, dataSource);
            }
        }

        private void RenderTable(HtmlTextWriter writer, SqlDataSource dataSource)
        {
            // This stub only looks up a named connection string, so a full connection string
            // leaves settings null and fails; Telerik also accepts a full connection string.
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[dataSource.ConnectionString];
            using (DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection())
            {
                connection.ConnectionString = settings.ConnectionString;
                connection.Open();
                DbCommand command = connection.CreateCommand();
                command.CommandText = dataSource.SelectCommand;
                // This stub binds every report parameter to every command; Telerik binds only the
                // data source's own Parameters.
                foreach (KeyValuePair<string, object> parameter in this.ReportParameters)
                {
                    DbParameter sqlParameter = command.CreateParameter();
                    sqlParameter.ParameterName = "@" + parameter.Key;
                    sqlParameter.Value = parameter.Value;
                    command.Parameters.Add(sqlParameter);
                }

                using (DbDataReader reader = command.ExecuteReader())
                {
                    writer.Write("<table><caption>");
                    writer.WriteEncodedText(dataSource.Name);
                    writer.Write("</caption><tr>");
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        writer.Write("<th>");
                        writer.WriteEncodedText(reader.GetName(i));
                        writer.Write("</th>");
                    }

                    writer.WriteLine("</tr>");
                    while (reader.Read())
                    {
                        writer.Write("<tr>");
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            object value = reader.GetValue(i);
                            writer.Write("<td>");
                            writer.WriteEncodedText(value is DateTime ? ((DateTime)value).ToShortDateString() : Convert.ToString(value));
                            writer.Write("</td>");
                        }

                        writer.WriteLine("</tr>");
                    }

                    writer.WriteLine("</table>");
                }
            }
        }
    }
}
