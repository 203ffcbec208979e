namespace PROJETO.Reports
{
    public partial class RelContasaPagar
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
