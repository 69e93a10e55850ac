/*
 * Checks ChangePassword.aspx through the running site. Without a session the page redirects to
 * SessionFailed.aspx, and signing in shows the id in the header. Input is checked for blanks, then
 * for a mismatch, then against the old password. An admin's change goes to userlogin and an
 * employee's to empdetails, and logout ends the session.
 */
using System.Net;

namespace ulbempworkplan.Tests;

public class ChangePasswordTests
{
    [Fact]
    public async Task WithoutSessionThePageSendsToSessionFailed()
    {
        var site = new Site();
        var answer = await site.Get("ChangePassword.aspx");
        Assert.Equal(HttpStatusCode.Found, answer.StatusCode);
        Assert.Equal("/SessionFailed.aspx", answer.Headers.Location?.OriginalString);
        // SessionFailed.aspx itself loads without a session.
        Assert.Equal(HttpStatusCode.OK, (await site.Get("SessionFailed.aspx")).StatusCode);
    }

    [Fact]
    public async Task HeaderShowsTheSignedInUser()
    {
        var id = Site.NewId();
        Assert.Equal(id, Site.Span(await new Site().SignIn(id, "admin"), "lblUser"));
    }

    /// <summary>
    /// Each row gives the typed fields, the expected lblerr text and the password then stored. The
    /// first expected message keeps its trailing space. The third row's old password differs from
    /// the stored one only by case and is expected to fail.
    /// </summary>
    [Theory]
    [InlineData("   ", "New2", "New2", "please Enter All Values ", "Secret1")]
    [InlineData("Secret1", "New2", "Other", "New Password and Confirm Password do not match", "Secret1")]
    [InlineData("secret1", "New2", "New2", "Old Password is Incorrect", "Secret1")]
    [InlineData("Secret1", "New2", "New2", "Password Changed Successfully", "New2")]
    public async Task UserChangesPasswordInUserlogin(string old, string @new, string confirm, string message, string stored)
    {
        var site = new Site();
        var id = Site.NewId();
        Site.Sql("insert into userlogin values (@0, 'Secret1')", id);
        await site.SignIn(id, "admin");
        Assert.Equal(message, await site.ChangePassword(old, @new, confirm));
        Assert.Equal(stored, Site.Password("userlogin", "adminid", id));
    }

    [Fact]
    public async Task EmployeeChangesPasswordInEmpdetails()
    {
        var site = new Site();
        var id = Site.NewId();
        // Both tables get the id, so the test can show that an emp sign-in changes empdetails and
        // leaves userlogin alone.
        Site.Sql("insert into userlogin values (@0, 'Secret1'); insert into empdetails values (@0, 'Secret1')", id);
        await site.SignIn(id, "emp");
        Assert.Equal("Password Changed Successfully", await site.ChangePassword("Secret1", "New2", "New2"));
        Assert.Equal("New2", Site.Password("empdetails", "empid", id));
        Assert.Equal("Secret1", Site.Password("userlogin", "adminid", id));
    }

    [Fact]
    public async Task LogoutEndsTheSession()
    {
        var site = new Site();
        await site.SignIn(Site.NewId(), "admin");
        // Posting linkLogout as __EVENTTARGET raises that link's postback, as a WebForms link
        // button does.
        var answer = await site.Post(("__EVENTTARGET", "linkLogout"));
        Assert.Equal("/Login.aspx", answer.Headers.Location?.OriginalString);
        // The same cookies are now sent back to the redirect.
        Assert.Equal("/SessionFailed.aspx", (await site.Get("ChangePassword.aspx")).Headers.Location?.OriginalString);
    }
}
