/*
 * Fills the page's content label and the master page's banner repeater on first load, using rows
 * fetched by FormId through CommonFunctions. When exactly one banner row comes back, the master's
 * slider div loses its ID and each banner image gets the newSlideimg class.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DhwaniMVP.DAO;
using DhwaniMVP.General;
public class UI_Pages_Social_resposibility : BasePage
{
    protected Label lblSocResContent;
    CommonFunctions ObjComm = new CommonFunctions(new DataAccess("DBServer", "DBCredential"));

    protected void Page_Init(object sender, System.EventArgs e)
    {
        // Set during Init so the flag is in place before Page_Load runs.
        base.RequireLogin = false;
    }

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Data is loaded only on the first request, not on postbacks.
        if (!IsPostBack)
        {
            FillData();            
            FillBanner();
        }
    }


    #region Database Opertions
    private void FillData()
    {
        // Reads the first row's ContentText; an empty result table throws here.
        lblSocResContent.Text = ObjComm.GetPageContentText(FormId, 0).Rows[0]["ContentText"].ToString();
    }
    private void FillBanner()
    {

        Repeater rptBanner = (Repeater)Master.FindControl("rpthomeBanner");
        HtmlGenericControl divslick = (HtmlGenericControl)Master.FindControl("demo");        
        DataTable dt = ObjComm.GetWebBanners(FormId, 0);
        // A single banner is shown as a plain image instead of going through the slider markup.
        if (dt.Rows.Count == 1)
        {
            divslick.ID = null;
            rptBanner.DataSource = dt;
            rptBanner.DataBind();
            foreach (RepeaterItem item in rptBanner.Items)
            {
                System.Web.UI.WebControls.Image imgbanner = (System.Web.UI.WebControls.Image)item.FindControl("Imgbanner");
                imgbanner.Attributes["Class"] = "newSlideimg";
            }
        }
        else
        {
            rptBanner.DataSource = ObjComm.GetWebBanners(FormId, 0);
            rptBanner.DataBind();
        }

    }
    #endregion
}
