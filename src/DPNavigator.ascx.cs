/*
 * Sends the user to the mobile or desktop variant of one of two pages, chosen by the "Product"
 * session value. The holding-view link redirects the browser, while the report link transfers on
 * the server. Both handlers log any other failure instead of rethrowing it.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using FTWebControl;

    public class UserControls_DPNavigator : System.Web.UI.UserControl
    {
        protected FTWebControl.FTWebLinkButton lnkHoldingView;
        protected System.Web.UI.HtmlControls.HtmlTableCell WebLink;
        protected FTWebControl.FTWebLinkButton lnkDPReport;
        protected System.Web.UI.HtmlControls.HtmlTableCell liClient;
        protected System.Web.UI.HtmlControls.HtmlTable tblMenu;

        /// <summary>
        /// Typed view of the request's profile; the cast fails if the context holds another profile
        /// type.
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

        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void lnkHoldingView_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToString turns a missing session entry into an empty string, so this
                // falls through to the desktop page; ToUpper makes the match case-insensitive.
                if (Convert.ToString(Session["Product"]).ToUpper() == "NET.NET HT MOBILE" || Convert.ToString(Session["Product"]).ToUpper() == "APIMOBILE")
                {
                    // Passing false ends no thread, so no ThreadAbortException is raised and the
                    // rest of the page lifecycle still runs.
                    Response.Redirect("DPHoldingViewM.aspx", false);
                }
                else
                {
                    Response.Redirect("DPHoldingView.aspx", false);
                }
            }
            catch (Exception ex)
            {
                FT.LogWriter.WriteLog("DPNavigator.ascx", "lnkHoldingView_Click", ex.ToString());
            }
        }
        protected void lnkDPReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToString(Session["Product"]).ToUpper() == "NET.NET HT MOBILE"|| Convert.ToString(Session["Product"]).ToUpper() == "APIMOBILE")
                {
                    // False means the current form and query string values are not carried over to
                    // the target page.
                    Server.Transfer("DPTranReportM.aspx", false);
                }
                else
                {
                    Server.Transfer("DPTranReport.aspx", false);
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                // Transfer always ends the response this way; it is not an error.
            }
            catch (Exception ex)
            {
                FT.LogWriter.WriteLog("DPNavigator.ascx", "lnkDPReport_Click", ex.ToString());
            }
        }
    }
