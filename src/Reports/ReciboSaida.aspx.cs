/*
 * Shows ReciboSaida.trdx for one entry chosen by the ParamIdLancamento query-string value. OnInit
 * parses the value into a field, registers a data source for the report, and adds both the
 * configuration and the number to the Telerik viewer's parameters. OnLoad runs afterward and calls
 * Utility.CheckAuthentication.
 */
using System;

namespace PROJETO.Reports
{
    public partial class ReciboSaida : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {      
        /// <summary>
        /// Holds 0 unless the query string supplies a parseable number.
        /// </summary>
        public double ParamIdLancamento = 0;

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
                this.ParamIdLancamento = Convert.ToDouble(System.Web.HttpContext.Current.Request.QueryString["ParamIdLancamento"]);

            }
            catch
            {
            }
           

            ReportConfiguration reportConfiguration = new ReportConfiguration("ReciboSaida.trdx", "~/Relatorios/");
            reportConfiguration.RegisterDataSource("ReciboSaida.trdx", "GV_DS_", "bririvik_cafinpi");
            this.TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", reportConfiguration);

            this.TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamIdLancamento", this.ParamIdLancamento);
        }

    }
}
