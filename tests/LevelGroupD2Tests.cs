using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>Level13, Level15, Level17 and Level19, each from its build scene as the host loads it.</summary>
public class LevelGroupD2Tests
{
    /// <summary>A fresh launch whose Player1.text is a new player's file with the given digits.</summary>
    static UnityPlayer Launch(int scene, params (int offset, char digit)[] digits)
    {
        string dir = Path.Combine(Path.GetTempPath(), "game-tests", Path.GetRandomFileName());
        char[] data = new string('0', 8000).ToCharArray();
        foreach ((int offset, char digit) in digits) { data[offset] = digit; }
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "Player1.text"), new string(data));
        UnityPlayer p = new UnityPlayer(dir);
        p.LoadScene(scene);
        return p;
    }

    static GameObject Active(string name) => SceneManager.objects.FirstOrDefault(go => go.name == name && go.activeInHierarchy);

    [Theory]
    [InlineData(20)] // Level13
    [InlineData(23)] // Level15
    [InlineData(25)] // Level17
    [InlineData(27)] // Level19
    public void Level_starts_with_its_buttons_and_the_album_hidden(int scene)
    {
        UnityPlayer p = Launch(scene);

        string shown = p.Command("frames 300") + p.Command("show");

        Assert.Contains("mustraAlbumZivotinja[0](Clone) at -735 -493", shown);
        Assert.Contains("mustraZoomIn[0](Clone) at 928 -460", shown);
        Assert.Contains("mustraBackToMainMenu[0](Clone) at 928 -531", shown);
        Assert.Contains("textScore text: 0", shown);
        Assert.DoesNotContain("mustraPodlogaZaPrikazZivotinja(Clone)", shown);
        Assert.DoesNotContain("mustraZivotinjeAlbum", shown);
        Assert.DoesNotContain("mustraBrodovi", shown);
    }

    [Theory]
    [InlineData(20)]
    [InlineData(23)]
    [InlineData(25)]
    [InlineData(27)]
    public void Album_shows_found_animals_pages_through_and_closes(int scene)
    {
        // Level pair 0 has two of its three animals found, level pair 6 (page 1) one.
        UnityPlayer p = Launch(scene, (202, '2'), (202 + 3 * 2 * 6, '1'));

        p.Command("click mustraAlbumZivotinja");
        string page0 = p.Command("frames 10") + p.Command("show");

        Assert.Contains("mustraZivotinjeAlbum[1](Clone) at -450 340", page0);
        Assert.Contains("mustraZivotinjeAlbumSilueta[2](Clone) at -200 340", page0);
        Assert.DoesNotContain("mustraZivotinjeAlbum[2](Clone)", page0);
        Assert.Contains("ispisImenaZivotinja[1] text: White-throated Kingfisher", page0);
        Assert.DoesNotContain("ispisImenaZivotinja[2] text:", page0);
        Assert.DoesNotContain("mustraZivotinjeStrelicaPrevious", page0);

        p.Command("click mustraZivotinjeStrelicaNext");
        string page1 = p.Command("show");
        Assert.Contains("mustraZivotinjeAlbum[18](Clone) at -700 340", page1);
        Assert.Contains("ispisImenaZivotinja[0] text: Grey Heron", page1);
        Assert.DoesNotContain("mustraZivotinjeAlbum[1](Clone)", page1);
        Assert.Contains("mustraZivotinjeStrelicaPrevious[0](Clone)", page1);

        for (int i = 0; i < 8; i++) { p.Command("click mustraZivotinjeStrelicaNext"); }
        string last = p.Command("show");
        Assert.Contains("mustraZivotinjeAlbumSilueta[179](Clone)", last);
        Assert.DoesNotContain("mustraZivotinjeStrelicaNext", last);

        p.Command("click mustraZivotinjeBack");
        string closed = p.Command("frames 10") + p.Command("show");
        Assert.DoesNotContain("mustraPodlogaZaPrikazZivotinja(Clone)", closed);
        Assert.DoesNotContain("mustraZivotinjeAlbum", closed);
        Assert.Equal(1f, Active("mustraZoomIn[0](Clone)").GetComponent<Renderer>().material.color.a);
    }

    [Theory]
    [InlineData(20, 0, true)]
    [InlineData(23, 0, true)]
    [InlineData(25, 0, true)]
    [InlineData(27, 0, true)]
    [InlineData(20, 15, false)] // every item sought found: the hidden background holds none
    [InlineData(27, 15, false)]
    public void Sparkles_call_at_the_hidden_background_after_20_seconds_while_it_holds_an_item(int scene, int found, bool sparkles)
    {
        UnityPlayer p = Launch(scene);
        MonoBehaviour level = SceneManager.objects.First(go => go.name.Length == 7 && go.name.StartsWith("Level")).GetComponent<MonoBehaviour>();
        level.GetType().GetField("brojNadjenihPredmetaUOvomLevelu", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(level, found);

        p.Command("frames 590");
        Assert.Null(Active("mustraZvezdiceZaPortDoSkrivenePozadine(Clone)"));

        p.Command("frames 30");
        Assert.Equal(sparkles, Active("mustraZvezdiceZaPortDoSkrivenePozadine(Clone)") != null);
    }
}
