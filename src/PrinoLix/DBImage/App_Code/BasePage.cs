/*
 * Wraps the session's UserId in a new WebUser on every CurrentUser read.
 */
namespace WACommon.Web
{
    public class BasePage : System.Web.UI.Page
    {
        protected WebUser CurrentUser
        {
            get { return new WebUser(Session["UserId"]); }
        }
    }

    public class WebUser
    {
        public bool IsAuthenticated;
        public int UserId;

        public WebUser(object userId)
        {
            IsAuthenticated = userId != null;
            // A null id converts to 0, so anonymous users get UserId 0.
            UserId = System.Convert.ToInt32(userId);
        }
    }
}
