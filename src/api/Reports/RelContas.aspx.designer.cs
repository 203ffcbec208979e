namespace PROJETO.Reports
{
    public partial class RelContas
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
