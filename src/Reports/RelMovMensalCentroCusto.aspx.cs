/*
 * Shows RelMovMensalCentroCusto.trdx for a year and month from the ParamAno and ParamMes
 * query-string values. OnInit parses both values into fields, registers six data sources on
 * bririvik_cafinpi, and adds the configuration and the two numbers to the Telerik viewer's
 * parameters. OnLoad, run after OnInit, calls Utility.CheckAuthentication.
 */
using System;

namespace PROJETO.Reports
{
    public partial class RelMovMensalCentroCusto : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {      
        /// <summary>
        /// Both start at 0 and remain 0 if their query-string value is absent or unparseable.
        /// </summary>
        public double ParamAno = 0;
        public double ParamMes = 0;

        #region Properties

        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return (System.Web.Profile.DefaultProfile)this.Context.Profile;
            }
        }

        protected ASP.global_asax ApplicationInstance
        {
            get
            {
                return (ASP.global_asax)this.Context.ApplicationInstance;
            }
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                Utility.CheckAuthentication(this, true);
            }
            catch (Exception)
            {
            }
        }

        protected override void OnInit(EventArgs e)
        {
            try
            {
                this.ParamAno = Convert.ToDouble(System.Web.HttpContext.Current.Request.QueryString["ParamAno"]);

            }
            catch
            {
            }

            // A separate try block lets the month be parsed even when the year fails.
            try
            {
                this.ParamMes = Convert.ToDouble(System.Web.HttpContext.Current.Request.QueryString["ParamMes"]);

            }
            catch
            {
            }
           

            ReportConfiguration reportConfiguration = new ReportConfiguration("RelMovMensalCentroCusto.trdx", "~/Relatorios/");
            // All six sources share the report file and connection name and differ only in the
            // data-source name.
            reportConfiguration.RegisterDataSource("RelMovMensalCentroCusto.trdx", "GV_DS_DadosLancamento", "bririvik_cafinpi");
            reportConfiguration.RegisterDataSource("RelMovMensalCentroCusto.trdx", "GV_DS_DadosIgreja", "bririvik_cafinpi");
            reportConfiguration.RegisterDataSource("RelMovMensalCentroCusto.trdx", "GV_DS_DadosAcumuladoMes", "bririvik_cafinpi");
            reportConfiguration.RegisterDataSource("RelMovMensalCentroCusto.trdx", "GV_DS_DadosSaldoConta", "bririvik_cafinpi");
            reportConfiguration.RegisterDataSource("RelMovMensalCentroCusto.trdx", "GV_DS_DadosCentrodeCusto", "bririvik_cafinpi");
            reportConfiguration.RegisterDataSource("RelMovMensalCentroCusto.trdx", "GV_DS_DadosLancamentoCC", "bririvik_cafinpi");
            this.TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", reportConfiguration);

            // Each value is passed under GV_PARAM_ followed by its query-string key.
            this.TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamAno", this.ParamAno);
            this.TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamMes", this.ParamMes);
        }
    }
}
