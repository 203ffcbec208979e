namespace PROJETO.Reports
{
    public partial class CartaoDizimista
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
