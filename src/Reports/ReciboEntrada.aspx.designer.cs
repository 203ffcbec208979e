namespace PROJETO.Reports
{
    public partial class ReciboEntrada
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
