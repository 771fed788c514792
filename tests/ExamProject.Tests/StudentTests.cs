/*
 * Tests the student forms ShagirdAdd.aspx and Shagird.aspx using codes of their own on the shared
 * site. It covers adding a student, refusing an empty name or a code already in use, editing, and
 * asking for a code that does not exist.
 */
using Xunit;

namespace ExamProject.Tests;

[Collection("Site")]
public class StudentTests(Site site)
{
    private string Add(string code, string name) =>
        site.Post("ShagirdAdd.aspx", site.Get("ShagirdAdd.aspx"),
            ("ShagirdKodu", code), ("ShagirdAdi", name), ("ShagirdSoyadi", "Məmmədov"), ("SagirdSinifi", "5"), ("btnSubmit", "Əlavə et"));

    [Fact]
    public void AddedStudentShowsInTheList()
    {
        string added = Add("101", "Əli");
        Assert.Contains("Yeni şagird bazaya əlavə olundu.", added);
        // The second post reuses the success page, so every field except the code comes from what
        // that page still shows.
        Assert.Contains("Yeni şagird bazaya əlavə olundu.", site.Post("ShagirdAdd.aspx", added, ("ShagirdKodu", "105"), ("btnSubmit", "Əlavə et")));

        Assert.Contains("<td>101</td><td>Əli</td><td>Məmmədov</td><td>5</td><td><a href=\"ShagirdAdd.aspx?ID=101\">", site.Get("Shagird.aspx"));
    }

    [Fact]
    public void EmptyNameShowsItsMessageAndSavesNothing()
    {
        Assert.Contains("style=\"color:Red;\">Şagirdin adını daxil edin", Add("102", ""));

        // ID=102 would appear in the list only in the edit link of a saved row.
        Assert.DoesNotContain("ID=102", site.Get("Shagird.aspx"));
    }

    [Fact]
    public void CodeInUseShowsItsMessage()
    {
        Add("103", "Nigar");

        Assert.Contains("Daxil etdiyiniz şagird kodu artıq istifadə olunur.", Add("103", "Leyla"));
    }

    [Fact]
    public void EditLoadsTheStudentAndSavesTheChange()
    {
        Add("104", "Samir");
        string page = site.Get("ShagirdAdd.aspx?ID=104");
        Assert.Contains("value=\"104\" readonly=\"ReadOnly\"", page);
        Assert.Contains("value=\"Samir\"", page);
        site.Get("ShagirdAdd.aspx"); // another user opens the form meanwhile

        Assert.Contains("Şagird məlumatları yeniləndi.", site.Post("ShagirdAdd.aspx?ID=104", page, ("ShagirdAdi", "Səmid"), ("btnSubmit", "Yenilə")));
        Assert.Contains("<td>104</td><td>Səmid</td>", site.Get("Shagird.aspx"));
    }

    [Fact]
    public void UnknownStudentGoesBackToTheList()
    {
        // HttpClient follows redirects, so the text checked is read from the page that the unknown
        // ID leads to.
        Assert.Contains(">Yeni şagird</a>", site.Get("ShagirdAdd.aspx?ID=999"));
    }
}
