/*
 * Shows the CartaoDizimista.trdx report in the page's Telerik report viewer. OnInit builds a
 * ReportConfiguration for that file in the ~/Relatorios/ folder, registers the data source
 * GV_DS_DadosMembro with the bririvik_cafinpi name, and hands the configuration to the viewer as a
 * report parameter. ASP.NET runs OnInit before OnLoad, so the viewer is set up before
 * Utility.CheckAuthentication is called.
 */
using System;

namespace PROJETO.Reports
{
    public partial class CartaoDizimista : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {      
        #region Properties

        /// <summary>
        /// Returns the request's profile as DefaultProfile. The explicit cast throws
        /// InvalidCastException if the configured profile has another type.
        /// </summary>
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
            ReportConfiguration reportConfiguration = new ReportConfiguration("CartaoDizimista.trdx", "~/Relatorios/");
            reportConfiguration.RegisterDataSource("CartaoDizimista.trdx", "GV_DS_DadosMembro", "bririvik_cafinpi");
            this.TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", reportConfiguration);
        }
    }
}
