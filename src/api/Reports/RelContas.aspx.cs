/*
 * Prepares the page's Telerik HTML5 viewer for RelContas.trdx, read from ~/Relatorios/, with one
 * registered data source, and calls Utility.CheckAuthentication when the page loads. OnInit is the
 * only place the report source is touched.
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
    public partial class RelContas : System.Web.UI.Page
    {
        protected override void OnLoad(EventArgs e)
        {
            // A ThreadAbortException, which ASP.NET raises when a response ends early, is
            // swallowed so it does not show up as a failure of this page.
            try
            {
                Utility.CheckAuthentication(this, true);
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
        }

        protected override void OnInit(EventArgs e)
        {   
            // Creating the report configuration.
             
            ReportConfiguration configuration = new ReportConfiguration("RelContas.trdx", "~/Relatorios/");

            // Registering the data sources
            configuration.RegisterDataSource
                ("RelContas.trdx", 
                 "GV_DS_RelContas",
                 "bririvik_cafinpi");
            

            this.TelerikReportViewer1.ReportSource.Parameters.Add
                 ("GV_REPORT_CONFIGURATION", configuration); 
        }


    }
}
