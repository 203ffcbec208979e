namespace PROJETO.Reports
{
    public partial class capaEnvelope
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
