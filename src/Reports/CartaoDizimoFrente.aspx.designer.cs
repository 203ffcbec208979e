namespace PROJETO.Reports
{
    public partial class CartaoDizimoFrente
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
