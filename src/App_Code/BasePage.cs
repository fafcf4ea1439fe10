/*
 * Holds site-root URLs for the CSS and JS folders, resolved once when the class loads.
 */
using System.Web;
using System.Web.UI;

namespace FT
{
    public class BasePage : Page
    {
        public static string CSSFolder = VirtualPathUtility.ToAbsolute("~/CSS/");
        public static string JSFolder = VirtualPathUtility.ToAbsolute("~/JS/");
    }
}
