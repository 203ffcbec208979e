namespace PROJETO.Reports
{
    public partial class RelContasaReceber
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
