/*
 * Page base; FormId parsing throws when the query value is missing or non-numeric.
 */
using System.Web.UI;
public class BasePage : Page
{
    public bool RequireLogin;
    protected int FormId
    {
        get { return int.Parse(Request.QueryString["FormId"]); }
    }
}
