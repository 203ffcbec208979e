namespace PROJETO.Reports
{
    public partial class CartaoDizimoVerso
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
