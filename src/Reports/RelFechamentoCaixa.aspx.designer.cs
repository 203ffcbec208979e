namespace PROJETO.Reports
{
    public partial class RelFechamentoCaixa
    {
        protected global::Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
    }
}
