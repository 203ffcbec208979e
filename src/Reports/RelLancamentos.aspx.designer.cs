namespace PROJETO.Reports
{
    public partial class RelLancamentos
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
