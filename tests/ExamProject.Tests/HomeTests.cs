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
        Assert.Contains("href=\"Default.aspx\">Ana səhifə</a>", page);
        Assert.Contains("href=\"Shagird.aspx\">Şagirdlər</a>", page);
        Assert.Contains("href=\"Dersler.aspx\">Dərslər</a>", page);
        Assert.Contains("href=\"Qiymetlendir.aspx\">Qiymətləndirmə</a>", page);
    }
}
