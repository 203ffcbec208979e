namespace PROJETO.Reports
{
    public partial class SubRelatorioFechamentoCaixa
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
