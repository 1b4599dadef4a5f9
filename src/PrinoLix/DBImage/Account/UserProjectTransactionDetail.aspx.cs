/*
 * Shows a signed-in user's project fee transactions in a grid, and sends anonymous visitors to the
 * login page. On the first request, Page_Load checks sign-in and then calls the bind method. The
 * bind method asks the transaction data layer for rows filtered by user and category, and binds
 * the first returned table.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using QuasaLia.WAModel.Users;
using QuasaLia.WADAL.Users;

public class Account_UserProjectTransactionDetail : WACommon.Web.BasePage, System.Web.SessionState.IRequiresSessionState
{
    #region controls
    protected Account_UserControls_ProjectManagementInfo pmi1;
    protected GridView gvUserTransactionList;
    #endregion controls

    #region public page properties
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }
    #endregion public page properties
    
    #region member variables and properties
    /// <summary>
    /// Each page instance gets its own data-layer object, and only the bind method uses it.
    /// </summary>
    UserTransaction dalUserTrans = new UserTransaction();
    #endregion member variables and properties


    protected void Page_Load(object sender, EventArgs e)
    {
        // On postbacks, the page skips setting the title, the login check and rebinding.
        if (!IsPostBack)
        {
            this.Title = "查看明细 - 示例网";
            if (!CurrentUser.IsAuthenticated)
            {
                // This overload of Redirect ends the response, so the grid is never bound for
                // anonymous users.
                Response.Redirect("../Account/Login.aspx?MainTab=UserLogin");
            }

            BindUserProjectTransactionDetail();

        }
    }

    private void BindUserProjectTransactionDetail()
    {
        // The filter is built from the user id and the enum name of the category, for example
        // UserID=7 AND TransactionCategory='projectfee'.
        gvUserTransactionList.DataSource = dalUserTrans.GetList("UserID=" + CurrentUser.UserId + " AND TransactionCategory='" + UserTransactionCategory.projectfee.ToString() + "'").Tables[0];
        gvUserTransactionList.DataBind();
    }

}
