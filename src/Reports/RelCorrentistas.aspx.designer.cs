namespace PROJETO.Reports
{
    public partial class RelCorrentistas
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
