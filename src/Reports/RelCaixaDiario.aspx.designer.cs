namespace PROJETO.Reports
{
    public partial class RelCaixaDiario
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
