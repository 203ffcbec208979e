/*
 * Reads a year and a month from the query string as doubles and builds a configuration for
 * RelMovContaMensal.trdx in ~/Relatorios/ with four registered data sources. It passes the
 * configuration and both numbers to the page's Telerik HTML5 viewer, and calls
 * Utility.CheckAuthentication on load. Any missing or unparsable value reaches the report as 0.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Reporting.Cache.File;
using Telerik.Reporting.Cache;
using Telerik.Reporting;
using Telerik.ReportViewer.Html5.WebForms;

namespace PROJETO.Reports
{
    public partial class RelMovContaMensal : System.Web.UI.Page
    {
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                Utility.CheckAuthentication(this, true);
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
        }

        /// <summary>
        /// Default of 0 is what the report receives when ParamAno is absent or not numeric.
        /// </summary>
        public double ParamAno = 0;

        public double ParamMes = 0;

        protected override void OnInit(EventArgs e)
        {   
             try{ParamAno = System.Convert.ToDouble(System.Web.HttpContext.Current.Request.QueryString["ParamAno"]);}catch{}
             try{ParamMes = System.Convert.ToDouble(System.Web.HttpContext.Current.Request.QueryString["ParamMes"]);}catch{}
             
            // Creating the report configuration.
             
            ReportConfiguration configuration = new ReportConfiguration("RelMovContaMensal.trdx", "~/Relatorios/");

            // Registering the data sources
            configuration.RegisterDataSource
                ("RelMovContaMensal.trdx", 
                 "GV_DS_DadosLancamento",
                 "bririvik_cafinpi");

             configuration.RegisterDataSource
                ("RelMovContaMensal.trdx", 
                 "GV_DS_DadosIgreja",
                 "bririvik_cafinpi");

             configuration.RegisterDataSource
                ("RelMovContaMensal.trdx", 
                 "GV_DS_DadosSaldoAnterior",
                 "bririvik_cafinpi");

             configuration.RegisterDataSource
                ("RelMovContaMensal.trdx", 
                 "GV_DS_DadosMesSaldo",
                 "bririvik_cafinpi");

            this.TelerikReportViewer1.ReportSource.Parameters.Add
                 ("GV_REPORT_CONFIGURATION", configuration);

            // Year and month are sent as doubles under GV_PARAM_ plus their query-string keys,
            // whatever their values, including the 0 fallback.
            this.TelerikReportViewer1.ReportSource.Parameters.Add
                ("GV_PARAM_ParamAno", ParamAno); 
            this.TelerikReportViewer1.ReportSource.Parameters.Add
                ("GV_PARAM_ParamMes", ParamMes);
        }


    }
}
