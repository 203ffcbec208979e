namespace PROJETO.Reports
{
    public partial class MovAnualCentroCusto
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
