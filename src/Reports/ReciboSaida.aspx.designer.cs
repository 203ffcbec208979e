namespace PROJETO.Reports
{
    public partial class ReciboSaida
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
