using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ulbempworkplan
{
    public partial class ChangePassword : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            lblerr.Visible = false;
            if (!IsPostBack)
            {
                try
                {
                    if (Session["adminid"] == null || Session["cfcno"] == null || Session["ulbcode"] == null)
                    {
                        Response.Redirect("SessionFailed.aspx", false);
                    }
                    atp.Active = true;
                    if (Convert.ToString(Session["usertype"]) == "emp")
                    {
                        atpsession();
                    }
                    print("onload");
                }
                catch (Exception e11)
                {
                    lblerr.Visible = true;
                    lblerr.Text = e11.Message;
                }
            }
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            Errorlog.Message = "";
            lblerr.Text = "";
            
                try
                {
                    if (Conversion.EJoin(txtOldPasswrd.Text + "") == "" || Conversion.EJoin(txtNewPassord.Text + "") == "" || Conversion.EJoin(txtConfirmNewPassord.Text + "") == "")
                    {
                        lblerr.Visible = true;
                        lblerr.Text = "please Enter All Values ";
                        return;
                    }
                    else
                    {
                        if (Convert.ToString(Session["usertype"]) == "emp")
                        {
                            newpassordempdetailstbl();
                        }
                        else
                        {
                            newpassorduserlogintbl();
                        }
                    }
                }
                catch (Exception ee)
                {
                    lblerr.Visible = true;
                    lblerr.Text = ee.Message;
                }
           
        }
    }
}
