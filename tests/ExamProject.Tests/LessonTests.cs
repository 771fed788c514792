/*
 * Tests the lesson forms. Each test adds lessons under codes of its own through DerslerAdd.aspx,
 * because all tests share one site and its database. It then checks the list on Dersler.aspx, the
 * message for a code in use, and the edit page.
 */
using Xunit;

namespace ExamProject.Tests;

[Collection("Site")]
public class LessonTests(Site site)
{
    /// <summary>
    /// Starts from a fresh form every time and fills every field, always with class 10.
    /// </summary>
    private string Add(string code, string name) =>
        site.Post("DerslerAdd.aspx", site.Get("DerslerAdd.aspx"),
            ("DersKodu", code), ("DersAdi", name), ("DersSinif", "10"), ("DersMuellimAdi", "Aynur"), ("DersMuellimSoyadi", "Əliyeva"), ("btnSubmit", "Əlavə et"));

    [Fact]
    public void AddedLessonShowsInTheList()
    {
        string added = Add("TAR10", "Tarix");
        Assert.Contains("Yeni dərs bazaya əlavə olundu.", added);
        // This posts the success page again with only a new code, so the other field values come
        // from what that page still shows after a save.
        Assert.Contains("Yeni dərs bazaya əlavə olundu.", site.Post("DerslerAdd.aspx", added, ("DersKodu", "BIO10"), ("btnSubmit", "Əlavə et")));

        Assert.Contains("<td>TAR10</td><td>Tarix</td><td>10</td><td>Aynur</td><td>Əliyeva</td><td><a href=\"DerslerAdd.aspx?ID=TAR10\">", site.Get("Dersler.aspx"));
    }

    [Fact]
    public void CodeInUseShowsItsMessage()
    {
        Add("COG10", "Coğrafiya");

        Assert.Contains("artıq istifadə olunur", Add("COG10", "Biologiya"));
    }

    [Fact]
    public void EditLoadsTheLessonAndSavesTheChange()
    {
        Add("EDB10", "Ədəbiyyat");
        string page = site.Get("DerslerAdd.aspx?ID=EDB10");
        // In edit mode the code box is rendered read-only with the loaded code.
        Assert.Contains("value=\"EDB10\" readonly=\"ReadOnly\"", page);
        Assert.Contains("value=\"Ədəbiyyat\"", page);
        site.Get("DerslerAdd.aspx"); // another user opens the form meanwhile

        Assert.Contains("Dərs haqqında məlumat yeniləndi.", site.Post("DerslerAdd.aspx?ID=EDB10", page, ("DersAdi", "Dil"), ("btnSubmit", "Yenilə")));
        Assert.Contains("<td>EDB10</td><td>Dil</td>", site.Get("Dersler.aspx"));
    }
}
