namespace PROJETO.Reports
{
    public partial class RelEntradaMembros
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
