namespace PROJETO.Reports
{
    public partial class EntradaMembroSemanal
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
