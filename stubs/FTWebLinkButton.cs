// Stand-in for the outside FTWebControl library's link button: a plain LinkButton.
namespace FTWebControl
{
    public class FTWebLinkButton : System.Web.UI.WebControls.LinkButton
    {
    }
}
