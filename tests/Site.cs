/*
 * Runs every test request through one HttpClient, with its own cookie jar and no redirect
 * following, so each Location header can be asserted. SignIn opens Login.aspx with query values,
 * expects a redirect to ChangePassword.aspx and keeps that page's HTML. Post must come after
 * SignIn, since it replays that HTML's hidden fields. Sql and Password go straight to MySQL to
 * seed rows and read what was stored.
 */
using System.Net;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace ulbempworkplan.Tests;

// A browser of the site that run.sh started, with its own cookies, that follows no redirect.
public sealed class Site
{
    const string Root = "http://127.0.0.1:8080/";
    const string Database = "Server=localhost;Database=ulbempworkplan;User ID=ulbempworkplan;Password=ulbempworkplan";

    readonly HttpClient client = new(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(Root) };
    string page = "";

    /// <summary>
    /// "t" plus the first 12 hex digits of a new GUID gives a 13-character id.
    /// </summary>
    public static string NewId() => "t" + Guid.NewGuid().ToString("N")[..12];

    public Task<HttpResponseMessage> Get(string path) => client.GetAsync(path);

    // Signs in through the stand-in and returns the page it leads to.
    public async Task<string> SignIn(string adminid, string usertype)
    {
        var signIn = await Get($"Login.aspx?adminid={adminid}&cfcno=1&ulbcode=1&usertype={usertype}");
        Assert.Equal("/ChangePassword.aspx", signIn.Headers.Location?.OriginalString);
        var answer = await Get("ChangePassword.aspx");
        Assert.Equal(HttpStatusCode.OK, answer.StatusCode);
        // Post reads this HTML. Before a sign-in it is empty, so no hidden fields are sent.
        return page = await answer.Content.ReadAsStringAsync();
    }

    /// <summary>
    /// When no span matches, the failed match yields an empty string. The text is not HTML-decoded.
    /// </summary>
    public static string Span(string html, string id) => Regex.Match(html, $"<span id=\"{id}\"[^>]*>([^<]*)</span>").Groups[1].Value;

    // Posts the page's form back, as the browser does, with the page's hidden fields and these.
    public async Task<HttpResponseMessage> Post(params (string Name, string Value)[] fields)
    {
        // A hidden field is taken only when its attributes come in the order name, id, value.
        var form = Regex.Matches(page, "<input type=\"hidden\" name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"")
            .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
        // The given fields replace or add to the hidden ones.
        foreach (var (name, value) in fields) form[name] = value;
        // The page is not updated here, so later posts still send the sign-in page's hidden
        // fields.
        return await client.PostAsync("ChangePassword.aspx", new FormUrlEncodedContent(form));
    }

    public async Task<string> ChangePassword(string old, string @new, string confirm)
    {
        // btnSave with its caption makes the page raise that button's click.
        var answer = await Post(("txtOldPasswrd", old), ("txtNewPassord", @new), ("txtConfirmNewPassord", confirm), ("btnSave", "Submit"));
        return Span(await answer.Content.ReadAsStringAsync(), "lblerr");
    }

    public static object? Sql(string sql, params object[] values)
    {
        using var con = new MySqlConnection(Database);
        con.Open();
        using var cmd = new MySqlCommand(sql, con);
        for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@" + i, values[i]);
        // ExecuteScalar gives the first column of the first row, or null when there is none, as
        // after an insert.
        return cmd.ExecuteScalar();
    }

    public static string? Password(string table, string idcolumn, string id) =>
        (string?)Sql($"select password from {table} where {idcolumn}=@0", id);
}
