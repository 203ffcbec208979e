// Stands in for Telerik Reporting's HTML5 report viewer for Web Forms, which no registry serves here.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Reporting;

namespace Telerik.ReportViewer.Html5.WebForms
{
    public class ReportSource
    {
        public Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>();
    }

    public class ReportViewer : WebControl
    {
        public ReportSource ReportSource { get; } = new ReportSource();

        protected override HtmlTextWriterTag TagKey => HtmlTextWriterTag.Div;

        // Writes the report that the application's resolver makes of this viewer's parameters.
        protected override void RenderContents(HtmlTextWriter writer)
        {
            // This stub renders on the server; Telerik's viewer loads reports from a REST service.
            Type resolverType = Type.GetType(ConfigurationManager.AppSettings["Telerik.ReportResolver"], true);
            IReportResolver resolver = (IReportResolver)Activator.CreateInstance(resolverType);
            resolver.Resolve(this.ReportSource.Parameters).Render(writer);
        }
    }
}
