namespace PROJETO.Reports
{
    public partial class RelMovMensalCentroCusto
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
