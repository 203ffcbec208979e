namespace PROJETO.Reports
{
    public partial class RelControleDizimista
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
