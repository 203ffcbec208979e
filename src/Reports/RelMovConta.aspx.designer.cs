namespace PROJETO.Reports
{
    public partial class RelMovConta
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
