namespace PROJETO.Reports
{
    public partial class RelContabil
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
