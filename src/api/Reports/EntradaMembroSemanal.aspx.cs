/*
 * Serves a report page that reads three text filters from the query string and builds a report
 * configuration for EntradaMembroSemanal.trdx in the ~/Relatorios/ folder with three registered
 * data sources. It then hands the configuration and the filters to the page's Telerik HTML5 viewer
 * as report source parameters. OnInit does all of this setup, and OnLoad then calls
 * Utility.CheckAuthentication. Because ASP.NET raises Init before Load, the viewer parameters are
 * already set when the check runs.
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
    public partial class EntradaMembroSemanal : System.Web.UI.Page
    {
        protected override void OnLoad(EventArgs e)
        {
            // ASP.NET raises ThreadAbortException when a response is ended mid-request, so
            // catching it keeps that outcome of the check from surfacing as a page error.
            try
            {
                Utility.CheckAuthentication(this, true);
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
        }

        public string Paramigreja = "";

        public string ParamCNPJ = "";

        public string ParamJurisdicao = "";

        protected override void OnInit(EventArgs e)
        {   
             // A missing key makes the indexer return null, so ToString throws, the empty catch
             // swallows it, and the field keeps its empty default. For example, ?Paramigreja=7
             // gives "7" and an absent key gives "".
             try{Paramigreja = System.Web.HttpContext.Current.Request.QueryString["Paramigreja"].ToString();}catch{}
             try{ParamCNPJ = System.Web.HttpContext.Current.Request.QueryString["ParamCNPJ"].ToString();}catch{}
             try{ParamJurisdicao = System.Web.HttpContext.Current.Request.QueryString["ParamJurisdicao"].ToString();}catch{}
             
            // Creating the report configuration.
             
            ReportConfiguration configuration = new ReportConfiguration("EntradaMembroSemanal.trdx", "~/Relatorios/");

            // Registering the data sources
            configuration.RegisterDataSource
                ("EntradaMembroSemanal.trdx", 
                 "GV_DS_DadosLancamento",
                 "bririvik_cafinpi");

             configuration.RegisterDataSource
                ("EntradaMembroSemanal.trdx", 
                 "GV_DS_DadosIgreja",
                 "bririvik_cafinpi");

             configuration.RegisterDataSource
                ("EntradaMembroSemanal.trdx", 
                 "GV_DS_DadosCentroCusto",
                 "bririvik_cafinpi");

            this.TelerikReportViewer1.ReportSource.Parameters.Add
                 ("GV_REPORT_CONFIGURATION", configuration);

            // Each filter goes in under GV_PARAM_ plus its query-string key, so an absent key
            // still reaches the report as an empty string rather than being left out.
            this.TelerikReportViewer1.ReportSource.Parameters.Add
                ("GV_PARAM_Paramigreja", Paramigreja); 
            this.TelerikReportViewer1.ReportSource.Parameters.Add
                ("GV_PARAM_ParamCNPJ", ParamCNPJ); 
            this.TelerikReportViewer1.ReportSource.Parameters.Add
                ("GV_PARAM_ParamJurisdicao", ParamJurisdicao);
        }


    }
}
