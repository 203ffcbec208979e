namespace PROJETO.Reports
{
    public partial class RelCategoria
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
