namespace PROJETO.Reports
{
    public partial class RelSinteticosGrupo
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
