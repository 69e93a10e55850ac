namespace ulbempworkplan
{
    public partial class ChangePassword
    {
        protected global::System.Web.UI.WebControls.Label lblUser;
        protected global::System.Web.UI.WebControls.Label lblerr;
        protected global::System.Web.UI.WebControls.TextBox txtOldPasswrd;
        protected global::System.Web.UI.WebControls.TextBox txtNewPassord;
        protected global::System.Web.UI.WebControls.TextBox txtConfirmNewPassord;
    }
}
