/*
 * Shows ReciboEntrada.trdx for one entry chosen by the ParamIDLancamento query-string value.
 * OnInit parses that value into a field, registers data source GV_DS_DadosLancamento, then gives
 * the Telerik viewer two parameters: the configuration and the parsed number. OnLoad later calls
 * Utility.CheckAuthentication.
 */
using System;

namespace PROJETO.Reports
{
    public partial class ReciboEntrada : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {      
        /// <summary>
        /// Starts at 0 and keeps 0 when the key is absent or its text cannot be parsed.
        /// </summary>
        public double ParamIDLancamento = 0;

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
                this.ParamIDLancamento = Convert.ToDouble(System.Web.HttpContext.Current.Request.QueryString["ParamIDLancamento"]);

            }
            catch
            {
            }
           

            ReportConfiguration reportConfiguration = new ReportConfiguration("ReciboEntrada.trdx", "~/Relatorios/");
            reportConfiguration.RegisterDataSource("ReciboEntrada.trdx", "GV_DS_DadosLancamento", "bririvik_cafinpi");
            this.TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", reportConfiguration);

            // Passed after the configuration, under GV_PARAM_ followed by the query-string key.
            this.TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamIDLancamento", this.ParamIDLancamento);
        }
    }
}
