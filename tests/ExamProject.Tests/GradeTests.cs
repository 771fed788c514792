/*
 * Checks the grade form QiymetAdd.aspx against lessons and students that are set up through the
 * site's own add forms. Choosing a lesson by a postback of its list must show that lesson and only
 * the students of its class. A saved grade must show in the list and be editable, a class with no
 * students must list none, and an empty date must be refused. xUnit builds a new instance for each
 * test, so the constructor's posts run again before every test against the one shared site.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace ExamProject.Tests;

// Two lessons of different classes (10 and 11) with a student in each; QiymetAdd's first lesson is never FIZ11.
[Collection("Site")]
public class GradeTests
{
    private readonly Site site;

    /// <summary>
    /// The responses of these posts are not checked, so on later tests, where these codes already
    /// exist, the repeated posts fail nothing here.
    /// </summary>
    public GradeTests(Site site)
    {
        this.site = site;
        foreach (var (lesson, student, sinif) in new[] { ("RIY10", "1010", "10"), ("FIZ11", "1111", "11") })
        {
            site.Post("DerslerAdd.aspx", site.Get("DerslerAdd.aspx"), ("DersKodu", lesson), ("DersAdi", "Dərs " + lesson),
                ("DersSinif", sinif), ("DersMuellimAdi", "Rəşad"), ("DersMuellimSoyadi", "Quliyev"), ("btnSubmit", "Əlavə et"));
            site.Post("ShagirdAdd.aspx", site.Get("ShagirdAdd.aspx"), ("ShagirdKodu", student), ("ShagirdAdi", "Şagird " + student),
                ("ShagirdSoyadi", "Həsənov"), ("SagirdSinifi", sinif), ("btnSubmit", "Əlavə et"));
        }
    }

    /// <summary>
    /// Sends DersKodu as __EVENTTARGET, as the lesson list's own postback would, with FIZ11 chosen,
    /// and returns the page that postback renders.
    /// </summary>
    private string ChooseFizika() =>
        site.Post("QiymetAdd.aspx", site.Get("QiymetAdd.aspx"), ("__EVENTTARGET", "DersKodu"), ("DersKodu", "FIZ11"));

    [Fact]
    public void ChosenLessonShowsItsInfoAndOnlyTheStudentsOfItsClass()
    {
        string page = ChooseFizika();

        Assert.Contains("Dərs FIZ11", page);
        Assert.Contains("<option selected=\"selected\" value=\"1111\">", page);
        Assert.DoesNotContain("value=\"1010\"", page);
        Assert.Contains("Şagird 1111", page);
    }

    [Fact]
    public void SavedGradeShowsInTheListAndItsEditChangesIt()
    {
        // The date is posted as 2026-12-01 and expected in the list as 01.12.2026, so both strings
        // must change together.
        string saved = site.Post("QiymetAdd.aspx", ChooseFizika(), ("Tarix", "2026-12-01"), ("Qiymet", "4"), ("btnSubmit", "Əlavə et"));
        Assert.Contains("Qiymətləndirmə bazaya əlavə olundu", saved);
        // Group 1 captures the grade's ID from the first cell of the listed row, and it stays
        // empty if no such row is found.
        string id = Regex.Match(site.Get("Qiymetlendir.aspx"), "<td>(\\d+)</td><td>FIZ11</td><td>1111</td><td>01.12.2026</td><td>4</td>").Groups[1].Value;
        Assert.NotEmpty(id);

        string page = site.Get("QiymetAdd.aspx?ID=" + id);
        Assert.Contains("<option selected=\"selected\" value=\"FIZ11\">", page);
        Assert.Contains("Dərs FIZ11", page);
        Assert.Contains("<option selected=\"selected\" value=\"1111\">", page);
        Assert.Contains("value=\"2026-12-01\"", page);
        Assert.Contains("<option selected=\"selected\" value=\"4\">", page);
        site.Get("QiymetAdd.aspx"); // another user opens the form meanwhile

        // Only Qiymet is changed here; Site.Post carries the lesson, student and date over from
        // the edit page's own fields.
        Assert.Contains("Qiymətləndirmə məlumatları yeniləndi", site.Post("QiymetAdd.aspx?ID=" + id, page, ("Qiymet", "5"), ("btnSubmit", "Yenilə")));
        Assert.Contains($"<td>{id}</td><td>FIZ11</td><td>1111</td><td>01.12.2026</td><td>5</td>", site.Get("Qiymetlendir.aspx"));
    }

    [Fact]
    public void LessonOfAClassWithNoStudentsListsNone()
    {
        site.Post("DerslerAdd.aspx", site.Get("DerslerAdd.aspx"), ("DersKodu", "KIM9"), ("DersAdi", "Kimya"), ("DersSinif", "9"),
            ("DersMuellimAdi", "Rəşad"), ("DersMuellimSoyadi", "Quliyev"), ("btnSubmit", "Əlavə et"));
        string page = site.Post("QiymetAdd.aspx", site.Get("QiymetAdd.aspx"), ("__EVENTTARGET", "DersKodu"), ("DersKodu", "KIM9"));

        Assert.Contains("Kimya", page);
        // The test takes the absence of the text Şagirdin adı as the sign that no student was
        // shown for class 9.
        Assert.DoesNotContain("Şagirdin adı", page);
    }

    [Fact]
    public void EmptyDateShowsItsMessageAndSavesNothing()
    {
        Assert.Contains("style=\"color:Red;\">Tarixi daxil edin", site.Post("QiymetAdd.aspx", ChooseFizika(), ("Tarix", ""), ("Qiymet", "3"), ("btnSubmit", "Əlavə et")));
        // A grade cell of 3 followed by a link cell would mean a row was saved; no other test uses
        // grade 3.
        Assert.DoesNotContain("<td>3</td><td><a", site.Get("Qiymetlendir.aspx"));
    }
}
