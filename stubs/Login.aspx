<%-- Stand-in for the program's own sign-in page, which is not part of this code: it signs in
     whoever is named, with no password, by setting the session values that the program's sign-in sets.
     run.sh links it to src/Login.aspx. --%>
<%@ Page Language="C#" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["adminid"] != null)
        {
            foreach (string name in new[] { "adminid", "cfcno", "ulbcode", "usertype" })
            {
                Session[name] = Request.QueryString[name];
            }
            Response.Redirect("ChangePassword.aspx", false);
        }
    }
</script>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8"><title>Sign in (stand-in)</title></head>
<body>
	<form method="get" action="Login.aspx">
		<p>adminid <input name="adminid"></p>
		<p>cfcno <input name="cfcno"></p>
		<p>ulbcode <input name="ulbcode"></p>
		<p>usertype <input name="usertype"> (emp for an employee)</p>
		<p><input type="submit" value="Sign in"></p>
	</form>
</body>
</html>
