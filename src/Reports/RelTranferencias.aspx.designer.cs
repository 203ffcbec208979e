namespace PROJETO.Reports
{
    public partial class RelTranferencias
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
