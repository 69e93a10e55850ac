/*
 * Lets a signed-in user change their password. The first page load checks the session keys, marks
 * the ATP object active, stores it in session for employees and shows the admin id. Save checks
 * that all three fields are non-blank, then picks the table by user type and runs one update
 * matched on id and old password. The affected-row count decides the message. Logout discards the
 * session.
 */
using System;
using System.Configuration;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using MySqlConnector;

namespace ulbempworkplan
{
    public partial class ChangePassword : System.Web.UI.Page
    {
        /// <summary>
        /// A new ATP instance is created with each page object; only the first load marks it
        /// active, and only for employees is it put in session.
        /// </summary>
        ATP atp = new ATP();

        protected void Page_Load(object sender, EventArgs e)
        {
            lblerr.Visible = false;
            if (!IsPostBack)
            {
                try
                {
                    // Any one of the three keys missing is enough to redirect.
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
                    // Blank or whitespace-only entries in any field stop the save before the
                    // database is touched.
                    if (Conversion.RemoveWhiteSpace(txtOldPasswrd.Text) == "" || Conversion.RemoveWhiteSpace(txtNewPassord.Text) == "" || Conversion.RemoveWhiteSpace(txtConfirmNewPassord.Text) == "")
                    {
                        lblerr.Visible = true;
                        lblerr.Text = "please Enter All Values ";
                        return;
                    }
                    else
                    {
                        // Only usertype "emp" goes to empdetails; any other value, including none,
                        // goes to userlogin.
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

        private void atpsession()
        {
            Session["atp"] = atp;
        }

        private void print(string from)
        {
            lblUser.Text = Convert.ToString(Session["adminid"]);
        }

        private void newpassordempdetailstbl()
        {
            newpassord("empdetails", "empid");
        }

        private void newpassorduserlogintbl()
        {
            newpassord("userlogin", "adminid");
        }

        /// <summary>
        /// The old-password check and the update happen in one statement, so there is no separate
        /// read. Both tables are matched against Session["adminid"], whatever the id column is
        /// called.
        /// </summary>
        private void newpassord(string table, string idcolumn)
        {
            lblerr.Visible = true;
            // The raw text is compared, so "abc " and "abc" count as different.
            if (txtNewPassord.Text != txtConfirmNewPassord.Text)
            {
                lblerr.Text = "New Password and Confirm Password do not match";
                return;
            }
            using (MySqlConnection con = new MySqlConnection(ConfigurationManager.ConnectionStrings["ulbempworkplan"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand("update " + table + " set password=@new where " + idcolumn + "=@id and password=@old", con))
            {
                cmd.Parameters.AddWithValue("@new", txtNewPassord.Text);
                cmd.Parameters.AddWithValue("@id", Convert.ToString(Session["adminid"]));
                cmd.Parameters.AddWithValue("@old", txtOldPasswrd.Text);
                con.Open();
                // One row means success. Zero rows covers both a wrong old password and an id with
                // no row. For example, old "x1" against a stored "x2" updates 0 rows.
                lblerr.Text = cmd.ExecuteNonQuery() == 1 ? "Password Changed Successfully" : "Old Password is Incorrect";
            }
        }

        protected void linkLogout_Click(object sender, EventArgs e)
        {
            // All session values are dropped before returning to Login.aspx.
            Session.Abandon();
            Response.Redirect("Login.aspx", false);
        }
    }
}
