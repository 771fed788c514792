/*
 * Runs the web site for the tests and talks to it over HTTP. Get and Post send their requests
 * through one HttpClient, and Post rebuilds a page's form from its HTML. Dispose stops the server
 * process and deletes the copied folder. SiteCollection makes xUnit create one Site, share it
 * across every class marked with the Site collection, and dispose it after them.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Xunit;

namespace ExamProject.Tests;

// A copy of the built site with a fresh database, started with start.sh on its own loopback ports.
public sealed class Site : IDisposable
{
    private readonly string root = Path.Combine(Path.GetTempPath(), "exam-site-" + Guid.NewGuid().ToString("N"));
    private readonly Process process;
    private readonly HttpClient client;

    public Site()
    {
        // Climbs from the test output folder to the nearest folder that holds start.sh. If there
        // is none, GetDirectoryName reaches null and Path.Combine throws.
        string repo = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(repo, "start.sh"))) repo = Path.GetDirectoryName(repo)!;
        Process.Start("cp", ["-r", Path.Combine(repo, "src"), root])!.WaitForExit();
        File.Delete(Path.Combine(root, "App_Data", "Exam.db"));
        int port = FreePort();
        var start = new ProcessStartInfo("bash", [Path.Combine(repo, "start.sh")]);
        start.Environment["WEB_ROOT"] = root;
        start.Environment["PORT"] = port.ToString();
        start.Environment["FASTCGI_PORT"] = FreePort().ToString();
        process = Process.Start(start)!;
        client = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{port}/"), Timeout = TimeSpan.FromSeconds(120) };
        // Polls the home page once a second. The .Result in Get wraps request failures in
        // AggregateException, which is swallowed only while less than 120 seconds have passed;
        // after that it propagates and the fixture fails.
        for (var waited = Stopwatch.StartNew(); ; Thread.Sleep(1000))
        {
            try { Get("Default.aspx"); break; }
            catch (AggregateException) when (waited.Elapsed < TimeSpan.FromSeconds(120)) { }
        }
    }

    private static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public string Get(string path) => client.GetStringAsync(path).Result;

    // Posts a page's form back as a browser would (hidden fields, text boxes, chosen options), with the fields
    // given by their control's ID; __EVENTTARGET names the control that posts back.
    public string Post(string path, string page, params (string Name, string Value)[] fields)
    {
        var form = new Dictionary<string, string>();
        // Matches hidden fields, whose value comes before name, and text boxes, whose id and value
        // follow it. Only one of groups 1 and 3 is ever filled, so joining them gives the value.
        foreach (Match m in Regex.Matches(page, "<input type=\"(?:hidden|text)\" (?:value=\"([^\"]*)\" )?name=\"([^\"]+)\"(?: id=\"[^\"]*\" value=\"([^\"]*)\")?"))
            form[m.Groups[2].Value] = WebUtility.HtmlDecode(m.Groups[1].Value + m.Groups[3].Value);
        foreach (Match m in Regex.Matches(page, "<select name=\"([^\"]+)\"(?s:.)*?</select>"))
            form[m.Groups[1].Value] = Regex.Match(m.Value, "selected=\"selected\" value=\"([^\"]*)\"").Groups[1].Value;
        foreach (var (name, value) in fields)
            form[name == "__EVENTTARGET" ? name : "ctl00$masterContent$" + name] = name == "__EVENTTARGET" ? "ctl00$masterContent$" + value : value;
        return client.PostAsync(path, new FormUrlEncodedContent(form)).Result.Content.ReadAsStringAsync().Result;
    }

    public void Dispose()
    {
        // SIGTERM goes to the bash process running start.sh, and the copied folder is deleted only
        // after that process exits.
        Process.Start("kill", ["-TERM", process.Id.ToString()])!.WaitForExit();
        process.WaitForExit();
        Directory.Delete(root, true);
    }
}

[CollectionDefinition("Site")]
public class SiteCollection : ICollectionFixture<Site>
{
}
