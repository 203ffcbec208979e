namespace PROJETO.Reports
{
    public partial class RelGrupoCategoria
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
