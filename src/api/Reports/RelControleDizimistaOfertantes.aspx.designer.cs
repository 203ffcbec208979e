namespace PROJETO.Reports
{
    public partial class RelControleDizimistaOfertantes
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
