namespace PROJETO.Reports
{
    public partial class RelEscEstadual
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
