namespace PROJETO.Reports
{
    public partial class RelMovContaMensal
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
