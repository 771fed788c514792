using Xunit;

namespace ExamProject.Tests;

[Collection("Site")]
public class HomeTests(Site site)
{
    [Fact]
    public void HomePageShowsTheMenuOfTheMasterPage()
    {
        string page = site.Get("Default.aspx");

        Assert.Contains("id=\"ctl00_Menu1\"", page);
        Assert.Matches("href=\"Default.aspx\"[^>]*>Ana səhifə</a>", page);
        Assert.Matches("href=\"Shagird.aspx\"[^>]*>Şagirdlər</a>", page);
        Assert.Matches("href=\"Dersler.aspx\"[^>]*>Dərslər</a>", page);
        Assert.Matches("href=\"Qiymetlendir.aspx\"[^>]*>Qiymətləndirmə</a>", page);
        // Mono's ASP.NET AJAX scripts drop Sys.WebForms.Menu, and its call would stop every postback in a browser.
        Assert.DoesNotContain("Sys.WebForms.Menu", page);
    }
}
