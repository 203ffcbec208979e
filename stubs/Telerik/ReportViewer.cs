// Stands in for Telerik Reporting's HTML5 report viewer for Web Forms, which no registry serves here.
using System.Collections.Generic;
using System.Web.UI.WebControls;

namespace Telerik.ReportViewer.Html5.WebForms
{
    public class ReportSource
    {
        public Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>();
    }

    public class ReportViewer : WebControl
    {
        public ReportSource ReportSource { get; } = new ReportSource();
    }
}
