namespace PROJETO.Reports
{
    public partial class RelCentroCusto
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
